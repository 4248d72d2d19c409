/*
 * Maps one row of the "Movimentações em Vendas" table onto an object. It carries product,
 * document, tax, customer and pricing data, along with four optional links to related entities.
 * Amounts are split across two numeric types. Quantities, rates and many values are nullable
 * double, while money columns are decimal and are nullable in some fields and not in others. The
 * class also implements ICloneable through a shallow memberwise copy, so a copy shares its
 * reference-typed members with the source.
 */
namespace FenteDex.PosCardAndroid.Model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    /// <summary>
    /// ICloneable is met by the Clone method at the end of the class.
    /// </summary>
    [Table("Movimentações em Vendas")]
    public class Movimentações_em_Vendas : ICloneable
    {
        [Key()]
        public int Código { get; set; }
        [StringLength(3)]
        public string Caixa { get; set; }
        public Nullable<int> Código_ECF { get; set; }
        /// <summary>
        /// Required makes validation reject a null, empty or whitespace-only Código_Produto.
        /// StringLength separately caps it at 14 characters. IAT, IPPT and Unidade below follow the
        /// same two rules with their own lengths.
        /// </summary>
        [StringLength(14)]
        [Required]
        public string Código_Produto { get; set; }
        public Nullable<int> Código_Venda { get; set; }
        public Nullable<bool> Cupom_Complementar { get; set; }
        public Nullable<System.DateTime> Data_Abertura { get; set; }
        public Nullable<System.DateTime> Data_Fechamento { get; set; }
        public Nullable<System.DateTime> Data_Movimento { get; set; }
        [StringLength(60)]
        public string Descrição { get; set; }
        public Nullable<bool> ECF { get; set; }
        public Nullable<bool> Estornado { get; set; }
        [StringLength(10)]
        public string Forma_Pagto { get; set; }
        [StringLength(6)]
        public string Funcionário { get; set; }
        public Nullable<System.DateTime> Hora_Movimento { get; set; }
        public Nullable<int> Número_Cupom_Fiscal { get; set; }
        public Nullable<int> Número_Documento { get; set; }
        /// <summary>
        /// Qtde and the Valor_ amounts here are nullable double, not decimal. Combining them with
        /// the decimal money fields further down needs an explicit cast, because C# has no implicit
        /// conversion between double and decimal.
        /// </summary>
        public Nullable<double> Qtde { get; set; }
        [StringLength(3)]
        public string Tanque { get; set; }
        public Nullable<bool> Terceiros { get; set; }
        [StringLength(1)]
        public string Tipo { get; set; }
        public Nullable<bool> Transferência { get; set; }
        public Nullable<double> Valor_Acrescimo { get; set; }
        public Nullable<double> Valor_Comissão { get; set; }
        public Nullable<double> Valor_Desconto { get; set; }
        public Nullable<double> Valor_Custo { get; set; }
        public Nullable<double> Valor_Venda { get; set; }
        public Nullable<bool> NF { get; set; }
        public Nullable<int> Número_NF { get; set; }
        public Nullable<bool> Automação { get; set; }
        public Nullable<int> Código_Ítem { get; set; }
        [StringLength(2)]
        public string Situação_Tributária { get; set; }
        public Nullable<double> Alíquota { get; set; }
        /// <summary>
        /// Data_ECF is a non-nullable DateTime, so on a new instance it holds DateTime.MinValue
        /// until it is set.
        /// </summary>
        public System.DateTime Data_ECF { get; set; }
        [StringLength(6)]
        public string Cliente { get; set; }
        [StringLength(18)]
        public string CPF_CNPJ { get; set; }
        [StringLength(10)]
        public string Placa { get; set; }
        public Nullable<double> ValorDiferencaArredondamento { get; set; }
        /// <summary>
        /// LeituraDoEncerrante, like the Is flags in this class, is non-nullable and starts at 0 or
        /// false rather than null.
        /// </summary>
        public double LeituraDoEncerrante { get; set; }
        [StringLength(1)]
        [Required]
        public string IAT { get; set; }
        [StringLength(1)]
        [Required]
        public string IPPT { get; set; }
        [StringLength(6)]
        [Required]
        public string Unidade { get; set; }
        public Nullable<int> CCF { get; set; }
        public Nullable<int> GNF { get; set; }
        public bool IsEstornado { get; set; }
        [StringLength(100)]
        public string NomeDoCliente { get; set; }
        public Nullable<double> ValorAcrescimoNoItem { get; set; }
        public Nullable<double> ValorDescontoNoItem { get; set; }
        [StringLength(20)]
        public string TotalizadorParcial { get; set; }
        public bool IsServico { get; set; }
        public bool IsCanceladoAntesDeTotalizado { get; set; }
        /// <summary>
        /// Valor_Unitario, ValorCOFINS, ValorPIS, ValorUnitarioClienteEspecial and
        /// ValorTotalImpostos are non-nullable decimals, so they default to 0. The tax totals split
        /// by sphere further down are nullable instead. Nothing in this class keeps the total equal
        /// to the sum of those parts.
        /// </summary>
        [Column(TypeName = "money")]
        public decimal Valor_Unitario { get; set; }
        [StringLength(2)]
        public string NFConsumidor_Modelo { get; set; }
        [StringLength(3)]
        public string NFConsumidor_Serie { get; set; }
        [StringLength(2)]
        public string NFConsumidor_SubSerie { get; set; }
        [Column(TypeName = "money")]
        public decimal ValorCOFINS { get; set; }
        [Column(TypeName = "money")]
        public decimal ValorPIS { get; set; }
        [StringLength(14)]
        public string IDProduto { get; set; }
        [StringLength(20)]
        public string IDIdentFID { get; set; }
        [StringLength(2)]
        public string CST_ICMS { get; set; }
        [StringLength(2)]
        public string CST_PISCOFINS { get; set; }
        public Nullable<double> Aliquota_PIS { get; set; }
        public Nullable<double> Aliquota_COFINS { get; set; }
        public Nullable<double> Aliquota_IPI { get; set; }
        public Nullable<double> Aliquota_ICMS_ST { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> BaseDeCalculo_ICMS { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> BaseDeCalculo_ICMS_ST { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> BaseDeCalculo_PIS { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> BaseDeCalculo_COFINS { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> Valor_ICMS { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> Valor_ICMS_ST { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> Valor_IPI { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> ValorDePauta { get; set; }
        public Nullable<double> TaxaDoICMSDePauta { get; set; }
        [StringLength(6)]
        public string S010_ID { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> BC_IPI { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> VL_Frete { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> VL_Seguro { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> VL_Outras { get; set; }
        public Nullable<bool> IsMovimentacaoFisicaDoEstoque { get; set; }
        [StringLength(2)]
        public string CST_COFINS { get; set; }
        public bool IsClienteEspecial { get; set; }
        [Column(TypeName = "money")]
        public decimal ValorUnitarioClienteEspecial { get; set; }
        [StringLength(6)]
        public string IDClienteEspecial { get; set; }
        [Column(TypeName = "money")]
        public decimal ValorTotalImpostos { get; set; }
        public Nullable<double> Valor_Acrescimo_SemRateio { get; set; }
        public Nullable<double> Valor_Desconto_SemRateio { get; set; }
        public bool IsNFAvulsa { get; set; }
        public Nullable<bool> IsChecked { get; set; }
        public Nullable<bool> IsPDVSpooling { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> ValorTotalImpostos_Federal { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> ValorTotalImpostos_Estadual { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> ValorTotalImpostos_Municipal { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> ValorTotalImpostos_Importacao { get; set; }
        public bool IsNFTerceiro { get; set; }
        public Nullable<bool> IsPDVChecked { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> ValorUnitarioTerceiro { get; set; }
    
        /// <summary>
        /// These navigation properties are virtual so that a proxy can override them. None has a
        /// ForeignKey attribute, so the columns they pair with are not stated in this class.
        /// </summary>
        public virtual C003_UnidadesDeMedida C003_UnidadesDeMedida { get; set; }
        public virtual Clientes Clientes { get; set; }
        public virtual Impressoras_Fiscais Impressoras_Fiscais { get; set; }
        public virtual S010_CFOP S010_CFOP { get; set; }

        /// <summary>
        /// MemberwiseClone returns a new object of the same runtime type with every field copied
        /// bit for bit. Value fields, including Código, become independent copies, so a clone saved
        /// as a new row still carries the source's key until Código is changed. Strings and the
        /// four navigation objects are shared references, not duplicates. Because strings are
        /// immutable, sharing them is harmless; a change made through a shared navigation object is
        /// seen from both instances.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
