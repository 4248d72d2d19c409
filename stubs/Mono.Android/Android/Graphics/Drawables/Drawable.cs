// Stand-in for android.graphics.drawable.Drawable and ColorDrawable: a drawable paints its bounds on a Canvas.
using Android.Graphics;

namespace Android.Graphics.Drawables
{
	public abstract class Drawable : Java.Lang.Object
	{
		public int Left { get; private set; }
		public int Top { get; private set; }
		public int Right { get; private set; }
		public int Bottom { get; private set; }
		public Color? ColorFilter { get; private set; }
		public PorterDuff.Mode ColorFilterMode { get; private set; }

		public void SetBounds (int left, int top, int right, int bottom)
		{
			Left = left;
			Top = top;
			Right = right;
			Bottom = bottom;
		}

		public virtual Drawable Mutate () => this;

		public void SetColorFilter (Color color, PorterDuff.Mode mode)
		{
			ColorFilter = color;
			ColorFilterMode = mode;
		}

		public void Draw (Canvas canvas)
		{
			OnDraw (canvas);
			if (ColorFilter.HasValue)
				canvas.Fill (Left, Top, Right, Bottom, ColorFilter.Value, ColorFilterMode);
		}

		protected abstract void OnDraw (Canvas canvas);
	}

	public class ColorDrawable : Drawable
	{
		public ColorDrawable (Color color)
		{
			Color = color;
		}

		public Color Color { get; }

		protected override void OnDraw (Canvas canvas) => canvas.Fill (Left, Top, Right, Bottom, Color);
	}
}
