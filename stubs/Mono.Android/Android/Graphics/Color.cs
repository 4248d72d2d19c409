// Stand-in for android.graphics.Color and PorterDuff: an ARGB colour and the blend mode callers name.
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

		public int ToArgb () => argb;

		public static implicit operator int (Color color) => color.argb;
	}

	public class PorterDuff : Java.Lang.Object
	{
		public enum Mode
		{
			SrcAtop,
		}
	}
}
