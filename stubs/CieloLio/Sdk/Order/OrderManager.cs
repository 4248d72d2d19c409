// Java side of cielo.sdk.order.OrderManager (stand-in): binds to the terminal's services with the
// credentials it was made with, and answers for them.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using CieloLio.Orders.Domain;
using CieloLio.Orders.Domain.Product;
using CieloLio.Sdk.Order.Payment;
using Java.Interop;

namespace CieloLio.Sdk.Order
{
	[JavaClass ("cielo/sdk/order/OrderManager")]
	public sealed class OrderManager
	{
		object bindListener;

		public OrderManager (Credentials credentials, Context context)
		{
			Credentials = credentials;
			Context = context;
		}

		public static int VersionCode { get; set; } = 1;

		public Credentials Credentials { get; }
		public Context Context { get; set; }

		/// <summary>onServiceBound, or onServiceBoundError where the credentials lack a client id or an access token.</summary>
		public void Bind (Context context, object bindListener)
		{
			if (string.IsNullOrEmpty (Credentials?.ClientID) || string.IsNullOrEmpty (Credentials?.AccessToken)) {
				JavaVM.Call (bindListener, "onServiceBoundError", "(Ljava/lang/Throwable;)V", new InvalidOperationException ("The credentials need a client id and an access token."));
				return;
			}
			Context = context;
			this.bindListener = bindListener;
			JavaVM.Call (bindListener, "onServiceBound", "()V");
		}

		public void Unbind ()
		{
			var listener = bindListener;
			bindListener = null;
			if (listener != null)
				JavaVM.Call (listener, "onServiceUnbound", "()V");
		}

		/// <summary>The payment kinds the terminal takes: one PrimaryProduct for each PaymentCode.</summary>
		public IList<PrimaryProduct> RetrievePaymentType (Context context) =>
			JavaEnum.Values (typeof (PaymentCode)).Cast<PaymentCode> ().Select (code => new PrimaryProduct (code.Name (), code.GetCode ())).ToList ();
	}
}
