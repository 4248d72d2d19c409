// Stand-in for Android's logcat: lines go to standard error as "E/tag: message".
namespace Android.Util
{
	public static class Log
	{
		public static int Error (string tag, string msg)
		{
			string line = string.Format ("E/{0}: {1}", tag, msg);
			System.Console.Error.WriteLine (line);
			return line.Length;
		}
	}
}
