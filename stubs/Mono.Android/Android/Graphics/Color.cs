// Stand-in for Android.Graphics.Color and PorterDuff: an ARGB colour and the blend modes callers name.
namespace Android.Graphics
{
	public struct Color
	{
		readonly int argb;

		public Color (int argb)
		{
			this.argb = argb;
		}

		public Color (int r, int g, int b, int a = 255)
		{
			argb = (a & 0xff) << 24 | (r & 0xff) << 16 | (g & 0xff) << 8 | (b & 0xff);
		}

		public byte A => (byte) (argb >> 24);
		public byte R => (byte) (argb >> 16);
		public byte G => (byte) (argb >> 8);
		public byte B => (byte) argb;

		public int ToArgb () => argb;

		public static implicit operator int (Color color) => color.argb;

		public static Color Black => new Color (0, 0, 0);
		public static Color White => new Color (255, 255, 255);
		public static Color Red => new Color (255, 0, 0);
		public static Color Transparent => new Color (0);
	}

	public class PorterDuff : Java.Lang.Object
	{
		public enum Mode
		{
			Src,
			SrcAtop,
		}
	}
}
