// Stand-in for android.graphics.drawable.Drawable and ColorDrawable: a drawable paints its bounds on a Canvas, through its colour filter.
using Android.Graphics;

namespace Android.Graphics.Drawables
{
	public abstract class Drawable : Java.Lang.Object
	{
		Color? filter;

		internal int Left, Top, Right, Bottom;

		public void SetBounds (int left, int top, int right, int bottom)
		{
			Left = left;
			Top = top;
			Right = right;
			Bottom = bottom;
		}

		public virtual Drawable Mutate () => this;

		/// <summary>SrcAtop, the one mode callers name: the filter's colour laid over what the drawable paints, which keeps its own alpha.</summary>
		public void SetColorFilter (Color color, PorterDuff.Mode mode)
		{
			filter = color;
		}

		/// <summary>The colour painted for argb once the colour filter is applied.</summary>
		internal int Filter (int argb)
		{
			if (filter == null)
				return argb;
			int f = filter.Value, fa = (f >> 24) & 0xff, result = argb & unchecked ((int) 0xff000000);
			for (int shift = 0; shift < 24; shift += 8)
				result |= ((((f >> shift) & 0xff) * fa + ((argb >> shift) & 0xff) * (255 - fa)) / 255) << shift;
			return result;
		}

		public abstract void Draw (Canvas canvas);
	}

	public class ColorDrawable : Drawable
	{
		readonly Color color;

		public ColorDrawable (Color color)
		{
			this.color = color;
		}

		public override void Draw (Canvas canvas) => canvas.Fill (Left, Top, Right, Bottom, Filter (color));
	}
}
