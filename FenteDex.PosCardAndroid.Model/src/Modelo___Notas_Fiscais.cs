/*
 * Maps a row of "Modelo - Notas Fiscais", which describes a fiscal note model with its series,
 * printing flags and cancellation deadline. It links each model to clients, note movements, coupon
 * records and issued note numbers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenteDex.PosCardAndroid.Model
{
    [Table("Modelo - Notas Fiscais")]
    public class Modelo___Notas_Fiscais
    {
        /// <summary>
        /// The six-character Código string is the key, and the caller must supply it.
        /// </summary>
        [StringLength(6)]
        [Key]
        public string Código { get; set; }

        [Required]
        [StringLength(30)]
        public string Descrição { get; set; }
        public Nullable<System.DateTime> Data_Cadastro { get; set; }
        public Nullable<bool> Desativado { get; set; }

        [Required]
        [StringLength(2)]
        public string Modelo { get; set; }

        [Required]
        [StringLength(3)]
        public string Serie { get; set; }
        public bool IsNFEletronica { get; set; }

        /// <summary>
        /// AllowEmptyStrings lets an empty SubSerie pass validation and rejects only null, unlike
        /// the other Required strings here.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(2)]
        public string SubSerie { get; set; }

        /// <summary>
        /// The logo is stored in an image column, and it is null when no logo is set.
        /// </summary>
        [Column(TypeName = "image")]
        public byte[] Logotipo { get; set; }
        public int QtdeCopiasNFe { get; set; }
        public bool IsImprimirFPGT { get; set; }
        public bool IsScan { get; set; }
        public bool IsImprimirIBPTAX { get; set; }
        public bool IsEmitirViaCancelamento { get; set; }
        public bool IsEnviarViaCancelamento { get; set; }
        public bool IsRecepcaoSincrona { get; set; }
        public bool IsNFCe { get; set; }
        public bool IsImprimir80mm { get; set; }
        /// <summary>
        /// No StringLength is set, so this is unbounded text.
        /// </summary>
        public string RejeicoesOffLine { get; set; }
        public int PrazoCancelamento { get; set; }

        [Required]
        [StringLength(1)]
        public string TipoPrazoCancelamento { get; set; }

        /// <summary>
        /// The database generates ID on insert, even though Código, not ID, is the key.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }
        public bool IsShowSeller { get; set; }

        [StringLength(40)]
        public string MacTerminalPOS { get; set; }

        public virtual ICollection<Clientes> Clientes { get; set; }
        public virtual ICollection<NotasFiscais_Movimentos> NotasFiscais_Movimentos { get; set; }
        public virtual ICollection<T006_CupomNominalPorMovimento> T006_CupomNominalPorMovimento { get; set; }
        public virtual ICollection<T010_NumerosDeNFEmitidas> T010_NumerosDeNFEmitidas { get; set; }

        /// <summary>
        /// Empty sets let callers add related rows without a null check.
        /// </summary>
        public Modelo___Notas_Fiscais()
        {
            this.Clientes = new HashSet<Clientes>();
            this.NotasFiscais_Movimentos = new HashSet<NotasFiscais_Movimentos>();
            this.T006_CupomNominalPorMovimento = new HashSet<T006_CupomNominalPorMovimento>();
            this.T010_NumerosDeNFEmitidas = new HashSet<T010_NumerosDeNFEmitidas>();
        }
    }
}
