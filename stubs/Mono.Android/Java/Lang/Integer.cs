// Stand-in for java.lang.Integer.
namespace Java.Lang
{
	public sealed partial class Integer : Object
	{
		/// <summary>Java's unsigned base-16 text of the value, lowercase, no leading zeros (-1 gives "ffffffff").</summary>
		public static string ToHexString (int i) => ((uint) i).ToString ("x");
	}
}
