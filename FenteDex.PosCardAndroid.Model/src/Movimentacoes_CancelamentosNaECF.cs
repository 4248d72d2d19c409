/*
 * Maps one cancellation recorded on a fiscal printer: its COO and CCF numbers, time, money amount,
 * required history text and whether it cancels an item. Each cancellation is tied to an
 * Impressoras_Fiscais row and a movement.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenteDex.PosCardAndroid.Model
{
    [Table("Movimentacoes_CancelamentosNaECF")]
    public class Movimentacoes_CancelamentosNaECF
    {
        public int COO { get; set; }
        public System.DateTime DataHora_Movimento { get; set; }

        /// <summary>
        /// As ntext, the history can be any length, but Required makes null or empty text fail
        /// validation.
        /// </summary>
        [Column(TypeName = "ntext")]
        [Required]
        public string Historico { get; set; }
        public Nullable<int> IDCaixa { get; set; }

        [Key]
        public int IDCancelamentoECF { get; set; }
        public int IDECF { get; set; }
        public bool IsCancelamentoDeItemDeCF { get; set; }
        public Nullable<int> S001_ID { get; set; }

        [Column(TypeName = "money")]
        public decimal Valor { get; set; }
        public int CCF { get; set; }
        public Nullable<bool> IsPDVChecked { get; set; }

        public virtual Impressoras_Fiscais Impressoras_Fiscais { get; set; }
        public virtual Movimentações Movimentações { get; set; }
    }
}
