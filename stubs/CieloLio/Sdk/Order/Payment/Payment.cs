// Java side of cielo.sdk.order.payment.Payment (stand-in): a payment that the stand-in terminal approved,
// with its generated authorization and Cielo codes, and what has been refunded of it. Its text is what the
// slip shows: "kind amount xinstallments auth code cielo code [ec code] [refunded amount]".
using System;
using System.Threading;
using Java.Interop;

namespace CieloLio.Sdk.Order.Payment
{
	[JavaClass ("cielo/sdk/order/payment/Payment")]
	public sealed class Payment
	{
		static int lastAuthorization;

		internal Payment (long amount, string kind, int installments, string ec)
		{
			Id = Guid.NewGuid ().ToString ();
			Amount = amount;
			Kind = kind;
			Installments = installments;
			Ec = ec;
			AuthCode = (Interlocked.Increment (ref lastAuthorization) % 1000000).ToString ("D6");
			CieloCode = Guid.NewGuid ().ToString ("N").Substring (0, 12);
		}

		internal readonly string Id, Kind, Ec, AuthCode, CieloCode;
		internal readonly long Amount;
		internal readonly int Installments;
		internal long Refunded;

		internal long Remaining => Amount - Refunded;

		internal Payment Copy () => (Payment) MemberwiseClone ();

		public override string ToString () =>
			$"{Kind ?? "-"} {Amount} x{Installments} auth {AuthCode} cielo {CieloCode}" + (Ec != null ? $" ec {Ec}" : "") + (Refunded > 0 ? $" refunded {Refunded}" : "");
	}
}
