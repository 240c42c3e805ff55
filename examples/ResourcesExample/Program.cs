/*
 * Creates a Resources instance, reflects over its public fields, and prints each field's name with
 * its loaded image or icon size, or the frame count for an icon array.
 */
using System;
using System.Drawing;
using System.Reflection;
using AuctionManager;

namespace ResourcesExample
{
	internal static class Program
	{
		// Loads AuctionManager's resources and prints what each public field of the control holds.
		private static void Main()
		{
			Resources resources = new Resources();
			foreach (FieldInfo field in typeof(Resources).GetFields())
			{
				object value = field.GetValue(resources);
				// Stays "missing" for a null value, an unrecognized type, or an icon array
				// containing any null entry.
				string loaded = "missing";
				if (value is Image image)
				{
					loaded = image.Width + "x" + image.Height;
				}
				else if (value is Icon icon)
				{
					loaded = icon.Width + "x" + icon.Height;
				}
				else if (value is Icon[] frames && Array.IndexOf(frames, null) < 0)
				{
					loaded = frames.Length + " frames";
				}
				Console.WriteLine(field.Name + " " + loaded);
			}
		}
	}
}
