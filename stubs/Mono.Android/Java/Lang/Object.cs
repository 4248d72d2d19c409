// Stand-in for Xamarin.Android's Java.Lang.Object: the base of every Java peer.
namespace Java.Lang
{
	public partial class Object : System.IDisposable
	{
		public Object ()
		{
		}

		public void Dispose ()
		{
			Dispose (true);
			System.GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
		}
	}
}
