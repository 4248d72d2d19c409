// Java side of cielo.orders.domain.ResultOrders (stand-in): one page of orders, with the page's number and
// the count of orders and pages in all.
using System.Collections.Generic;
using CieloLio.Orders.Aidl;
using Java.Interop;

namespace CieloLio.Orders.Domain
{
	[JavaClass ("cielo/orders/domain/ResultOrders")]
	public sealed class ResultOrders
	{
		public ResultOrders (ParcelableResultOrders resultOrders)
		{
			Results = resultOrders.Results;
			CurrentPage = resultOrders.CurrentPage;
			TotalItems = resultOrders.TotalItems;
			TotalPages = resultOrders.TotalPages;
		}

		public IList<Order> Results { get; }
		public int CurrentPage { get; }
		public int TotalItems { get; }
		public int TotalPages { get; }
	}
}
