/*
 * Entity for table T008_Nfe_Solicitacoes that records a request tied to a NotasFiscais_Movimentos
 * row. Each row holds a timestamp, an attempt count, a type, an error message, an XML payload, a
 * station, an access key, a model, binary DANFE and CCe content, recipients and an OS user name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenteDex.PosCardAndroid.Model;
using Microsoft.EntityFrameworkCore;

namespace FenteDex.PosCardAndroid.Model
{
    [Table("T008_Nfe_Solicitacoes")]
    public class T008_Nfe_Solicitacoes
    {
        /// <summary>
        /// DatabaseGenerated None makes the application supply the key instead of the database, and
        /// T008_Tipo carries the same option.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int T008_IDNF { get; set; }
        public System.DateTime T008_DataHora { get; set; }
        public int T008_NumeroTentativas { get; set; }
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int T008_Tipo { get; set; }
        [StringLength(200)]
        public string T008_MensagemErro { get; set; }
        /// <summary>
        /// The value is stored in an xml column, so SQL Server parses the text on write and rejects
        /// content that is not well-formed XML.
        /// </summary>
        [Column(TypeName = "xml")]
        public string T008_XML { get; set; }
        [Column(Order = 2)]
        [StringLength(250)]
        public string T008_Estacao { get; set; }
        [StringLength(47)]
        public string T008_ChaveAcesso { get; set; }
        public bool T008_IsPrintDANFE { get; set; }
        [StringLength(2)]
        public string T008_Modelo { get; set; }
        public bool T008_IsContingenciaOffLine { get; set; }
        public byte[] T008_Danfe { get; set; }
        public byte[] T008_CCe { get; set; }
        public string T008_Destinatarios { get; set; }
        [StringLength(40)]
        public string T008_UsuarioSO { get; set; }
    
        public virtual NotasFiscais_Movimentos NotasFiscais_Movimentos { get; set; }
    }
}
