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
	}

	public class View : Java.Lang.Object
	{
		public static class MeasureSpec
		{
			public static int MakeMeasureSpec (int size, MeasureSpecMode mode) => (size & 0x3fffffff) | (int) mode;
		}

		int right, bottom;

		public View (Context context)
		{
		}

		public Drawable Background { get; set; }
		public int MinimumWidth { get; set; }
		public int MinimumHeight { get; set; }
		public int Left { get; private set; }
		public int Top { get; private set; }
		public int MeasuredWidth { get; private set; }
		public int MeasuredHeight { get; private set; }
		public Bitmap DrawingCache { get; private set; }

		/// <summary>As a plain view given unspecified specs: its minimum size.</summary>
		public void Measure (int widthMeasureSpec, int heightMeasureSpec)
		{
			MeasuredWidth = MinimumWidth;
			MeasuredHeight = MinimumHeight;
		}

		public void Layout (int l, int t, int r, int b)
		{
			Left = l;
			Top = t;
			right = r;
			bottom = b;
		}

		/// <summary>Draws the background over the view's laid-out size into a new cache; an empty view has none.</summary>
		public void BuildDrawingCache ()
		{
			DrawingCache = null;
			if (right - Left <= 0 || bottom - Top <= 0)
				return;
			DrawingCache = Bitmap.CreateBitmap (right - Left, bottom - Top, Bitmap.Config.Argb8888);
			if (Background != null) {
				Background.SetBounds (0, 0, right - Left, bottom - Top);
				Background.Draw (new Canvas (DrawingCache));
			}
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
