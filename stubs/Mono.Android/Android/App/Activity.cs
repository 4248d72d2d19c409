// Stand-in for android.app.Activity and AlertDialog.Builder: the UI thread is the caller's, and a builder keeps what was set on it.
using System;
using Android.Content;

namespace Android.App
{
	public class Activity : Context
	{
		public void RunOnUiThread (Action action) => action ();
	}

	public class AlertDialog : Java.Lang.Object
	{
		public class Builder : Java.Lang.Object
		{
			public Builder (Context context)
			{
			}

			public string Title { get; private set; }
			public string Message { get; private set; }
			public bool Cancelable { get; private set; } = true;

			public Builder SetTitle (string title)
			{
				Title = title;
				return this;
			}

			public Builder SetMessage (string message)
			{
				Message = message;
				return this;
			}

			public Builder SetCancelable (bool cancelable)
			{
				Cancelable = cancelable;
				return this;
			}
		}
	}
}
