// Java side of cielo.sdk.order.OrderManager (stand-in): binds to the terminal's services with the
// credentials it was made with, and answers for them. The order service, shared by every manager of the
// process, keeps the placed orders; a manager lists and reads the orders as it last fetched them from it
// (refreshOrdersFromServer) or changed them itself. The stand-in terminal approves each valid payment and
// refund of an order that the service keeps; amounts are in cents.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using CieloLio.Orders.Aidl;
using CieloLio.Orders.Domain;
using CieloLio.Orders.Domain.Product;
using CieloLio.Sdk.Order.Payment;
using Java.Interop;

namespace CieloLio.Sdk.Order
{
	[JavaClass ("cielo/sdk/order/OrderManager")]
	public sealed class OrderManager : BaseOrderManager
	{
		/// <summary>
		/// Placed orders live only in this static list, so they last as long as the process and
		/// vanish when it ends, unlike the real terminal, whose order service keeps them beyond the
		/// app's life.
		/// </summary>
		static readonly List<Orders.Domain.Order> service = new List<Orders.Domain.Order> ();
		readonly List<Orders.Domain.Order> orders = new List<Orders.Domain.Order> ();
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
			// The listener hears onServiceBound before Bind returns, on the caller's thread,
			// unlike the Android service binding behind the real SDK, which reports the connection
			// later on the main thread.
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
			JavaEnum.Values (typeof (PaymentCode)).Cast<PaymentCode> ().Select (code => new PrimaryProduct (code.Name ())).ToList ();

		public Orders.Domain.Order CreateDraftOrder (string reference) => new Orders.Domain.Order (reference);

		/// <summary>Places a new order (a draft or reentered one is placed first) and keeps it; false for one kept already.</summary>
		public bool PlaceOrder (Orders.Domain.Order order)
		{
			lock (service) {
				if (Find (service, order.Id) != null)
					return false;
				order.Place ();
				Keep (order);
				return true;
			}
		}

		/// <summary>Keeps the order as it is now; false for one that was never placed.</summary>
		public bool UpdateOrder (Orders.Domain.Order order)
		{
			lock (service) {
				if (Find (service, order.Id) == null)
					return false;
				Keep (order);
				return true;
			}
		}

		public ParcelableOrder RetrieveOrderById (string orderId)
		{
			lock (service)
				return Find (orders, orderId) is Orders.Domain.Order order ? new ParcelableOrder (order) : null;
		}

		/// <summary>The order with a payment of that amount and those codes.</summary>
		public ParcelableOrder FindOrder (long amount, string authCode, string cieloCode)
		{
			lock (service) {
				var order = orders.Find (o => o.Payments.Any (p => p.Amount == amount && p.AuthCode == authCode && p.CieloCode == cieloCode));
				return order == null ? null : new ParcelableOrder (order);
			}
		}

		/// <summary>Page page (from 0) of pageSize orders, in the order they were placed.</summary>
		public ResultOrders RetrieveOrders (int pageSize, int page)
		{
			if (pageSize < 1 || page < 0)
				throw new ArgumentException ($"No page {page} of {pageSize} orders.");
			lock (service) {
				var results = orders.Skip (page * pageSize).Take (pageSize).Select (order => order.Copy ()).ToList ();
				return new ResultOrders (new ParcelableResultOrders (results, page, orders.Count, (orders.Count + pageSize - 1) / pageSize));
			}
		}

		public void RefreshOrdersFromServer ()
		{
			lock (service) {
				orders.Clear ();
				orders.AddRange (service.Select (order => order.Copy ()));
			}
		}

		static Orders.Domain.Order Find (List<Orders.Domain.Order> list, string orderId) => list.Find (order => order.Id == orderId);

		/// <summary>Stores a copy of order in the service and in this manager's orders (under the lock).</summary>
		void Keep (Orders.Domain.Order order)
		{
			foreach (var list in new[] { service, orders }) {
				int index = list.FindIndex (o => o.Id == order.Id);
				if (index < 0)
					list.Add (order.Copy ());
				else
					list [index] = order.Copy ();
			}
		}

		// checkoutOrder and its Adm (CREDITO_PARCELADO_ADM), Bnk (CREDITO_PARCELADO_BNCO) and Store (CREDITO_PARCELADO_LOJA)
		// forms: the whole pending amount where no value is given; options are the terminal's and change nothing here.
		public void CheckoutOrder (CheckoutRequest request, object listener) => Pay (request.OrderId, request.Amount, request.PaymentCode?.Name (), request.Installments, request.Ec, listener);
		public void CheckoutOrder (string orderId, object listener) => Pay (orderId, null, null, 1, null, listener);
		public void CheckoutOrder (string orderId, long value, object listener) => Pay (orderId, value, null, 1, null, listener);
		public void CheckoutOrder (string orderId, long value, IDictionary options, object listener) => Pay (orderId, value, null, 1, null, listener);
		public void CheckoutOrder (string orderId, long value, PaymentCode paymentCode, object listener) => Pay (orderId, value, paymentCode.Name (), 1, null, listener);
		public void CheckoutOrder (string orderId, long value, PaymentCode paymentCode, object listener, string ec) => Pay (orderId, value, paymentCode.Name (), 1, ec, listener);
		public void CheckoutOrder (string orderId, long value, PaymentCode paymentCode, IDictionary options, object listener) => Pay (orderId, value, paymentCode.Name (), 1, null, listener);
		public void CheckoutOrder (string orderId, long value, PaymentCode paymentCode, IDictionary options, object listener, string ec) => Pay (orderId, value, paymentCode.Name (), 1, ec, listener);
		public void CheckoutOrder (string orderId, long value, PaymentCode paymentCode, int installments, string email, string ec, object listener) => Pay (orderId, value, paymentCode.Name (), installments, ec, listener);
		public void CheckoutOrder (string orderId, long value, PaymentCode paymentCode, int installments, string email, string ec, IDictionary options, object listener) => Pay (orderId, value, paymentCode.Name (), installments, ec, listener);
		public void CheckoutOrder (string orderId, long value, string primaryCode, string secondaryCode, object listener) => Pay (orderId, value, Kind (primaryCode, secondaryCode), 1, null, listener);
		public void CheckoutOrder (string orderId, long value, string primaryCode, string secondaryCode, IDictionary options, object listener) => Pay (orderId, value, Kind (primaryCode, secondaryCode), 1, null, listener);
		public void CheckoutOrder (string orderId, long value, string primaryCode, string secondaryCode, int installments, object listener) => Pay (orderId, value, Kind (primaryCode, secondaryCode), installments, null, listener);
		public void CheckoutOrder (string orderId, long value, string primaryCode, string secondaryCode, int installments, IDictionary options, object listener) => Pay (orderId, value, Kind (primaryCode, secondaryCode), installments, null, listener);
		public void CheckoutOrder (string orderId, long value, string primaryCode, string secondaryCode, int installments, string email, object listener) => Pay (orderId, value, Kind (primaryCode, secondaryCode), installments, null, listener);
		public void CheckoutOrder (string orderId, long value, string primaryCode, string secondaryCode, int installments, string email, IDictionary options, object listener) => Pay (orderId, value, Kind (primaryCode, secondaryCode), installments, null, listener);
		public void CheckoutOrder (string orderId, long value, string primaryCode, string secondaryCode, int installments, string email, string ec, object listener) => Pay (orderId, value, Kind (primaryCode, secondaryCode), installments, ec, listener);
		public void CheckoutOrder (string orderId, long value, string primaryCode, string secondaryCode, int installments, string email, string ec, IDictionary options, object listener) => Pay (orderId, value, Kind (primaryCode, secondaryCode), installments, ec, listener);
		public void CheckoutOrderAdm (string orderId, long value, int installments, object listener) => Pay (orderId, value, PaymentCode.CREDITO_PARCELADO_ADM.Name (), installments, null, listener);
		public void CheckoutOrderAdm (string orderId, long value, int installments, object listener, string ec) => Pay (orderId, value, PaymentCode.CREDITO_PARCELADO_ADM.Name (), installments, ec, listener);
		public void CheckoutOrderAdm (string orderId, long value, int installments, IDictionary options, object listener) => Pay (orderId, value, PaymentCode.CREDITO_PARCELADO_ADM.Name (), installments, null, listener);
		public void CheckoutOrderAdm (string orderId, long value, int installments, IDictionary options, object listener, string ec) => Pay (orderId, value, PaymentCode.CREDITO_PARCELADO_ADM.Name (), installments, ec, listener);
		public void CheckoutOrderBnk (string orderId, long value, int installments, object listener) => Pay (orderId, value, PaymentCode.CREDITO_PARCELADO_BNCO.Name (), installments, null, listener);
		public void CheckoutOrderBnk (string orderId, long value, int installments, object listener, string ec) => Pay (orderId, value, PaymentCode.CREDITO_PARCELADO_BNCO.Name (), installments, ec, listener);
		public void CheckoutOrderBnk (string orderId, long value, int installments, IDictionary options, object listener) => Pay (orderId, value, PaymentCode.CREDITO_PARCELADO_BNCO.Name (), installments, null, listener);
		public void CheckoutOrderBnk (string orderId, long value, int installments, IDictionary options, object listener, string ec) => Pay (orderId, value, PaymentCode.CREDITO_PARCELADO_BNCO.Name (), installments, ec, listener);
		public void CheckoutOrderStore (string orderId, long value, int installments, object listener) => Pay (orderId, value, PaymentCode.CREDITO_PARCELADO_LOJA.Name (), installments, null, listener);
		public void CheckoutOrderStore (string orderId, long value, int installments, object listener, string ec) => Pay (orderId, value, PaymentCode.CREDITO_PARCELADO_LOJA.Name (), installments, ec, listener);
		public void CheckoutOrderStore (string orderId, long value, int installments, IDictionary options, object listener) => Pay (orderId, value, PaymentCode.CREDITO_PARCELADO_LOJA.Name (), installments, null, listener);
		public void CheckoutOrderStore (string orderId, long value, int installments, IDictionary options, object listener, string ec) => Pay (orderId, value, PaymentCode.CREDITO_PARCELADO_LOJA.Name (), installments, ec, listener);

		static string Kind (string primaryCode, string secondaryCode) => string.IsNullOrEmpty (secondaryCode) ? primaryCode : primaryCode + "/" + secondaryCode;

		/// <summary>onStart, then onPayment with the order that the approved payment joined, or onError with the reason.</summary>
		void Pay (string orderId, long? value, string kind, int installments, string ec, object listener)
		{
			// The whole checkout runs before Pay returns, on the caller's thread: no payment
			// screen opens and no card is read, so onStart and then onPayment or onError arrive at
			// once. On the real terminal, the payment app takes over the screen and the listener
			// hears the outcome only when the customer is done.
			JavaVM.Call (listener, "onStart", "()V");
			Orders.Domain.Order order;
			string error;
			lock (service) {
				order = Find (service, orderId);
				long amount = value ?? order?.PendingAmount () ?? 0;
				error = order == null ? $"No order {orderId}."
					: amount <= 0 ? $"Nothing to pay: {amount}."
					: amount > order.PendingAmount () ? $"The amount {amount} is over the {order.PendingAmount ()} pending."
					: null;
				if (error == null) {
					order.Pay (new Payment.Payment (amount, kind, installments, ec));
					Keep (order);
				}
			}
			if (error != null)
				JavaVM.Call (listener, "onError", "(Lcielo/sdk/order/payment/PaymentError;)V", new PaymentError (error));
			else
				JavaVM.Call (listener, "onPayment", "(Lcielo/orders/domain/Order;)V", order.Copy ());
		}

		// cancelOrder: refunds the payment, whole or the value given (ec and options change nothing here).
		public void CancelOrder (Context context, string orderId, Payment.Payment payment, object listener) => Refund (orderId, p => p.Id == payment?.Id, null, listener);
		/// <summary>
		/// Like the other forms of cancelOrder, this refunds at once with no screen or card, and
		/// the listener hears the outcome on the caller's thread before the call returns, unlike
		/// the real terminal's cancellation flow.
		/// </summary>
		public void CancelOrder (Context context, string orderId, Payment.Payment payment, long value, object listener) => Refund (orderId, p => p.Id == payment?.Id, value, listener);
		public void CancelOrder (Context context, string orderId, Payment.Payment payment, long value, string ec, object listener) => Refund (orderId, p => p.Id == payment?.Id, value, listener);
		public void CancelOrder (CancellationRequest request, object listener) => Refund (request.OrderId, p => p.AuthCode == request.AuthCode && p.CieloCode == request.CieloCode, request.Amount, listener);

		/// <summary>onSuccess with the order that the refund changed, or onError with the reason.</summary>
		void Refund (string orderId, Predicate<Payment.Payment> which, long? value, object listener)
		{
			Orders.Domain.Order order;
			string error;
			lock (service) {
				order = Find (service, orderId);
				var payment = order?.Payments.FirstOrDefault (p => which (p));
				long amount = value ?? payment?.Remaining ?? 0;
				error = order == null ? $"No order {orderId}."
					: payment == null ? $"Order {orderId} has no such payment."
					: amount <= 0 ? $"Nothing to refund: {amount}."
					: amount > payment.Remaining ? $"The amount {amount} is over the {payment.Remaining} paid."
					: null;
				if (error == null) {
					order.Refund (payment, amount);
					Keep (order);
				}
			}
			if (error != null)
				JavaVM.Call (listener, "onError", "(Lcielo/sdk/order/payment/PaymentError;)V", new PaymentError (error));
			else
				JavaVM.Call (listener, "onSuccess", "(Lcielo/orders/domain/Order;)V", order.Copy ());
		}
	}
}
