/*
 * Maps a per-customer, per-product entry. Cliente holds a customer code of up to six characters,
 * the same length as the Clientes key, and Produto holds a required code of up to fourteen, each
 * with a navigation link to the full row.
 */
using System.ComponentModel.DataAnnotations;

namespace FenteDex.PosCardAndroid.Model
{
    public partial class Clientes___Valores_Personalizados
    {
        [Key]
        public int Código { get; set; }
        [StringLength(6)]
        public string Cliente { get; set; }
        [Required]
        [StringLength(14)]
        public string Produto { get; set; }
        public double? Valor { get; set; }
        public int? TipoValor { get; set; }
        [Required]
        [StringLength(30)]
        public string TipoFP { get; set; }

        public virtual Clientes Clientes { get; set; }
        public virtual Produtos Produtos { get; set; }

        public int? IDGrupoCliente { get; set; }
    }
}
