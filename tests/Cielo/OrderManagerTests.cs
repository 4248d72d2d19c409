/*
 * Exercises the order lifecycle through OrderManager: building and placing drafts, status moves,
 * full, partial and installment checkouts, refunds, and paging and lookup. xUnit builds a new
 * instance for each test, so every test gets its own manager, and the helpers Placed and Pay
 * reduce setup to a list of prices and a single checkout call. Checkouts and cancellations answer
 * through listener callbacks that have already run when the call returns, which is why tests read
 * the listener right after the call. The Order each callback hands over is a snapshot: one taken
 * after a partial payment keeps its amounts after later payments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Cielo.Orders.Domain;
using Cielo.Sdk.Order;
using Cielo.Sdk.Order.Cancellation;
using Cielo.Sdk.Order.Payment;
using Xunit;

namespace FenteDex.PosCardAndroid.Tests.Cielo
{
    // Orders, payments and cancellations through the binding's OrderManager, as the app makes them.
    public class OrderManagerTests
    {
        /// <summary>
        /// Keeps the order passed to OnPayment plus a log of every callback, so a test can check
        /// both the sequence and the resulting order.
        /// </summary>
        sealed class PaymentListener : Java.Lang.Object, IPaymentListener
        {
            public readonly List<string> Calls = new List<string>();
            public Order Paid;
            public void OnStart() => Calls.Add("start");
            public void OnPayment(Order p0) { Paid = p0; Calls.Add("paid"); }
            public void OnErrorPayment(PaymentError p0) => Calls.Add("error: " + p0.Description);
            public void OnCancelPayment() => Calls.Add("canceled");
        }

        /// <summary>
        /// Works like PaymentListener for refunds; Refunded holds the order from the latest
        /// OnSuccess.
        /// </summary>
        sealed class CancellationListener : Java.Lang.Object, ICancellationListener
        {
            public readonly List<string> Calls = new List<string>();
            public Order Refunded;
            public void OnSuccess(Order p0) { Refunded = p0; Calls.Add("refunded"); }
            public void OnError(PaymentError p0) => Calls.Add("error: " + p0.Description);
            public void OnCancel() => Calls.Add("canceled");
        }

        readonly Activity activity = new Activity();
        readonly OrderManager manager;

        public OrderManagerTests()
        {
            manager = new OrderManager(new Credentials("client", "token"), activity);
        }

        /// <summary>
        /// Makes a draft with reference "pump 3", adds one item of quantity 1 per price, and places
        /// it. For example, Placed(1000, 500) gives an entered order priced 1500 with items SKU1000
        /// and SKU500.
        /// </summary>
        Order Placed(params long[] prices)
        {
            var order = manager.CreateDraftOrder("pump 3");
            foreach (long price in prices)
                order.AddItem("SKU" + price, "ITEM " + price, price, 1, "UN");
            Assert.True(manager.PlaceOrder(order).BooleanValue());
            return order;
        }

        /// <summary>
        /// Runs one checkout with a new listener and returns the order it paid, or null when the
        /// checkout reported an error instead.
        /// </summary>
        static Order Pay(Action<PaymentListener> checkout)
        {
            var listener = new PaymentListener();
            checkout(listener);
            return listener.Paid;
        }

        [Fact]
        public void BuildsPlacesAndUpdatesAnOrder()
        {
            var order = manager.CreateDraftOrder("pump 3");
            Item fuel = order.AddItem("GAS", "GASOLINA", 599, 2, "L");
            Item oil = order.AddItem("OIL", "OLEO 1L", 3000, 1, "UN");
            Item water = order.AddItem("H2O", "AGUA", 250, 1, "UN");

            // Adding the same SKU again joins the existing line and keeps its Id: quantity 2 plus
            // 1 is 3, and IncreaseQuantity then makes it 4.
            Assert.Equal(fuel.Id, order.AddItem("GAS", "GASOLINA", 599, 1, "L").Id);
            Assert.Equal(4, order.IncreaseQuantity(fuel.Id).Quantity);
            // The oil line had quantity 1, so decreasing it removes the line, which is why only
            // GASOLINA is left below.
            order.DecreaseQuantity(oil.Id);
            Assert.True(order.RemoveItem(water.Id));
            // Removing the same Id a second time answers false rather than throwing.
            Assert.False(order.RemoveItem(water.Id));
            Assert.Equal(new[] { "GASOLINA" }, order.Items.Select(item => item.Name));
            Assert.Equal(4 * 599, fuel.Amount);
            // The order price is the sum of the line amounts: 4 × 599 = 2396.
            Assert.Equal(4 * 599, order.Price);
            Assert.Equal("DRAFT", order.Status.ToString());

            // A draft cannot be updated, only a placed order, and placing an order a second time
            // fails.
            Assert.False(manager.UpdateOrder(order).BooleanValue());
            Assert.True(manager.PlaceOrder(order).BooleanValue());
            Assert.False(manager.PlaceOrder(order).BooleanValue());
            Assert.Equal("ENTERED", order.Status.ToString());
            order.Notes = "placa ABC1D23";
            Assert.True(manager.UpdateOrder(order).BooleanValue());

            // The result of RetrieveOrderById is wrapped in a new Order to read it; pending is
            // still the full 2396 because nothing has been paid.
            var stored = new Order(manager.RetrieveOrderById(order.Id));
            Assert.Equal(("placa ABC1D23", "pump 3", 4 * 599L, "PAYMENT"), (stored.Notes, stored.Reference, stored.PendingAmount, stored.Type.ToString()));
        }

        [Fact]
        public void StatusMovesAnswerFalseWhereNotAllowed()
        {
            var order = manager.CreateDraftOrder("moves");

            // From DRAFT, marking as paid, re-entering and closing all answer false; only Place
            // and Cancel succeed.
            Assert.False(order.MarkAsPaid());
            Assert.False(order.Reenter());
            Assert.False(order.Close());
            Assert.True(order.Place());
            Assert.False(order.Place());
            // An entered order can be re-entered and then placed again.
            Assert.True(order.Reenter());
            Assert.Equal("RE_ENTERED", order.Status.ToString());
            Assert.True(order.Place());
            Assert.True(order.MarkAsPaid());
            // Once paid, an order can no longer be canceled, only closed.
            Assert.False(order.Cancel());
            Assert.True(order.Close());
            Assert.Equal("CLOSED", order.Status.ToString());
            var other = manager.CreateDraftOrder("cancel");
            // A draft can be canceled, and a canceled order cannot be placed.
            Assert.True(other.Cancel());
            Assert.False(other.Place());
        }

        [Fact]
        public void ChecksOutTheWholeOrder()
        {
            var order = Placed(1000, 500);
            var listener = new PaymentListener();

            manager.CheckoutOrder(order.Id, listener);

            Assert.Equal(new[] { "start", "paid" }, listener.Calls);
            // A checkout without an amount pays the whole pending 1500 in one payment.
            Assert.Equal((1500L, 0L, "PAID"), (listener.Paid.PaidAmount, listener.Paid.PendingAmount, listener.Paid.Status.ToString()));
            Assert.Single(listener.Paid.Payments);
        }

        [Fact]
        public void PaysInPartsUntilNothingIsPending()
        {
            var order = Placed(1000, 500);

            // Paying 600 of 1500 leaves 900 pending with the order still ENTERED; the second
            // payment of 900 settles it as PAID.
            var part = Pay(listener => manager.CheckoutOrder(order.Id, 600, PaymentCodeType.DebitoAvista, listener));
            var paid = Pay(listener => manager.CheckoutOrder(order.Id, 900, PaymentCodeType.CreditoAvista, listener));

            Assert.Equal((600L, 900L, "ENTERED"), (part.PaidAmount, part.PendingAmount, part.Status.ToString()));
            Assert.Equal((1500L, 0L, "PAID"), (paid.PaidAmount, paid.PendingAmount, paid.Status.ToString()));
            // Each payment's text starts with its code, its amount and its installments, so only
            // the first three words are compared.
            Assert.Equal(new[] { "DEBITO_AVISTA 600 x1", "CREDITO_AVISTA 900 x1" }, paid.Payments.Select(p => string.Join(" ", p.ToString().Split(' ').Take(3))));
        }

        [Fact]
        public void PaysInInstallmentsThroughAdmBankAndStore()
        {
            var order = Placed(3000);

            // Three payments of 1000, with 2, 3 and 4 installments, cover the 3000; each entry
            // point records its own payment code.
            Pay(listener => manager.CheckoutOrderAdm(order.Id, 1000, 2, listener));
            Pay(listener => manager.CheckoutOrderBnk(order.Id, 1000, 3, listener));
            var paid = Pay(listener => manager.CheckoutOrderStore(order.Id, 1000, 4, listener, "1020304050"));

            Assert.Equal("PAID", paid.Status.ToString());
            Assert.Equal(new[] { "CREDITO_PARCELADO_ADM 1000 x2", "CREDITO_PARCELADO_BNCO 1000 x3", "CREDITO_PARCELADO_LOJA 1000 x4" }, paid.Payments.Select(p => string.Join(" ", p.ToString().Split(' ').Take(3))));
            // The last argument of the store variant appears at the end of that payment's text.
            Assert.EndsWith(" ec 1020304050", paid.Payments[2].ToString());
        }

        [Fact]
        public void CheckoutOfAnUnknownOrderOrOverThePendingAmountFails()
        {
            var order = Placed(1500);
            var listener = new PaymentListener();

            // Each failure still reports start first, then the error, and never calls OnPayment,
            // so Paid stays null.
            manager.CheckoutOrder("no-such-order", listener);
            manager.CheckoutOrder(order.Id, 1501, PaymentCodeType.DebitoAvista, listener);

            Assert.Equal(new[] { "start", "error: No order no-such-order.", "start", "error: The amount 1501 is over the 1500 pending." }, listener.Calls);
            Assert.Null(listener.Paid);
        }

        [Fact]
        public void CancelsAPaymentInPartsUntilTheOrderIsCanceled()
        {
            var order = Placed(2000);
            var payment = Pay(listener => manager.CheckoutOrder(order.Id, listener)).Payments[0];
            var cancellation = new CancellationListener();

            // Refunding 500 of 2000 leaves 1500 paid and the order still PAID. Asking for 1501
            // then fails, since only 1500 remains. The call without an amount refunds the rest,
            // which brings paid to 0, the status to CANCELED and the payment's refunded total to
            // 2000.
            manager.CancelOrder(activity, order.Id, payment, 500, cancellation);
            var part = cancellation.Refunded;
            manager.CancelOrder(activity, order.Id, payment, 1501, cancellation);
            manager.CancelOrder(activity, order.Id, payment, cancellation);

            Assert.Equal(new[] { "refunded", "error: The amount 1501 is over the 1500 paid.", "refunded" }, cancellation.Calls);
            Assert.Equal((1500L, "PAID"), (part.PaidAmount, part.Status.ToString()));
            Assert.Equal((0L, "CANCELED"), (cancellation.Refunded.PaidAmount, cancellation.Refunded.Status.ToString()));
            Assert.EndsWith(" refunded 2000", cancellation.Refunded.Payments[0].ToString());
        }

        [Fact]
        public void ListsFindsAndRefreshesOrders()
        {
            var ids = new[] { Placed(100).Id, Placed(200).Id, Placed(300).Id };
            // The payment text is split on spaces: word 1 is the amount, and words 4 and 6 are
            // what FindOrder takes alongside it.
            var slip = Pay(listener => manager.CheckoutOrder(ids[1], listener)).Payments[0].ToString().Split(' ');

            // The first argument is the page size and the second the zero-based page: 3 orders at
            // 2 per page give 2 pages, the last holding 1.
            var first = manager.RetrieveOrders(2, 0);
            var last = manager.RetrieveOrders(2, 1);
            Assert.Equal(ids.Take(2), first.Results.Select(order => order.Id));
            Assert.Equal((0, 3, 2), (first.CurrentPage, first.TotalItems, first.TotalPages));
            Assert.Equal(ids[2], Assert.Single(last.Results).Id);
            // A page size of 0 throws.
            Assert.Throws<Java.Lang.Throwable>(() => manager.RetrieveOrders(0, 0));

            Assert.Equal(("200", "PAID"), (slip[1], new Order(manager.RetrieveOrderById(ids[1])).Status.ToString()));
            Assert.Equal(ids[1], new Order(manager.FindOrder(200, slip[4], slip[6])).Id);
            // The amount must match as well: 199 with the same other values finds nothing.
            Assert.Null(manager.FindOrder(199, slip[4], slip[6]));

            // A second manager with the same credentials does not see the first manager's orders
            // until it refreshes from the server; after that it reads the paid amount of 200.
            var otherTill = new OrderManager(new Credentials("client", "token"), activity);
            Assert.Null(otherTill.RetrieveOrderById(ids[1]));
            otherTill.RefreshOrdersFromServer();
            Assert.Equal(200, new Order(otherTill.RetrieveOrderById(ids[1])).PaidAmount);
        }
    }
}
