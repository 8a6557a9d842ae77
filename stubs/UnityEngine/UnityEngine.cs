// Stand-in for the Unity engine, which can't be had here: only the members that src/, the
// example and the tests call. A whole engine is not rebuilt, so nothing renders.
namespace UnityEngine
{
	public class MonoBehaviour
	{
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public class Texture2D
	{
		private readonly Color[] pixels;

		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
			pixels = new Color[width * height];
		}

		public int width { get; }

		public int height { get; }

		// Row by row from the bottom left, one colour per pixel.
		public void SetPixels(Color[] colors)
		{
			colors.CopyTo(pixels, 0);
		}

		public Color GetPixel(int x, int y)
		{
			return pixels[y * width + x];
		}

		// There is no GPU copy here to upload to.
		public void Apply()
		{
		}
	}

	public static class Mathf
	{
		// Checks min first, so limits with min above max don't throw.
		public static float Clamp(float value, float min, float max)
		{
			if (value < min) return min;
			if (value > max) return max;
			return value;
		}
	}
}
