/*
 * Entity for table T012_ImagemDosMeiosDeTrocoUtilizados with the same column layout as
 * T011_ImagemDosMeiosDePagtoUtilizados. Each row carries an amount, a percentage, history text, a
 * timestamp and a reversal flag, along with the same optional ids and the same three navigations.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenteDex.PosCardAndroid.Model;
using Microsoft.EntityFrameworkCore;

namespace FenteDex.PosCardAndroid.Model
{
    [Table("T012_ImagemDosMeiosDeTrocoUtilizados")]
    public class T012_ImagemDosMeiosDeTrocoUtilizados
    {
        public Nullable<int> IDCaixa { get; set; }
        public Nullable<int> IDECF { get; set; }
        public Nullable<int> IDVenda { get; set; }
        public Nullable<int> T012_CCF { get; set; }
        public Nullable<int> T012_COO { get; set; }
        [Key]
        public int T012_ID { get; set; }
        public System.DateTime T012_DataHoraMovimento { get; set; }
        [StringLength(30)]
        [Required]
        public string T012_FormaDePagto { get; set; }
        public Nullable<int> T012_GNF { get; set; }
        /// <summary>
        /// Unlike T011_Historico, this field uses plain [Required], so data-annotation validation
        /// rejects an empty or whitespace-only history as well as null. Some text must be supplied
        /// before validation passes.
        /// </summary>
        [Required]
        [Column(TypeName = "ntext")]
        public string T012_Historico { get; set; }
        public bool T012_IsEstornado { get; set; }
        public double T012_Percentual { get; set; }
        [Column(TypeName = "money")]
        public decimal T012_Valor { get; set; }
    
        public virtual Códigos_de_Vendas Códigos_de_Vendas { get; set; }
        public virtual Impressoras_Fiscais Impressoras_Fiscais { get; set; }
        public virtual Movimentações Movimentações { get; set; }
    }
}
