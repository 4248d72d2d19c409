/*
 * Entity for table T011_ImagemDosMeiosDePagtoUtilizados. Each row records a payment-form entry
 * with an amount, a percentage, history text, a timestamp and a reversal flag. It optionally
 * carries IDCaixa, IDECF, IDVenda and counter values, with navigations to Movimentações,
 * Impressoras_Fiscais and Códigos_de_Vendas.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenteDex.PosCardAndroid.Model;
using Microsoft.EntityFrameworkCore;

namespace FenteDex.PosCardAndroid.Model
{
    [Table("T011_ImagemDosMeiosDePagtoUtilizados")]
    public class T011_ImagemDosMeiosDePagtoUtilizados
    {
        public Nullable<int> IDCaixa { get; set; }
        public Nullable<int> IDECF { get; set; }
        public Nullable<int> IDVenda { get; set; }
        public Nullable<int> T011_CCF { get; set; }
        public Nullable<int> T011_COO { get; set; }
        [Key]
        public int T011_ID { get; set; }
        public System.DateTime T011_DataHoraMovimento { get; set; }
        [StringLength(30)]
        [Required]
        public string T011_FormaDePagto { get; set; }
        public Nullable<int> T011_GNF { get; set; }
        /// <summary>
        /// AllowEmptyStrings lets validation accept an empty history while still rejecting null. A
        /// caller with no text should therefore store an empty string rather than leave the field
        /// null.
        /// </summary>
        [Required(AllowEmptyStrings=true)]
        [Column(TypeName = "ntext")]
        public string T011_Historico { get; set; }
        public bool T011_IsEstornado { get; set; }
        public double T011_Percentual { get; set; }
        [Column(TypeName = "money")]
        public decimal T011_Valor { get; set; }
    
        public virtual Códigos_de_Vendas Códigos_de_Vendas { get; set; }
        public virtual Impressoras_Fiscais Impressoras_Fiscais { get; set; }
        public virtual Movimentações Movimentações { get; set; }
    }
}
