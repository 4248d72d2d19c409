using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenteDex.PosCardAndroid.Model
{
    /// <summary>
    /// Turnos de caixa e os bicos que cada um atende (Multi-Caixa)
    /// </summary>
    [Table("Turnos")]
    public class Turnos
    {
        [Key]
        [StringLength(3)]
        public string Código { get; set; }

        /// <summary>
        /// Bicos do turno separados por ';' (vazio ou nulo = todos, "*" = nenhum)
        /// </summary>
        [Column(TypeName = "ntext")]
        public string MultiCaixa_Bicos { get; set; }
    }
}
