/*
 * Maps a named-receipt row to an Entity Framework entity that holds only customer, address,
 * contact and vehicle columns under an int key, with no navigation properties. Every text column
 * has a length limit except EMail, which is an unbounded ntext column.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenteDex.PosCardAndroid.Model
{
    [Table("Cupons Nominais")]
    public class Cupons_Nominais
    {
        /// <summary>
        /// By Entity Framework convention this int key is database-generated, so inserts take their
        /// value from the database.
        /// </summary>
        [Key]
        public int Código { get; set; }
        [StringLength(12)]
        public string Carro { get; set; }
        /// <summary>
        /// CPF_CGC holds at most 18 characters, and nothing here enforces any format.
        /// </summary>
        [StringLength(18)]
        public string CPF_CGC { get; set; }
        public Nullable<System.DateTime> Data { get; set; }
        [StringLength(100)]
        public string Endereço { get; set; }
        [StringLength(15)]
        public string IE { get; set; }
        /// <summary>
        /// KM is a string of up to 8 characters here, while Contas_a_Receber stores KM as a
        /// nullable int, so copying between them needs a conversion that can fail on non-numeric
        /// text.
        /// </summary>
        [StringLength(8)]
        public string KM { get; set; }
        [StringLength(37)]
        public string Motorista { get; set; }
        [StringLength(100)]
        public string Nome { get; set; }
        [StringLength(8)]
        public string Placa { get; set; }
        [StringLength(60)]
        public string Bairro { get; set; }
        [StringLength(10)]
        public string CEP { get; set; }
        [StringLength(15)]
        public string Telefone { get; set; }
        [StringLength(60)]
        public string Município { get; set; }
        [StringLength(2)]
        public string UF { get; set; }
        [StringLength(10)]
        public string Numero { get; set; }
        [StringLength(60)]
        public string Complemento { get; set; }
        [Column(TypeName = "ntext")]
        public string EMail { get; set; }
    }
}
