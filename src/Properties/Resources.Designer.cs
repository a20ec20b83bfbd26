namespace DayCare.Properties
{
	/// <summary>
	/// The project's resources: the print image of the report buttons.
	/// </summary>
	internal class Resources
	{
		private static global::System.Resources.ResourceManager resourceMan;

		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
					resourceMan = new global::System.Resources.ResourceManager("DayCare.Properties.Resources", typeof(Resources).Assembly);
				return resourceMan;
			}
		}

		internal static global::System.Drawing.Bitmap print
		{
			get
			{
				return (global::System.Drawing.Bitmap)ResourceManager.GetObject("print");
			}
		}
	}
}
