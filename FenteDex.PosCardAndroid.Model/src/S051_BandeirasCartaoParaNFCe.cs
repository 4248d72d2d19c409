/*
 * Entity for table S051_BandeirasCartaoParaNFCe with a two-character string key and a required
 * description of up to 30 characters. It holds the collection of Cartões_de_Crédito rows that
 * refer to it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenteDex.PosCardAndroid.Model;
using Microsoft.EntityFrameworkCore;

namespace FenteDex.PosCardAndroid.Model
{
    [Table("S051_BandeirasCartaoParaNFCe")]
    public class S051_BandeirasCartaoParaNFCe
    {
        /// <summary>
        /// The collection starts empty, so additions to a new instance need no null check.
        /// </summary>
        public S051_BandeirasCartaoParaNFCe()
        {
            this.Cartões_de_Crédito = new HashSet<Cartões_de_Crédito>();
        }
    
        [Required]
        [StringLength(30)]
        public string S051_Descricao { get; set; }
        [Key]
        [StringLength(2)]
        public string S051_ID { get; set; }
    
        public virtual ICollection<Cartões_de_Crédito> Cartões_de_Crédito { get; set; }
    }
}
