// Stand-in for java.lang.StringBuilder and java.lang.StringBuffer: append and read back text as Java's do.
namespace Java.Lang
{
	public sealed class StringBuilder : Object
	{
		/// <summary>
		/// The text stays in this C# buffer, unlike Xamarin.Android, whose binding keeps it in a
		/// Java object.
		/// </summary>
		readonly System.Text.StringBuilder text = new System.Text.StringBuilder ();

		public StringBuilder Append (string value)
		{
			text.Append (value ?? "null");
			return this;
		}

		public override string ToString () => text.ToString ();
	}

	public sealed class StringBuffer : Object
	{
		readonly System.Text.StringBuilder text = new System.Text.StringBuilder ();

		public StringBuffer Append (string value)
		{
			lock (text)
				text.Append (value ?? "null");
			return this;
		}

		public override string ToString ()
		{
			lock (text)
				return text.ToString ();
		}
	}
}
