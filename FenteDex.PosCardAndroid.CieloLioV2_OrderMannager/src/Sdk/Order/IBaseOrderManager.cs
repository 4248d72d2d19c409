/*
 * Exposes the Java type cielo/sdk/order/BaseOrderManager to C# so managed code can drive its order
 * operations through Java interop. Each member's Register attribute gives three things: the Java
 * method name, its JNI signature, and a connector naming a handler on IBaseOrderManagerInvoker in
 * the FenteDex.PosCardAndroid.CieloLioV2_OrderMannager assembly. Overloads are told apart by the
 * signature string, not by the C# parameter names p0, p1 and so on. Every cancel and checkout call
 * returns void and can reach the caller only through the listener it is given. Draft, find, place,
 * update and retrieve return Java objects directly. Bind takes the IServiceBindListener declared
 * alongside, so binding outcomes arrive through that listener's callbacks.
 */
namespace Cielo.Sdk.Order {

	/// <java-name>
	/// cielo/sdk/order/BaseOrderManager
	/// </java-name>
	[global::Android.Runtime.Register ("cielo/sdk/order/BaseOrderManager", "", "Cielo.Sdk.Order.IBaseOrderManagerInvoker")]
	public interface IBaseOrderManager : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// Takes an Android Context and an IServiceBindListener. The signature ends in V, so
		/// nothing is returned and any outcome reaches the caller only through p1's callbacks.
		/// </summary>
		[global::Android.Runtime.Register ("bind", "(Landroid/content/Context;Lcielo/sdk/order/ServiceBindListener;)V", "GetBind_Landroid_content_Context_Lcielo_sdk_order_ServiceBindListener_Handler:Cielo.Sdk.Order.IBaseOrderManagerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void Bind (global::Android.Content.Context p0, global::Cielo.Sdk.Order.IServiceBindListener p1);

		/// <summary>
		/// The signature fixes the Java argument order as Context, String, Payment,
		/// CancellationListener. That string, not the C# declaration, decides which Java overload
		/// is matched, so the two must be edited together.
		/// </summary>
		[global::Android.Runtime.Register ("cancelOrder", "(Landroid/content/Context;Ljava/lang/String;Lcielo/sdk/order/payment/Payment;Lcielo/sdk/order/cancellation/CancellationListener;)V", "GetCancelOrder_Landroid_content_Context_Ljava_lang_String_Lcielo_sdk_order_payment_Payment_Lcielo_sdk_order_cancellation_CancellationListener_Handler:Cielo.Sdk.Order.IBaseOrderManagerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void CancelOrder (global::Android.Content.Context p0, string p1, global::Cielo.Sdk.Order.Payment.Payment p2, global::Cielo.Sdk.Order.Cancellation.ICancellationListener p3);

		/// <summary>
		/// Same as the four-argument form but with a Java long (J in the signature) inserted after
		/// the Payment. Only this extra J separates the two overloads at the Java level.
		/// </summary>
		[global::Android.Runtime.Register ("cancelOrder", "(Landroid/content/Context;Ljava/lang/String;Lcielo/sdk/order/payment/Payment;JLcielo/sdk/order/cancellation/CancellationListener;)V", "GetCancelOrder_Landroid_content_Context_Ljava_lang_String_Lcielo_sdk_order_payment_Payment_JLcielo_sdk_order_cancellation_CancellationListener_Handler:Cielo.Sdk.Order.IBaseOrderManagerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void CancelOrder (global::Android.Content.Context p0, string p1, global::Cielo.Sdk.Order.Payment.Payment p2, long p3, global::Cielo.Sdk.Order.Cancellation.ICancellationListener p4);

		/// <summary>
		/// Adds a String after the long, giving Context, String, Payment, long, String, listener.
		/// Every cancelOrder overload here keeps the CancellationListener as its last argument.
		/// </summary>
		[global::Android.Runtime.Register ("cancelOrder", "(Landroid/content/Context;Ljava/lang/String;Lcielo/sdk/order/payment/Payment;JLjava/lang/String;Lcielo/sdk/order/cancellation/CancellationListener;)V", "GetCancelOrder_Landroid_content_Context_Ljava_lang_String_Lcielo_sdk_order_payment_Payment_JLjava_lang_String_Lcielo_sdk_order_cancellation_CancellationListener_Handler:Cielo.Sdk.Order.IBaseOrderManagerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void CancelOrder (global::Android.Content.Context p0, string p1, global::Cielo.Sdk.Order.Payment.Payment p2, long p3, string p4, global::Cielo.Sdk.Order.Cancellation.ICancellationListener p5);

		/// <summary>
		/// Takes one prebuilt cielo/orders/domain/CancellationRequest instead of loose arguments.
		/// The managed CancellationRequest in Cielo.Orders.Domain is the wrapper for that Java
		/// class.
		/// </summary>
		[global::Android.Runtime.Register ("cancelOrder", "(Lcielo/orders/domain/CancellationRequest;Lcielo/sdk/order/cancellation/CancellationListener;)V", "GetCancelOrder_Lcielo_orders_domain_CancellationRequest_Lcielo_sdk_order_cancellation_CancellationListener_Handler:Cielo.Sdk.Order.IBaseOrderManagerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void CancelOrder (global::Cielo.Orders.Domain.CancellationRequest p0, global::Cielo.Sdk.Order.Cancellation.ICancellationListener p1);

		/// <summary>
		/// Checkout from a CheckoutRequest object. Like every checkoutOrder overload in this
		/// interface it returns void (V), so the result can come back only through the
		/// PaymentListener passed in.
		/// </summary>
		[global::Android.Runtime.Register ("checkoutOrder", "(Lcielo/orders/domain/CheckoutRequest;Lcielo/sdk/order/payment/PaymentListener;)V", "GetCheckoutOrder_Lcielo_orders_domain_CheckoutRequest_Lcielo_sdk_order_payment_PaymentListener_Handler:Cielo.Sdk.Order.IBaseOrderManagerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void CheckoutOrder (global::Cielo.Orders.Domain.CheckoutRequest p0, global::Cielo.Sdk.Order.Payment.IPaymentListener p1);

		/// <summary>
		/// The smallest checkout form: one String and the listener, with no long, payment code or
		/// map.
		/// </summary>
		[global::Android.Runtime.Register ("checkoutOrder", "(Ljava/lang/String;Lcielo/sdk/order/payment/PaymentListener;)V", "GetCheckoutOrder_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_Handler:Cielo.Sdk.Order.IBaseOrderManagerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void CheckoutOrder (string p0, global::Cielo.Sdk.Order.Payment.IPaymentListener p1);

		/// <summary>
		/// The C# type PaymentCodeType stands for the Java class
		/// cielo/sdk/order/payment/PaymentCode named in the signature. The managed and Java names
		/// differ here and in each of the six overloads that take it.
		/// </summary>
		[global::Android.Runtime.Register ("checkoutOrder", "(Ljava/lang/String;JLcielo/sdk/order/payment/PaymentCode;Lcielo/sdk/order/payment/PaymentListener;)V", "GetCheckoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Lcielo_sdk_order_payment_PaymentListener_Handler:Cielo.Sdk.Order.IBaseOrderManagerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void CheckoutOrder (string p0, long p1, global::Cielo.Sdk.Order.Payment.PaymentCodeType p2, global::Cielo.Sdk.Order.Payment.IPaymentListener p3);

		/// <summary>
		/// Unlike most overloads, the extra String comes after the PaymentListener, both in the
		/// signature and in the C# parameter list. So p3 is the listener and p4 is the String, not
		/// the other way round.
		/// </summary>
		[global::Android.Runtime.Register ("checkoutOrder", "(Ljava/lang/String;JLcielo/sdk/order/payment/PaymentCode;Lcielo/sdk/order/payment/PaymentListener;Ljava/lang/String;)V", "GetCheckoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_Handler:Cielo.Sdk.Order.IBaseOrderManagerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void CheckoutOrder (string p0, long p1, global::Cielo.Sdk.Order.Payment.PaymentCodeType p2, global::Cielo.Sdk.Order.Payment.IPaymentListener p3, string p4);

		[global::Android.Runtime.Register ("checkoutOrder", "(Ljava/lang/String;JLcielo/sdk/order/payment/PaymentCode;ILjava/lang/String;Ljava/lang/String;Lcielo/sdk/order/payment/PaymentListener;)V", "GetCheckoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_ILjava_lang_String_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_Handler:Cielo.Sdk.Order.IBaseOrderManagerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void CheckoutOrder (string p0, long p1, global::Cielo.Sdk.Order.Payment.PaymentCodeType p2, int p3, string p4, string p5, global::Cielo.Sdk.Order.Payment.IPaymentListener p6);

		/// <summary>
		/// The IDictionary parameter is declared as java.util.HashMap in the signature, so it
		/// crosses into Java as a HashMap of String keys. Its values are typed Java.Lang.Object, so
		/// plain C# values must be wrapped in Java objects before they go in.
		/// </summary>
		[global::Android.Runtime.Register ("checkoutOrder", "(Ljava/lang/String;JLcielo/sdk/order/payment/PaymentCode;ILjava/lang/String;Ljava/lang/String;Ljava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;)V", "GetCheckoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_ILjava_lang_String_Ljava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Handler:Cielo.Sdk.Order.IBaseOrderManagerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void CheckoutOrder (string p0, long p1, global::Cielo.Sdk.Order.Payment.PaymentCodeType p2, int p3, string p4, string p5, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p6, global::Cielo.Sdk.Order.Payment.IPaymentListener p7);

		/// <summary>
		/// Keeps String, long, PaymentCode, HashMap and listener, dropping the int and two Strings
		/// of the previous overload.
		/// </summary>
		[global::Android.Runtime.Register ("checkoutOrder", "(Ljava/lang/String;JLcielo/sdk/order/payment/PaymentCode;Ljava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;)V", "GetCheckoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Handler:Cielo.Sdk.Order.IBaseOrderManagerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void CheckoutOrder (string p0, long p1, global::Cielo.Sdk.Order.Payment.PaymentCodeType p2, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p3, global::Cielo.Sdk.Order.Payment.IPaymentListener p4);

		/// <summary>
		/// Same as the previous overload plus a String after the listener. The listener is
		/// therefore p4 rather than the last parameter.
		/// </summary>
		[global::Android.Runtime.Register ("checkoutOrder", "(Ljava/lang/String;JLcielo/sdk/order/payment/PaymentCode;Ljava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;Ljava/lang/String;)V", "GetCheckoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentCode_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_Handler:Cielo.Sdk.Order.IBaseOrderManagerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void CheckoutOrder (string p0, long p1, global::Cielo.Sdk.Order.Payment.PaymentCodeType p2, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p3, global::Cielo.Sdk.Order.Payment.IPaymentListener p4, string p5);

		/// <summary>
		/// Only a String and a long before the listener, with no payment code, map or extra
		/// Strings.
		/// </summary>
		[global::Android.Runtime.Register ("checkoutOrder", "(Ljava/lang/String;JLcielo/sdk/order/payment/PaymentListener;)V", "GetCheckoutOrder_Ljava_lang_String_JLcielo_sdk_order_payment_PaymentListener_Handler:Cielo.Sdk.Order.IBaseOrderManagerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void CheckoutOrder (string p0, long p1, global::Cielo.Sdk.Order.Payment.IPaymentListener p2);

		/// <summary>
		/// This family puts two Strings (p2, p3) where the PaymentCode sat in the earlier
		/// overloads. The overloads after it grow the list with an int, further Strings and a
		/// HashMap, and each one keeps the listener last.
		/// </summary>
		[global::Android.Runtime.Register ("checkoutOrder", "(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;Lcielo/sdk/order/payment/PaymentListener;)V", "GetCheckoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_Handler:Cielo.Sdk.Order.IBaseOrderManagerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void CheckoutOrder (string p0, long p1, string p2, string p3, global::Cielo.Sdk.Order.Payment.IPaymentListener p4);

		/// <summary>
		/// Adds one int after the two Strings. The int is the only difference in the signature from
		/// the overload above.
		/// </summary>
		[global::Android.Runtime.Register ("checkoutOrder", "(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;ILcielo/sdk/order/payment/PaymentListener;)V", "GetCheckoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILcielo_sdk_order_payment_PaymentListener_Handler:Cielo.Sdk.Order.IBaseOrderManagerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void CheckoutOrder (string p0, long p1, string p2, string p3, int p4, global::Cielo.Sdk.Order.Payment.IPaymentListener p5);

		/// <summary>
		/// Adds one String after the int.
		/// </summary>
		[global::Android.Runtime.Register ("checkoutOrder", "(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;ILjava/lang/String;Lcielo/sdk/order/payment/PaymentListener;)V", "GetCheckoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Lcielo_sdk_order_payment_PaymentListener_Handler:Cielo.Sdk.Order.IBaseOrderManagerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void CheckoutOrder (string p0, long p1, string p2, string p3, int p4, string p5, global::Cielo.Sdk.Order.Payment.IPaymentListener p6);

		/// <summary>
		/// Adds a second String after the int, the longest listener-last form without a map.
		/// </summary>
		[global::Android.Runtime.Register ("checkoutOrder", "(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Lcielo/sdk/order/payment/PaymentListener;)V", "GetCheckoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Lcielo_sdk_order_payment_PaymentListener_Handler:Cielo.Sdk.Order.IBaseOrderManagerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void CheckoutOrder (string p0, long p1, string p2, string p3, int p4, string p5, string p6, global::Cielo.Sdk.Order.Payment.IPaymentListener p7);

		/// <summary>
		/// The longest overload here: String, long, String, String, int, String, String, HashMap,
		/// listener. The map arrives as p7 and the listener as p8.
		/// </summary>
		[global::Android.Runtime.Register ("checkoutOrder", "(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;)V", "GetCheckoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Handler:Cielo.Sdk.Order.IBaseOrderManagerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void CheckoutOrder (string p0, long p1, string p2, string p3, int p4, string p5, string p6, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p7, global::Cielo.Sdk.Order.Payment.IPaymentListener p8);

		/// <summary>
		/// Like the previous overload minus its second trailing String. The signatures differ only
		/// by one Ljava/lang/String; entry before the HashMap.
		/// </summary>
		[global::Android.Runtime.Register ("checkoutOrder", "(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;)V", "GetCheckoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Handler:Cielo.Sdk.Order.IBaseOrderManagerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void CheckoutOrder (string p0, long p1, string p2, string p3, int p4, string p5, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p6, global::Cielo.Sdk.Order.Payment.IPaymentListener p7);

		/// <summary>
		/// The map comes directly after the int, with no trailing Strings.
		/// </summary>
		[global::Android.Runtime.Register ("checkoutOrder", "(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;ILjava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;)V", "GetCheckoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Handler:Cielo.Sdk.Order.IBaseOrderManagerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void CheckoutOrder (string p0, long p1, string p2, string p3, int p4, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p5, global::Cielo.Sdk.Order.Payment.IPaymentListener p6);

		/// <summary>
		/// No int at all; the map follows the two Strings.
		/// </summary>
		[global::Android.Runtime.Register ("checkoutOrder", "(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;Ljava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;)V", "GetCheckoutOrder_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_Ljava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Handler:Cielo.Sdk.Order.IBaseOrderManagerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void CheckoutOrder (string p0, long p1, string p2, string p3, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p4, global::Cielo.Sdk.Order.Payment.IPaymentListener p5);

		/// <summary>
		/// String, long and map only. The three-argument String, long, listener overload above
		/// differs just by the absent map, so whether a map is passed decides which Java method
		/// runs.
		/// </summary>
		[global::Android.Runtime.Register ("checkoutOrder", "(Ljava/lang/String;JLjava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;)V", "GetCheckoutOrder_Ljava_lang_String_JLjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Handler:Cielo.Sdk.Order.IBaseOrderManagerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void CheckoutOrder (string p0, long p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p2, global::Cielo.Sdk.Order.Payment.IPaymentListener p3);

		/// <summary>
		/// checkoutOrderAdm, checkoutOrderBnk and checkoutOrderStore share one shape: String, long,
		/// int, listener. Each name has four overloads: this base form, one with a String after the
		/// listener, one with a HashMap before it, and one with both.
		/// </summary>
		[global::Android.Runtime.Register ("checkoutOrderAdm", "(Ljava/lang/String;JILcielo/sdk/order/payment/PaymentListener;)V", "GetCheckoutOrderAdm_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Handler:Cielo.Sdk.Order.IBaseOrderManagerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void CheckoutOrderAdm (string p0, long p1, int p2, global::Cielo.Sdk.Order.Payment.IPaymentListener p3);

		/// <summary>
		/// The trailing String follows the listener here, as in the PaymentCode overload with the
		/// same layout. So p3 is the listener.
		/// </summary>
		[global::Android.Runtime.Register ("checkoutOrderAdm", "(Ljava/lang/String;JILcielo/sdk/order/payment/PaymentListener;Ljava/lang/String;)V", "GetCheckoutOrderAdm_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_Handler:Cielo.Sdk.Order.IBaseOrderManagerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void CheckoutOrderAdm (string p0, long p1, int p2, global::Cielo.Sdk.Order.Payment.IPaymentListener p3, string p4);

		/// <summary>
		/// A HashMap is inserted between the int and the listener, so the listener moves to p4.
		/// </summary>
		[global::Android.Runtime.Register ("checkoutOrderAdm", "(Ljava/lang/String;JILjava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;)V", "GetCheckoutOrderAdm_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Handler:Cielo.Sdk.Order.IBaseOrderManagerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void CheckoutOrderAdm (string p0, long p1, int p2, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p3, global::Cielo.Sdk.Order.Payment.IPaymentListener p4);

		/// <summary>
		/// Carries both the map before the listener and the String after it, making the listener
		/// the fifth of six parameters.
		/// </summary>
		[global::Android.Runtime.Register ("checkoutOrderAdm", "(Ljava/lang/String;JILjava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;Ljava/lang/String;)V", "GetCheckoutOrderAdm_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_Handler:Cielo.Sdk.Order.IBaseOrderManagerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void CheckoutOrderAdm (string p0, long p1, int p2, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p3, global::Cielo.Sdk.Order.Payment.IPaymentListener p4, string p5);

		/// <summary>
		/// Same four-overload pattern as checkoutOrderAdm under the Java name checkoutOrderBnk.
		/// Only the registered method name and its handler names differ.
		/// </summary>
		[global::Android.Runtime.Register ("checkoutOrderBnk", "(Ljava/lang/String;JILcielo/sdk/order/payment/PaymentListener;)V", "GetCheckoutOrderBnk_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Handler:Cielo.Sdk.Order.IBaseOrderManagerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void CheckoutOrderBnk (string p0, long p1, int p2, global::Cielo.Sdk.Order.Payment.IPaymentListener p3);

		/// <summary>
		/// Trailing String after the listener, matching the Adm variant.
		/// </summary>
		[global::Android.Runtime.Register ("checkoutOrderBnk", "(Ljava/lang/String;JILcielo/sdk/order/payment/PaymentListener;Ljava/lang/String;)V", "GetCheckoutOrderBnk_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_Handler:Cielo.Sdk.Order.IBaseOrderManagerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void CheckoutOrderBnk (string p0, long p1, int p2, global::Cielo.Sdk.Order.Payment.IPaymentListener p3, string p4);

		/// <summary>
		/// Map before the listener, matching the Adm variant.
		/// </summary>
		[global::Android.Runtime.Register ("checkoutOrderBnk", "(Ljava/lang/String;JILjava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;)V", "GetCheckoutOrderBnk_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Handler:Cielo.Sdk.Order.IBaseOrderManagerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void CheckoutOrderBnk (string p0, long p1, int p2, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p3, global::Cielo.Sdk.Order.Payment.IPaymentListener p4);

		/// <summary>
		/// Map and trailing String together, matching the Adm variant.
		/// </summary>
		[global::Android.Runtime.Register ("checkoutOrderBnk", "(Ljava/lang/String;JILjava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;Ljava/lang/String;)V", "GetCheckoutOrderBnk_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_Handler:Cielo.Sdk.Order.IBaseOrderManagerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void CheckoutOrderBnk (string p0, long p1, int p2, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p3, global::Cielo.Sdk.Order.Payment.IPaymentListener p4, string p5);

		/// <summary>
		/// Store variant with signatures identical to Adm and Bnk. The name string in the attribute
		/// is all that separates the three, so it must match the Java method exactly.
		/// </summary>
		[global::Android.Runtime.Register ("checkoutOrderStore", "(Ljava/lang/String;JILcielo/sdk/order/payment/PaymentListener;)V", "GetCheckoutOrderStore_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Handler:Cielo.Sdk.Order.IBaseOrderManagerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void CheckoutOrderStore (string p0, long p1, int p2, global::Cielo.Sdk.Order.Payment.IPaymentListener p3);

		/// <summary>
		/// Trailing String after the listener, as in the other two families.
		/// </summary>
		[global::Android.Runtime.Register ("checkoutOrderStore", "(Ljava/lang/String;JILcielo/sdk/order/payment/PaymentListener;Ljava/lang/String;)V", "GetCheckoutOrderStore_Ljava_lang_String_JILcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_Handler:Cielo.Sdk.Order.IBaseOrderManagerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void CheckoutOrderStore (string p0, long p1, int p2, global::Cielo.Sdk.Order.Payment.IPaymentListener p3, string p4);

		/// <summary>
		/// Map before the listener.
		/// </summary>
		[global::Android.Runtime.Register ("checkoutOrderStore", "(Ljava/lang/String;JILjava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;)V", "GetCheckoutOrderStore_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Handler:Cielo.Sdk.Order.IBaseOrderManagerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void CheckoutOrderStore (string p0, long p1, int p2, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p3, global::Cielo.Sdk.Order.Payment.IPaymentListener p4);

		/// <summary>
		/// Map before the listener and a String after it.
		/// </summary>
		[global::Android.Runtime.Register ("checkoutOrderStore", "(Ljava/lang/String;JILjava/util/HashMap;Lcielo/sdk/order/payment/PaymentListener;Ljava/lang/String;)V", "GetCheckoutOrderStore_Ljava_lang_String_JILjava_util_HashMap_Lcielo_sdk_order_payment_PaymentListener_Ljava_lang_String_Handler:Cielo.Sdk.Order.IBaseOrderManagerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void CheckoutOrderStore (string p0, long p1, int p2, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p3, global::Cielo.Sdk.Order.Payment.IPaymentListener p4, string p5);

		/// <summary>
		/// Takes a single String and returns a cielo/orders/domain/Order as the managed Order
		/// wrapper directly, with no listener involved.
		/// </summary>
		[global::Android.Runtime.Register ("createDraftOrder", "(Ljava/lang/String;)Lcielo/orders/domain/Order;", "GetCreateDraftOrder_Ljava_lang_String_Handler:Cielo.Sdk.Order.IBaseOrderManagerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		global::Cielo.Orders.Domain.Order CreateDraftOrder (string p0);

		/// <summary>
		/// Takes a long and two Strings and returns a cielo/orders/aidl/ParcelableOrder, the same
		/// return type as RetrieveOrderById.
		/// </summary>
		[global::Android.Runtime.Register ("findOrder", "(JLjava/lang/String;Ljava/lang/String;)Lcielo/orders/aidl/ParcelableOrder;", "GetFindOrder_JLjava_lang_String_Ljava_lang_String_Handler:Cielo.Sdk.Order.IBaseOrderManagerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		global::Cielo.Orders.Aidl.ParcelableOrder FindOrder (long p0, string p1, string p2);

		/// <summary>
		/// The Java return type is java.lang.Boolean, surfaced as the reference type
		/// Java.Lang.Boolean rather than C# bool. Callers read its value through the wrapper and,
		/// since it is a reference, should allow for null.
		/// </summary>
		[global::Android.Runtime.Register ("placeOrder", "(Lcielo/orders/domain/Order;)Ljava/lang/Boolean;", "GetPlaceOrder_Lcielo_orders_domain_Order_Handler:Cielo.Sdk.Order.IBaseOrderManagerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		global::Java.Lang.Boolean PlaceOrder (global::Cielo.Orders.Domain.Order p0);

		/// <summary>
		/// Signature ()V: no arguments and no return value. Like Unbind, it takes nothing at all.
		/// </summary>
		[global::Android.Runtime.Register ("refreshOrdersFromServer", "()V", "GetRefreshOrdersFromServerHandler:Cielo.Sdk.Order.IBaseOrderManagerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void RefreshOrdersFromServer ();

		/// <summary>
		/// Looks up by one String and returns the same ParcelableOrder type as FindOrder.
		/// </summary>
		[global::Android.Runtime.Register ("retrieveOrderById", "(Ljava/lang/String;)Lcielo/orders/aidl/ParcelableOrder;", "GetRetrieveOrderById_Ljava_lang_String_Handler:Cielo.Sdk.Order.IBaseOrderManagerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		global::Cielo.Orders.Aidl.ParcelableOrder RetrieveOrderById (string p0);

		/// <summary>
		/// Takes two Java ints (II in the signature) and returns a ResultOrders object rather than
		/// a list of orders.
		/// </summary>
		[global::Android.Runtime.Register ("retrieveOrders", "(II)Lcielo/orders/domain/ResultOrders;", "GetRetrieveOrders_IIHandler:Cielo.Sdk.Order.IBaseOrderManagerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		global::Cielo.Orders.Domain.ResultOrders RetrieveOrders (int p0, int p1);

		/// <summary>
		/// The Java return type is java.util.List, exposed here as an IList of the PrimaryProduct
		/// wrapper. Unlike the other lookups, it requires a Context.
		/// </summary>
		[global::Android.Runtime.Register ("retrievePaymentType", "(Landroid/content/Context;)Ljava/util/List;", "GetRetrievePaymentType_Landroid_content_Context_Handler:Cielo.Sdk.Order.IBaseOrderManagerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		global::System.Collections.Generic.IList<global::Cielo.Orders.Domain.Product.PrimaryProduct> RetrievePaymentType (global::Android.Content.Context p0);

		/// <summary>
		/// Pairs by name with Bind but takes no arguments and has no listener, so nothing is
		/// reported back to the caller.
		/// </summary>
		[global::Android.Runtime.Register ("unbind", "()V", "GetUnbindHandler:Cielo.Sdk.Order.IBaseOrderManagerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		void Unbind ();

		/// <summary>
		/// Same shape as PlaceOrder: an Order in, and a boxed Java.Lang.Boolean out rather than a
		/// C# bool.
		/// </summary>
		[global::Android.Runtime.Register ("updateOrder", "(Lcielo/orders/domain/Order;)Ljava/lang/Boolean;", "GetUpdateOrder_Lcielo_orders_domain_Order_Handler:Cielo.Sdk.Order.IBaseOrderManagerInvoker, FenteDex.PosCardAndroid.CieloLioV2_OrderMannager")]
		global::Java.Lang.Boolean UpdateOrder (global::Cielo.Orders.Domain.Order p0);

	}
}
