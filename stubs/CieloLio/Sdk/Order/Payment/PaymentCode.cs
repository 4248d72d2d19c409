// Java side of the enum cielo.sdk.order.payment.PaymentCode (stand-in): the payment kinds, each with its code.
using Java.Interop;

namespace CieloLio.Sdk.Order.Payment
{
	[JavaClass ("cielo/sdk/order/payment/PaymentCode")]
	public sealed class PaymentCode : JavaEnum
	{
		public static readonly PaymentCode CARTAO_LOJA_AVISTA = new PaymentCode ();
		public static readonly PaymentCode CARTAO_LOJA_PARCELADO = new PaymentCode ();
		public static readonly PaymentCode CARTAO_LOJA_PARCELADO_LOJA = new PaymentCode ();
		public static readonly PaymentCode CREDITO_AVISTA = new PaymentCode ();
		public static readonly PaymentCode CREDITO_PARCELADO_ADM = new PaymentCode ();
		public static readonly PaymentCode CREDITO_PARCELADO_BNCO = new PaymentCode ();
		public static readonly PaymentCode CREDITO_PARCELADO_LOJA = new PaymentCode ();
		public static readonly PaymentCode DEBITO_AVISTA = new PaymentCode ();
		public static readonly PaymentCode DEBITO_PREDATADO = new PaymentCode ();
		public static readonly PaymentCode PRE_AUTORIZACAO = new PaymentCode ();
		public static readonly PaymentCode VISAVALE_ALIMENTACAO = new PaymentCode ();
		public static readonly PaymentCode VISAVALE_REFEICAO = new PaymentCode ();
		public static readonly PaymentCode VOUCHER_ALIMENTACAO = new PaymentCode ();
		public static readonly PaymentCode VOUCHER_REFEICAO = new PaymentCode ();

		/// <summary>The stand-in terminal's code of the kind: its place among the constants, from 1.</summary>
		public long GetCode () => Ordinal () + 1;
	}
}
