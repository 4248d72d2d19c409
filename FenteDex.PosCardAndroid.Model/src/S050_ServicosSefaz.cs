/*
 * Entity storing, per row, a required URL of up to 400 characters and a required layout version of
 * up to five characters. The row is identified by UF, model, environment and service columns,
 * which are given column orders 0 to 3.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenteDex.PosCardAndroid.Model;
using Microsoft.EntityFrameworkCore;

namespace FenteDex.PosCardAndroid.Model
{
    public class S050_ServicosSefaz
    {
        [Key]
        [Column(Order = 0)]
        [StringLength(4)]
        public string S050_UF { get; set; }
        [StringLength(2)]
        [Column(Order = 1)]
        public string S050_Modelo { get; set; }
        /// <summary>
        /// DatabaseGenerated None means the application must supply S050_Ambiente rather than have
        /// the database generate it.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column(Order = 2)]
        public short S050_Ambiente { get; set; }
        [Column(Order = 3)]
        [StringLength(30)]
        public string S050_Servico { get; set; }
        [Required]
        [StringLength(400)]
        public string S050_Url { get; set; }
        [Required]
        [StringLength(5)]
        public string S050_VersaoLayout { get; set; }
    }
}
