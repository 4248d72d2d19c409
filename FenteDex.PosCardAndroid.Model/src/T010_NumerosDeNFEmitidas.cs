/*
 * Entity for table T010_NumerosDeNFEmitidas with one row per application-assigned integer T010_ID.
 * Each row holds a timestamp, the T010_IsInutilizado flag and an optional six-character IDModelo
 * tied to Modelo___Notas_Fiscais.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenteDex.PosCardAndroid.Model;
using Microsoft.EntityFrameworkCore;

namespace FenteDex.PosCardAndroid.Model
{
    [Table("T010_NumerosDeNFEmitidas")]
    public class T010_NumerosDeNFEmitidas
    {
        /// <summary>
        /// IDModelo has a column order but no [Key]; only T010_ID is marked as the key.
        /// </summary>
        [Column(Order = 0)]
        [StringLength(6)]
        public string IDModelo { get; set; }
        public System.DateTime T010_DataHora { get; set; }
        public bool T010_IsInutilizado { get; set; }
        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int T010_ID { get; set; }
    
        public virtual Modelo___Notas_Fiscais Modelo___Notas_Fiscais { get; set; }
    }
}
