// Java side of cielo.orders.domain.Item (stand-in): a line of an order. Its amount is the unit price (in
// cents) times the quantity.
using System;
using Java.Interop;

namespace CieloLio.Orders.Domain
{
	[JavaClass ("cielo/orders/domain/Item")]
	public sealed class Item
	{
		public Item (string sku, string name, long unitPrice, int quantity, string unitOfMeasure)
		{
			Id = Guid.NewGuid ().ToString ();
			Sku = sku;
			Name = name;
			UnitPrice = unitPrice;
			Quantity = quantity;
			UnitOfMeasure = unitOfMeasure;
		}

		public string Id { get; }
		public string Sku { get; set; }
		public string Name { get; set; }
		public string Description { get; set; }
		public string Details { get; set; }
		public string Reference { get; set; }
		public string UnitOfMeasure { get; set; }
		public long UnitPrice { get; set; }
		public int Quantity { get; set; }
		public long Amount => UnitPrice * Quantity;

		public void IncreaseQuantity () => IncreaseQuantity (1);

		public void IncreaseQuantity (int quantity) => Quantity += quantity;

		public void DecreaseQuantity () => DecreaseQuantity (1);

		/// <summary>Takes quantity off, down to none.</summary>
		public void DecreaseQuantity (int quantity) => Quantity = Math.Max (0, Quantity - quantity);

		internal Item Copy () => (Item) MemberwiseClone ();
	}
}
