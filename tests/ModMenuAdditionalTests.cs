using Fendavia;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class ModMenuAdditionalTests
	{
		[Fact]
		public void ConstructorLaysOutTheMenuTable()
		{
			new ModMenuAdditional();
			string[,] table = ModMenuAdditional.MenuItem;

			Assert.Equal("This menu doesn't exist.", table[0, 0]);
			Assert.Equal("Character Modifier", table[1, 0]);
			Assert.Equal("Additional Options", table[6, 0]);
			for (int row = 7; row <= 16; row++)
				Assert.Equal("", table[row, 0]);
			Assert.Equal("Character Behaviour", table[17, 0]);
			Assert.Equal(44, table.GetLength(0));
			Assert.Equal("Player Max Stamina", table[43, 0]);
		}

		[Fact]
		public void SolidColorGeneratorFillsEveryPixel()
		{
			Color col = new Color(0.5f, 0.25f, 1, 1);
			Texture2D texture = ModMenuAdditional.SolidColorGenerator(4, 2, col);

			Assert.Equal(4, texture.width);
			Assert.Equal(2, texture.height);
			for (int y = 0; y < 2; y++)
				for (int x = 0; x < 4; x++)
					Assert.Equal(col, texture.GetPixel(x, y));
		}

		[Theory]
		[InlineData(350, 280, 80, 350)] // the comment's example, across the wrap
		[InlineData(89, 280, 80, 80)] // past the upper limit
		[InlineData(271, 280, 80, 280)] // past the lower limit, across the wrap
		[InlineData(150, 280, 80, 280)] // far from 0, snaps to the lower limit across the wrap
		[InlineData(150, 100, 200, 275)] // strictly between 85 and 275
		public void ClampFixerKeepsTheAngleWithinItsLimits(float angle, float min, float max, float expected)
		{
			Assert.Equal(expected, ModMenuAdditional.ClampFixer(angle, min, max));
		}
	}
}
