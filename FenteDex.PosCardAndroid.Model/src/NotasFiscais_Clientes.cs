/*
 * Maps one row of the NotasFiscais_Clientes table to an object through data-annotation attributes:
 * [Key] marks the primary key, [StringLength] caps text lengths and [Required] rejects null. The
 * constructor seeds the collection of related NotasFiscais_Movimentos rows.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenteDex.PosCardAndroid.Model
{
    [Table("NotasFiscais_Clientes")]
    public class NotasFiscais_Clientes
    {
        /// <summary>
        /// Starts the collection empty, so callers can add movements to a new client without a null
        /// check.
        /// </summary>
        public NotasFiscais_Clientes()
        {
            this.NotasFiscais_Movimentos = new HashSet<NotasFiscais_Movimentos>();
        }
    
        [Key]
        public int Codigo { get; set; }
        [StringLength(100)]
        public string RazaoSocial { get; set; }
        [Required]
        [StringLength(18)]
        public string CPF_CNPJ { get; set; }
        [StringLength(100)]
        public string Endereco { get; set; }
        [StringLength(60)]
        public string Bairro { get; set; }
        [StringLength(10)]
        public string CEP { get; set; }
        [StringLength(60)]
        public string Municipio { get; set; }
        [StringLength(15)]
        public string Telefone { get; set; }
        /// <summary>
        /// Validation rejects null here but accepts an empty string, so a client with no state
        /// still saves.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(2)]
        public string UF { get; set; }
        [StringLength(15)]
        public string IE { get; set; }
        [StringLength(100)]
        public string Complemento { get; set; }
        [StringLength(20)]
        public string Numero { get; set; }
        [Column(TypeName = "ntext")]
        public string EMail { get; set; }
    
        public virtual ICollection<NotasFiscais_Movimentos> NotasFiscais_Movimentos { get; set; }
    }
}
