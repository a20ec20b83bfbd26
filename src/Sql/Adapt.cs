namespace DBMapper
{
	/// <summary>
	/// How a loader gets its connection.
	/// </summary>
	public enum Adapt
	{
		/// <summary>The loader opens its own connection.</summary>
		Open
	}
}
