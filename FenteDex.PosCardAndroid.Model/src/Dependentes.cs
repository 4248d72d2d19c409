/*
 * Maps a dependent record to the Dependentes table through Entity Framework data annotations,
 * linked to one Clientes entity and to many C013_CartoesFidelidade rows.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenteDex.PosCardAndroid.Model
{
    [Table("Dependentes")]
    public class Dependentes
    {
        [StringLength(6)]
        public string Cliente { get; set; }

        [StringLength(60)]
        public string Nome { get; set; }

        [StringLength(9)]
        public string Placa { get; set; }

        [StringLength(60)]
        public string Veículo { get; set; }

        /// <summary>
        /// No attribute marks a key here, so Entity Framework's naming convention picks ID unless
        /// it is configured otherwise.
        /// </summary>
        public int ID { get; set; }

        [StringLength(30)]
        public string Senha { get; set; }

        public bool Arquivo_Morto { get; set; }

        public virtual ICollection<C013_CartoesFidelidade> C013_CartoesFidelidade { get; set; }

        public virtual Clientes Clientes { get; set; }

        public Dependentes()
        {
            // Starts the collection empty so a new instance can be added to without a null check.
            C013_CartoesFidelidade = new HashSet<C013_CartoesFidelidade>();
        }
    }
}
