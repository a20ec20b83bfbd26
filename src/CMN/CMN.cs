/*
 * Small shared helpers: an id and name pair for list items, a fixed date format, and the primary
 * screen's working area.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace CMN
{
	public class KeyItem
	{
		public KeyItem(int id, string name)
		{
			Id = id;
			Name = name;
		}

		public int Id { get; set; }
		public string Name { get; set; }
	}

	public static class DTime
	{
		public static string ToMMddyyyy(DateTime date)
		{
			// Invariant culture keeps the slashes whatever the user's locale.
			return date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
		}
	}

	public static class Global
	{
		/// <summary>The primary screen's working area.</summary>
		public static Rectangle Screen
		{
			get { return System.Windows.Forms.Screen.PrimaryScreen.WorkingArea; }
		}
	}
}
