// Stand-in for android.graphics.Bitmap, Matrix and Canvas: a bitmap is an ARGB pixel array; a new blank one is mutable, one made from another is not.
using System;

namespace Android.Graphics
{
	public sealed class Bitmap : Java.Lang.Object
	{
		public sealed class Config : Java.Lang.Object
		{
			public static readonly Config Argb8888 = new Config ();
		}

		readonly int[] pixels;
		bool mutable;

		Bitmap (int width, int height)
		{
			if (width <= 0 || height <= 0)
				throw new ArgumentException ("width and height must be > 0");
			Width = width;
			Height = height;
			pixels = new int[width * height];
		}

		public int Width { get; }
		public int Height { get; }
		public bool IsRecycled { get; private set; }

		/// <summary>A new bitmap, every pixel transparent.</summary>
		public static Bitmap CreateBitmap (int width, int height, Config config) => new Bitmap (width, height) { mutable = true };

		/// <summary>The region (x, y, width, height) of source, scaled by the matrix and rounded as Java's Math.round; with no filter each pixel takes the source pixel under its centre. An immutable source, whole and not scaled, is given back itself.</summary>
		public static Bitmap CreateBitmap (Bitmap source, int x, int y, int width, int height, Matrix m, bool filter)
		{
			source.CheckAlive ();
			if (!source.mutable && x == 0 && y == 0 && width == source.Width && height == source.Height && m.ScaleX == 1 && m.ScaleY == 1)
				return source;
			var result = new Bitmap ((int) Math.Floor (width * m.ScaleX + 0.5), (int) Math.Floor (height * m.ScaleY + 0.5));
			for (int j = 0; j < result.Height; j++)
				for (int i = 0; i < result.Width; i++)
					result.SetPixel (i, j, source.GetPixel (x + Math.Min (width - 1, (int) ((i + 0.5) / m.ScaleX)), y + Math.Min (height - 1, (int) ((j + 0.5) / m.ScaleY))));
			return result;
		}

		public int GetPixel (int x, int y)
		{
			CheckAlive ();
			return pixels[Index (x, y)];
		}

		public void SetPixel (int x, int y, int color)
		{
			CheckAlive ();
			pixels[Index (x, y)] = color;
		}

		public void Recycle () => IsRecycled = true;

		int Index (int x, int y)
		{
			if (x < 0 || y < 0 || x >= Width || y >= Height)
				throw new ArgumentException (string.Format ("x ({0}) and y ({1}) must be inside the bitmap", x, y));
			return y * Width + x;
		}

		void CheckAlive ()
		{
			if (IsRecycled)
				throw new InvalidOperationException ("Can't use a recycled bitmap");
		}
	}

	public class Matrix : Java.Lang.Object
	{
		internal float ScaleX { get; private set; } = 1;
		internal float ScaleY { get; private set; } = 1;

		public bool PostScale (float sx, float sy)
		{
			ScaleX *= sx;
			ScaleY *= sy;
			return true;
		}
	}

	public class Canvas : Java.Lang.Object
	{
		readonly Bitmap bitmap;

		public Canvas (Bitmap bitmap)
		{
			this.bitmap = bitmap;
		}

		/// <summary>Sets the pixels of the rectangle, clipped to the bitmap, to the colour.</summary>
		internal void Fill (int left, int top, int right, int bottom, int color)
		{
			for (int y = Math.Max (0, top); y < Math.Min (bitmap.Height, bottom); y++)
				for (int x = Math.Max (0, left); x < Math.Min (bitmap.Width, right); x++)
					bitmap.SetPixel (x, y, color);
		}
	}
}
