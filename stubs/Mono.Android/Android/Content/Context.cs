// Stand-in for android.content.Context: an Activity (or other C# peer) that the binding hands to the Java side.
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract partial class Context : Java.Lang.Object
	{
		public virtual Context ApplicationContext => this;
	}
}
