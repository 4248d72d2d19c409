// Java side of cielo.orders.domain.Credentials (stand-in, see Java/Interop/JavaVM.cs in stubs/Mono.Android):
// the client id and access token that an OrderManager binds with.
using Java.Interop;

namespace CieloLio.Orders.Domain
{
	[JavaClass ("cielo/orders/domain/Credentials")]
	public sealed class Credentials
	{
		public Credentials (string clientID, string accessToken)
		{
			ClientID = clientID;
			AccessToken = accessToken;
		}

		public string ClientID { get; }
		public string AccessToken { get; }

		public string Component1 () => ClientID;

		public string Component2 () => AccessToken;

		public Credentials Copy (string clientID, string accessToken) => new Credentials (clientID, accessToken);
	}
}
