// Java side of cielo.orders.domain.product.PrimaryProduct (stand-in): a payment kind that the terminal takes.
using Java.Interop;

namespace CieloLio.Orders.Domain.Product
{
	[JavaClass ("cielo/orders/domain/product/PrimaryProduct")]
	public sealed class PrimaryProduct
	{
		readonly string name;

		public PrimaryProduct (string name)
		{
			this.name = name;
		}

		public override string ToString () => name;
	}
}
