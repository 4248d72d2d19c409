/*
 * Maps rows that link a product to a CFOP for a given model, with a flag for operations inside the
 * state. The key is R001_ID alone, not the product and CFOP pair.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenteDex.PosCardAndroid.Model
{
    [Table("R001_ProdutosComercializados_CFOP")]
    public class R001_ProdutosComercializados_CFOP
    {
        /// <summary>
        /// It has the same 14-character limit as Produtos.Código, so any product code fits.
        /// </summary>
        [StringLength(14)]
        [Required]
        public string IDProduto { get; set; }
        [Key]
        public int R001_ID { get; set; }
        public bool R001_IsDentroUF { get; set; }
        [Required]
        [StringLength(6)]
        public string S010_ID { get; set; }
        [Required]
        [StringLength(2)]
        public string R001_Modelo { get; set; }

        public virtual Produtos Produtos { get; set; }
        public virtual S010_CFOP S010_CFOP { get; set; }
    }
}
