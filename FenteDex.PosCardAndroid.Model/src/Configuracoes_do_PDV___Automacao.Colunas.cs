/*
 * Describes one row of the table named in the other partial declaration: an int key, a required
 * Bomba code of at most three characters, a money amount, two timestamps, a try counter and two
 * short text fields. DateTime values that are never set keep DateTime.MinValue.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenteDex.PosCardAndroid.Model
{
    public partial class Configurações_do_PDV___Automação
    {
        [Key]
        public int Codigo { get; set; }

        [Required]
        [StringLength(3)]
        public string Bomba { get; set; }

        [Column(TypeName = "money")]
        public decimal Valor { get; set; }

        public DateTime DataHoraAgendamento { get; set; }

        public DateTime DataHoraParaReajuste { get; set; }

        public int QtdeDeTentativas { get; set; }

        [StringLength(100)]
        public string MsgRetorno { get; set; }

        [StringLength(100)]
        public string Comando { get; set; }

    }
}
