/*
 * Entity for table T038_PreVenda with no navigation properties. Each row stores two required
 * product strings, a one-character type, a quantity, two Encerrante readings, and unit and sale
 * values in money columns. It also holds the movement date and time, plus optional sale, employee,
 * identifier, document, KM and plate fields and the three-character IDBico, IDBomba and IDTanque
 * codes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenteDex.PosCardAndroid.Model;
using Microsoft.EntityFrameworkCore;

namespace FenteDex.PosCardAndroid.Model
{
    [Table("T038_PreVenda")]
    public class T038_PreVenda
    {
        [Key]
        public int T038_ID { get; set; }
        [Required]
        [StringLength(14)]
        public string T038_CodigoProduto { get; set; }
        [Required]
        [StringLength(14)]
        public string T038_IDProduto { get; set; }
        [Required]
        [StringLength(1)]
        public string T038_Tipo { get; set; }
        /// <summary>
        /// Qtde and both Encerrante values are nullable doubles, so a row may carry any one of them
        /// without the others.
        /// </summary>
        public Nullable<double> T038_Qtde { get; set; }
        public Nullable<double> T038_EncerranteInicial { get; set; }
        public Nullable<double> T038_Encerrante { get; set; }
        [Column(TypeName = "money")]
        public decimal T038_ValorUnitario { get; set; }
        [Column(TypeName = "money")]
        public decimal T038_ValorVenda { get; set; }
        /// <summary>
        /// Date and time are kept in two separate nullable DateTime columns rather than one.
        /// </summary>
        public Nullable<System.DateTime> T038_DataMovimento { get; set; }
        public Nullable<System.DateTime> T038_HoraMovimento { get; set; }
        /// <summary>
        /// T038_IsVenda is a nullable bool with three states: true, false and not set.
        /// </summary>
        public Nullable<bool> T038_IsVenda { get; set; }
        [StringLength(1)]
        public string T038_TipoDeUso { get; set; }
        public Nullable<int> T038_IDVenda { get; set; }
        [StringLength(6)]
        public string T038_IDFuncionario { get; set; }
        [StringLength(20)]
        public string T038_IDIdentFID { get; set; }
        [StringLength(20)]
        public string T038_CPFCNPJ { get; set; }
        public Nullable<double> T038_KM { get; set; }
        [StringLength(10)]
        public string T038_Placa { get; set; }
        [StringLength(3)]
        public string T038_IDBico { get; set; }
        [StringLength(3)]
        public string T038_IDBomba { get; set; }
        [StringLength(3)]
        public string T038_IDTanque { get; set; }
    }
}
