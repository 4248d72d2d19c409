// Java side of cielo.orders.domain.product.PrimaryProduct (stand-in): a payment kind that the terminal takes.
using Java.Interop;

namespace CieloLio.Orders.Domain.Product
{
	[JavaClass ("cielo/orders/domain/product/PrimaryProduct")]
	public sealed class PrimaryProduct
	{
		public PrimaryProduct (string name, long code)
		{
			Name = name;
			Code = code;
		}

		public string Name { get; }
		public long Code { get; }

		public override string ToString () => Name;
	}
}
