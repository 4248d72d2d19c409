// Java side of cielo.orders.aidl.ParcelableResultOrders (stand-in): one page of orders as the order service
// hands it over; new ResultOrders (parcelable) reads it.
using System.Collections.Generic;
using CieloLio.Orders.Domain;
using Java.Interop;

namespace CieloLio.Orders.Aidl
{
	[JavaClass ("cielo/orders/aidl/ParcelableResultOrders")]
	public sealed class ParcelableResultOrders
	{
		internal ParcelableResultOrders (List<Order> results, int currentPage, int totalItems, int totalPages)
		{
			Results = results;
			CurrentPage = currentPage;
			TotalItems = totalItems;
			TotalPages = totalPages;
		}

		internal List<Order> Results { get; }
		internal int CurrentPage { get; }
		internal int TotalItems { get; }
		internal int TotalPages { get; }
	}
}
