// Stand-in for android.widget.Toast: showing one writes its text to standard error.
using Android.Content;

namespace Android.Widget
{
	public enum ToastLength
	{
		Short = 0,
		Long = 1,
	}

	public class Toast : Java.Lang.Object
	{
		readonly string text;

		Toast (string text)
		{
			this.text = text;
		}

		public static Toast MakeText (Context context, string text, ToastLength duration) => new Toast (text);

		public void Show () => System.Console.Error.WriteLine ("Toast: " + text);
	}
}
