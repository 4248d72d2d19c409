// Stand-in for android.content.Context.
namespace Android.Content
{
	public abstract partial class Context : Java.Lang.Object
	{
		public virtual Context ApplicationContext => this;
	}
}
