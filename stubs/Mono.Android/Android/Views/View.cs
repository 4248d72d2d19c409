// Stand-in for android.view.View and Menu: a view draws its background into its drawing cache at its laid-out size; a plain in-memory menu.
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;

namespace Android.Views
{
	public enum MeasureSpecMode
	{
		Unspecified = 0,
		Exactly = 1073741824,
		AtMost = -2147483648,
	}

	public class View : Java.Lang.Object
	{
		public static class MeasureSpec
		{
			public static int MakeMeasureSpec (int size, MeasureSpecMode mode) => (size & 0x3fffffff) | (int) mode;
			public static MeasureSpecMode GetMode (int measureSpec) => (MeasureSpecMode) (measureSpec & unchecked ((int) 0xc0000000));
			public static int GetSize (int measureSpec) => measureSpec & 0x3fffffff;
		}

		public View (Context context)
		{
			Context = context;
		}

		public Context Context { get; }
		public Drawable Background { get; set; }
		public int MinimumWidth { get; set; }
		public int MinimumHeight { get; set; }
		public int Left { get; private set; }
		public int Top { get; private set; }
		public int Right { get; private set; }
		public int Bottom { get; private set; }
		public int Width => Right - Left;
		public int Height => Bottom - Top;
		public int MeasuredWidth { get; private set; }
		public int MeasuredHeight { get; private set; }
		public Bitmap DrawingCache { get; private set; }

		public void Measure (int widthMeasureSpec, int heightMeasureSpec)
		{
			MeasuredWidth = Resolve (MinimumWidth, widthMeasureSpec);
			MeasuredHeight = Resolve (MinimumHeight, heightMeasureSpec);
		}

		static int Resolve (int size, int spec)
		{
			switch (MeasureSpec.GetMode (spec)) {
			case MeasureSpecMode.Exactly:
				return MeasureSpec.GetSize (spec);
			case MeasureSpecMode.AtMost:
				return System.Math.Min (size, MeasureSpec.GetSize (spec));
			default:
				return size;
			}
		}

		public void Layout (int l, int t, int r, int b)
		{
			Left = l;
			Top = t;
			Right = r;
			Bottom = b;
		}

		public void BuildDrawingCache ()
		{
			if (Width <= 0 || Height <= 0)
				return;
			DrawingCache = Bitmap.CreateBitmap (Width, Height, Bitmap.Config.Argb8888);
			Draw (new Canvas (DrawingCache));
		}

		public void Draw (Canvas canvas)
		{
			if (Background != null) {
				Background.SetBounds (0, 0, Width, Height);
				Background.Draw (canvas);
			}
			OnDraw (canvas);
		}

		protected virtual void OnDraw (Canvas canvas)
		{
		}
	}

	public interface IMenuItem
	{
		Drawable Icon { get; }
		IMenuItem SetIcon (Drawable icon);
	}

	public interface IMenu
	{
		int Size ();
		IMenuItem GetItem (int index);
		IMenuItem Add (string title);
	}

	/// <summary>A plain in-memory menu.</summary>
	public class Menu : Java.Lang.Object, IMenu
	{
		sealed class Item : Java.Lang.Object, IMenuItem
		{
			public Drawable Icon { get; private set; }

			public IMenuItem SetIcon (Drawable icon)
			{
				Icon = icon;
				return this;
			}
		}

		readonly List<IMenuItem> items = new List<IMenuItem> ();

		public int Size () => items.Count;

		public IMenuItem GetItem (int index) => items[index];

		public IMenuItem Add (string title)
		{
			var item = new Item ();
			items.Add (item);
			return item;
		}
	}
}
