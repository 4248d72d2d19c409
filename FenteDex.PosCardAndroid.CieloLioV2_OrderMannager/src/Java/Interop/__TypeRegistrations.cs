/*
 * Maps Java class names in three packages to the managed wrapper types that stand for them, so the
 * runtime can find a wrapper when it meets one of those Java classes. RegisterPackages gives
 * TypeManager the package prefixes and one lookup delegate per package. Each delegate builds its
 * mapping table on first call, then passes it with the requested name to Lookup, which resolves
 * the matched managed type name.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {
		private static string[] package_cielo_orders_aidl_mappings;

		private static string[] package_cielo_sdk_order_mappings;

		private static string[] package_cielo_sdk_order_payment_mappings;

		public static void RegisterPackages() {
			// The prefix array and the converter array are paired by position, so the first prefix
			// is served by the first converter; reordering one without the other sends lookups to
			// the wrong table.
			TypeManager.RegisterPackages (
				new string[]{"cielo/orders/aidl", "cielo/sdk/order", "cielo/sdk/order/payment"},
					new System.Converter<string, Type>[]{
						new System.Converter<string, System.Type>(lookup_cielo_orders_aidl_package), new System.Converter<string, System.Type>(lookup_cielo_sdk_order_package), new System.Converter<string, System.Type>(lookup_cielo_sdk_order_payment_package),
					}
			);
		}

		private static Type Lookup (string[] mappings, string javaType)
		{
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			// A Java name with no entry in the table gives null, not an exception.
			if (t == null)
				return null;
			return Type.GetType (t);
		}

		private static Type lookup_cielo_orders_aidl_package (string klass)
		{
			// Entries have the form JavaName:ManagedName, with $ marking a nested Java class; the
			// table is filled only when it is still null, that is, on the first lookup.
			if (package_cielo_orders_aidl_mappings == null) {
				package_cielo_orders_aidl_mappings = new string[] {
					"cielo/orders/aidl/IRemoteOrderService$Stub:Cielo.Orders.Aidl.RemoteOrderServiceStub",
				};
			}
			return Lookup (package_cielo_orders_aidl_mappings, klass);
		}

		private static Type lookup_cielo_sdk_order_package (string klass)
		{
			if (package_cielo_sdk_order_mappings == null) {
				package_cielo_sdk_order_mappings = new string[] {
					"cielo/sdk/order/BaseOrderManager$DefaultImpls:Cielo.Sdk.Order.BaseOrderManagerDefaultImpls",
				};
			}
			return Lookup (package_cielo_sdk_order_mappings, klass);
		}

		private static Type lookup_cielo_sdk_order_payment_package (string klass)
		{
			if (package_cielo_sdk_order_payment_mappings == null) {
				package_cielo_sdk_order_payment_mappings = new string[] {
					"cielo/sdk/order/payment/PaymentCode:Cielo.Sdk.Order.Payment.PaymentCodeType",
				};
			}
			return Lookup (package_cielo_sdk_order_payment_mappings, klass);
		}
	}
}
