using System;
using System.Globalization;
using Fendavia;
using UnityEngine;

namespace Example
{
	// Does the engine's part and no more: creates the component, then calls what it offers.
	public static class Program
	{
		public static void Main(string[] args)
		{
			new ModMenuAdditional();
			string[,] table = ModMenuAdditional.MenuItem;
			for (int row = 0; row < table.GetLength(0); row++)
			{
				if (table[row, 0] != "")
					Console.WriteLine(row + ": " + table[row, 0] + " - " + table[row, 1]);
			}

			Texture2D texture = ModMenuAdditional.SolidColorGenerator(4, 2, new Color(1, 0, 0, 1));
			Color pixel = texture.GetPixel(3, 1);
			Console.WriteLine("Texture " + texture.width + "x" + texture.height + ", pixel (3, 1): " +
							  pixel.r + " " + pixel.g + " " + pixel.b + " " + pixel.a);

			// The comment's example when no angle, min and max are given.
			if (args.Length < 3) args = new[] { "350", "280", "80" };
			float angle = float.Parse(args[0], CultureInfo.InvariantCulture);
			float min = float.Parse(args[1], CultureInfo.InvariantCulture);
			float max = float.Parse(args[2], CultureInfo.InvariantCulture);
			Console.WriteLine("ClampFixer(" + angle + ", " + min + ", " + max + ") = " +
							  ModMenuAdditional.ClampFixer(angle, min, max));
		}
	}
}
