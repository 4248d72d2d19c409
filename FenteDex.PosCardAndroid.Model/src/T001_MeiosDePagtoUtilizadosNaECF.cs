/*
 * Entity for table T001_MeiosDePagtoUtilizadosNaECF that records one payment amount per row. Each
 * row has a required form-of-payment string, a required two-character denomination, a movement
 * date and a reversal flag, and is linked to Impressoras_Fiscais and Códigos_de_Vendas.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenteDex.PosCardAndroid.Model;
using Microsoft.EntityFrameworkCore;

namespace FenteDex.PosCardAndroid.Model
{
    [Table("T001_MeiosDePagtoUtilizadosNaECF")]
    public class T001_MeiosDePagtoUtilizadosNaECF
    {
        public int IDECF { get; set; }
        /// <summary>
        /// IDECF is a non-nullable int, while IDVenda and the three counters below are nullable. A
        /// row therefore always carries an IDECF value but may lack the others.
        /// </summary>
        public Nullable<int> IDVenda { get; set; }
        [Key]
        public int T001_ID { get; set; }
        public Nullable<int> T001_COO { get; set; }
        public Nullable<int> T001_CCF { get; set; }
        public Nullable<int> T001_GNF { get; set; }
        [Required]
        [StringLength(30)]
        public string T001_FormaPagto { get; set; }
        [StringLength(50)]
        public string T001_ComplementoFormaPagto { get; set; }
        [Column(TypeName = "money")]
        public decimal T001_Valor { get; set; }
        [Required]
        [StringLength(2)]
        public string T001_Denominacao { get; set; }
        public System.DateTime T001_DataMovimento { get; set; }
        public bool T001_IsEstornado { get; set; }
    
        public virtual Códigos_de_Vendas Códigos_de_Vendas { get; set; }
        public virtual Impressoras_Fiscais Impressoras_Fiscais { get; set; }
    }
}
