// Java side of cielo.orders.domain.Order (stand-in): an order's items and payments, in cents. Its price is the
// sum of the item amounts, its paid amount that of the payments less refunds, its pending amount the price
// less the paid amount. Each status move answers false where the order's status (or money) doesn't allow it.
using System;
using System.Collections.Generic;
using System.Linq;
using CieloLio.Orders.Aidl;
using CieloLio.Sdk.Order.Payment;
using Java.Interop;

namespace CieloLio.Orders.Domain
{
	[JavaClass ("cielo/orders/domain/Order")]
	public sealed class Order
	{
		readonly List<Item> items = new List<Item> ();
		readonly List<Payment> payments = new List<Payment> ();

		internal Order (string reference)
		{
			Id = Guid.NewGuid ().ToString ();
			Reference = reference;
			CreatedAt = UpdatedAt = DateTime.Now;
		}

		/// <summary>The order that a parcel carries.</summary>
		public Order (ParcelableOrder parcelableOrder) : this (parcelableOrder.Order)
		{
		}

		Order (Order order)
		{
			Id = order.Id;
			Notes = order.Notes;
			Number = order.Number;
			Reference = order.Reference;
			Status = order.Status;
			CreatedAt = order.CreatedAt;
			UpdatedAt = order.UpdatedAt;
			ReleaseDate = order.ReleaseDate;
			items.AddRange (order.items.Select (item => item.Copy ()));
			payments.AddRange (order.payments.Select (payment => payment.Copy ()));
		}

		internal Order Copy () => new Order (this);

		public string Id { get; }
		public string Notes { get; set; }
		public string Number { get; set; }
		public string Reference { get; set; }
		public Status Status { get; private set; } = Status.DRAFT;
		public OrderType Type => OrderType.PAYMENT;
		public DateTime CreatedAt { get; }
		public DateTime UpdatedAt { get; set; }
		/// <summary>When the order was placed (released for payment).</summary>
		public DateTime? ReleaseDate { get; private set; }
		public IList<Item> Items => items;
		public IList<Payment> Payments => payments;
		public long Price => items.Sum (item => item.Amount);

		public long GetPaidAmount () => PaidAmount ();

		public long PaidAmount () => payments.Sum (payment => payment.Remaining);

		public long GetPendingAmount () => PendingAmount ();

		public long PendingAmount () => Price - PaidAmount ();

		/// <summary>The amounts are worked out on each read: this only marks the order as updated.</summary>
		public void UpdateAmount () => UpdatedAt = DateTime.Now;

		/// <summary>A new item, or more of the item with the same SKU and unit price.</summary>
		public Item AddItem (string sku, string name, long unitPrice, int quantity, string unitOfMeasure)
		{
			var item = items.Find (i => i.Sku == sku && i.UnitPrice == unitPrice);
			if (item != null)
				item.IncreaseQuantity (quantity);
			else
				items.Add (item = new Item (sku, name, unitPrice, quantity, unitOfMeasure));
			UpdateAmount ();
			return item;
		}

		/// <summary>One more of the item; null for an item the order doesn't have.</summary>
		public Item IncreaseQuantity (string itemId)
		{
			var item = items.Find (i => i.Id == itemId);
			item?.IncreaseQuantity ();
			UpdateAmount ();
			return item;
		}

		/// <summary>One less of the item, which leaves the order when none is left; null for an item the order doesn't have.</summary>
		public Item DecreaseQuantity (string itemId)
		{
			var item = items.Find (i => i.Id == itemId);
			item?.DecreaseQuantity ();
			if (item?.Quantity == 0)
				items.Remove (item);
			UpdateAmount ();
			return item;
		}

		public bool RemoveItem (string itemId)
		{
			UpdateAmount ();
			return items.RemoveAll (item => item.Id == itemId) > 0;
		}

		public bool RemoveAllItems ()
		{
			UpdateAmount ();
			return items.RemoveAll (item => true) > 0;
		}

		public bool Place ()
		{
			bool placed = Move (Status.ENTERED, Status.DRAFT, Status.RE_ENTERED);
			if (placed)
				ReleaseDate = UpdatedAt;
			return placed;
		}

		/// <summary>Takes a placed order back for changes while nothing is paid.</summary>
		public bool Reenter () => PaidAmount () == 0 && Move (Status.RE_ENTERED, Status.ENTERED);

		public bool MarkAsPaid () => Move (Status.PAID, Status.ENTERED, Status.RE_ENTERED);

		public bool MarkAsApproved () => Move (Status.APPROVED, Status.ENTERED, Status.RE_ENTERED);

		public bool MarkAsRejected () => Move (Status.REJECTED, Status.ENTERED, Status.RE_ENTERED);

		public bool Close () => Move (Status.CLOSED, Status.PAID, Status.APPROVED);

		/// <summary>Cancels an order that nothing is paid of (payments are refunded through the order manager's cancelOrder).</summary>
		public bool Cancel () => PaidAmount () == 0 && Move (Status.CANCELED, Status.DRAFT, Status.ENTERED, Status.RE_ENTERED, Status.REJECTED);

		bool Move (Status to, params Status[] from)
		{
			if (Array.IndexOf (from, Status) < 0)
				return false;
			Status = to;
			UpdateAmount ();
			return true;
		}

		/// <summary>The terminal's approved payment joins the order, which is PAID once nothing is pending.</summary>
		internal void Pay (Payment payment)
		{
			payments.Add (payment);
			if (PendingAmount () == 0)
				Status = Status.PAID;
			UpdateAmount ();
		}

		/// <summary>Refunds amount of a payment; the order is CANCELED once nothing paid remains.</summary>
		internal void Refund (Payment payment, long amount)
		{
			payment.Refunded += amount;
			if (PaidAmount () == 0)
				Status = Status.CANCELED;
			UpdateAmount ();
		}
	}
}
