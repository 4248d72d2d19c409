/*
 * Pairs a card, through ID_Cartao and Cartões_de_Crédito, with a required TEF product name of up
 * to 30 characters. Without a [Table] attribute, its table name follows convention.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenteDex.PosCardAndroid.Model
{
    public class R011_Cartao_TEF
    {
        public int ID_Cartao { get; set; }
        [Required]
        [StringLength(30)]
        public string R011_ProdutoTef { get; set; }
        [Key]
        public int R011_ID { get; set; }

        public virtual Cartões_de_Crédito Cartões_de_Crédito { get; set; }
    }
}
