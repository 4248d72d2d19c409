/*
 * Entity for table T009_Nfe_Retornos that holds the return data for one note id. Each row has
 * request and return timestamps, attempt and print counts, an access key, a protocol and a
 * required two-character model. It also stores binary DANFE, CCe and QR code data with a parameter
 * string, plus a station and an OS user.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenteDex.PosCardAndroid.Model;
using Microsoft.EntityFrameworkCore;

namespace FenteDex.PosCardAndroid.Model
{
    [Table("T009_Nfe_Retornos")]
    public class T009_Nfe_Retornos
    {
        /// <summary>
        /// With DatabaseGenerated None the application must set T009_IDNF itself, and as the key it
        /// allows at most one row per value.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int T009_IDNF { get; set; }
        public int T009_NumeroTentativas { get; set; }
        public System.DateTime T009_DataHora_Solicitacao { get; set; }
        public System.DateTime T009_DataHora_Retorno { get; set; }
        public int T009_NumeroImpressoes { get; set; }
        [StringLength(47)]
        public string T009_ChaveAcesso { get; set; }
        [StringLength(15)]
        public string T009_Protocolo { get; set; }
        public byte[] T009_Danfe { get; set; }
        public byte[] T009_CCe { get; set; }
        [Required]
        [StringLength(2)]
        public string T009_Modelo { get; set; }
        /// <summary>
        /// The QR code is held as raw bytes, while T009_QrCodeParams keeps a separate string of up
        /// to 400 characters.
        /// </summary>
        public byte[] T009_QRCode { get; set; }
        public bool T009_IsContingenciaOffLine { get; set; }
        [StringLength(250)]
        public string T009_Estacao { get; set; }
        [StringLength(40)]
        public string T009_UsuarioSO { get; set; }
        [StringLength(400)]
        public string T009_QrCodeParams { get; set; }
    
        public virtual NotasFiscais_Movimentos NotasFiscais_Movimentos { get; set; }
    }
}
