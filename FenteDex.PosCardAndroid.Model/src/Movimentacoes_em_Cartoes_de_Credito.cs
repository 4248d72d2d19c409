/*
 * Maps one row of the "Movimentações em Cartões de Crédito" table to an object. It holds the key,
 * a run of nullable dates, identifiers and amounts, and string fields capped by StringLength. Six
 * navigation properties link it to other entities. Of these, only the T006 link names its foreign
 * key column by attribute.
 */
namespace FenteDex.PosCardAndroid.Model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    [Table("Movimentações em Cartões de Crédito")]
    public class Movimentações_em_Cartões_de_Crédito
    {
        [Key()]
        public int Código { get; set; }
        [StringLength(3)]
        public string Caixa { get; set; }
        public Nullable<int> Cartão { get; set; }
        public Nullable<int> Código_Venda { get; set; }
        public Nullable<System.DateTime> Data_Abertura { get; set; }
        public Nullable<System.DateTime> Data_Compensado { get; set; }
        public Nullable<System.DateTime> Data_Factory { get; set; }
        public Nullable<System.DateTime> Data_Fechamento { get; set; }
        public Nullable<System.DateTime> Data_Movimento { get; set; }
        public Nullable<System.DateTime> Data_Vencimento { get; set; }
        public Nullable<int> Dias_Factory { get; set; }
        [StringLength(6)]
        public string Factory { get; set; }
        public Nullable<int> Número_Cupom_Fiscal { get; set; }
        [StringLength(12)]
        public string Plano_Conta { get; set; }
        [StringLength(20)]
        public string Origem { get; set; }
        public Nullable<int> Remessa { get; set; }
        /// <summary>
        /// Valor, Valor_Juros_Factory and Valor_Líquido_Factory are stored independently; no code
        /// here derives one from the others.
        /// </summary>
        [Column(TypeName = "money")]
        public Nullable<decimal> Valor { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> Valor_Juros_Factory { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> Valor_Líquido_Factory { get; set; }
        /// <summary>
        /// IsSelecionar, IsParcela and NumParcela are non-nullable, so a new instance starts with
        /// false, false and 0.
        /// </summary>
        public bool IsSelecionar { get; set; }
        [StringLength(3)]
        public string Conta_Corrente { get; set; }
        [StringLength(12)]
        public string Plano_Conta_Juros { get; set; }
        public Nullable<int> T006_ID { get; set; }
        [StringLength(8)]
        public string Placa { get; set; }
        public Nullable<int> KM { get; set; }
        [StringLength(50)]
        public string Motorista { get; set; }
        public Nullable<double> Media { get; set; }
        [StringLength(50)]
        public string Carro { get; set; }
        public Nullable<double> Peso { get; set; }
        public bool IsParcela { get; set; }
        public Nullable<int> IDGestao { get; set; }
        [StringLength(20)]
        public string CodigoNSU { get; set; }
        [StringLength(20)]
        public string CodigoAUT { get; set; }
        public int NumParcela { get; set; }
        [StringLength(6)]
        public string IDFuncionario { get; set; }
        public Nullable<bool> IsPDVChecked { get; set; }
    
        public virtual Cartões_de_Crédito Cartões_de_Crédito { get; set; }
        public virtual Contas_Correntes Contas_Correntes { get; set; }
        public virtual Funcionários Funcionários { get; set; }
        /// <summary>
        /// Two properties point to Plano_de_Contas. Neither carries a ForeignKey attribute, so
        /// which of Plano_Conta or Plano_Conta_Juros each uses is not declared in this class.
        /// </summary>
        public virtual Plano_de_Contas Plano_de_Contas { get; set; }
        public virtual Plano_de_Contas Plano_de_Contas1 { get; set; }
        /// <summary>
        /// ForeignKey ties this navigation to the nullable T006_ID, which makes the link optional:
        /// a null T006_ID means no related T006 row.
        /// </summary>
        [ForeignKey("T006_ID")]
        public virtual T006_CupomNominalPorMovimento T006_CupomNominalPorMovimento { get; set; }
    }
}
