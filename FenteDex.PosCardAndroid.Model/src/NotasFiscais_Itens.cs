/*
 * Maps NotasFiscais_Itens rows, each tying a Codigo_NF key and a Codigo_Venda value to one
 * NotasFiscais_Movimentos.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenteDex.PosCardAndroid.Model
{
    [Table("NotasFiscais_Itens")]
    public class NotasFiscais_Itens
    {
        /// <summary>
        /// DatabaseGeneratedOption.None means the database assigns no value, so callers must set it
        /// before insert.
        /// </summary>
        [Column(Order = 0)]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.None)]
        [Key]
        public int Codigo_NF { get; set; }
    
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.None)]
        [Column(Order = 1)]
        public int Codigo_Venda { get; set; }

        public virtual NotasFiscais_Movimentos NotasFiscais_Movimentos { get; set; }
    }
}
