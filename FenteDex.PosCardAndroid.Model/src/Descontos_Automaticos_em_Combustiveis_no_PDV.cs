/*
 * Entity Framework entity with one row per product, mapped to a table whose name has spaces and
 * accents, given verbatim in the Table attribute.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenteDex.PosCardAndroid.Model
{
    [Table("Descontos Automáticos em Combustíveis no PDV")]
    public class Descontos_Automáticos_em_Combustíveis_no_PDV
    {
        /// <summary>
        /// The product text, at most 60 characters, is the primary key.
        /// </summary>
        [Key]
        [StringLength(60)]
        public string Produto { get; set; }

        public double? Valor_A_Prazo { get; set; }

        public double? Valor_A_Vista { get; set; }

        public double? Valor_Cupom_Complementar { get; set; }

        public double? Valor_Vale_Frete { get; set; }
    }
}
