/*
 * Names the table Clientes for the whole customer class and adds the newer columns to the partial
 * declaration shared with Clientes.Cadastro.cs. Most columns here are non-nullable, so a new
 * instance starts with false and 0 rather than null. The [Required] strings must be filled before
 * validation succeeds.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenteDex.PosCardAndroid.Model
{
    [Table("Clientes")]
    public partial class Clientes
    {
        public bool Juros_IsPermitirCobranca { get; set; }
        public bool Juros_IsUtilizarTaxaPersonalizada { get; set; }
        public double Juros_TaxaPersonalizada { get; set; }
        public bool Juros_IsJuroComposto { get; set; }
        public int Juros_DiasDeCarencia { get; set; }
        public bool Juros_IsCobrarAPartirDoVectoDoDocumento { get; set; }
        public int Faturamento_DiasDePrazo { get; set; }

        /// <summary>
        /// [Required] rejects null and, by default, empty strings. The constructor does not set
        /// these four strings, so they start null and each needs a value before saving.
        /// </summary>
        [StringLength(20)]
        [Required]
        public string CaixaPostal { get; set; }

        [Column(TypeName = "ntext")]
        [Required]
        public string OutrasFormasDeContato { get; set; }

        [StringLength(60)]
        [Required]
        public string Complemento { get; set; }

        [StringLength(10)]
        [Required]
        public string Numero { get; set; }

        [StringLength(6)]
        public string ModeloPadraoNF { get; set; }
        public bool IsEmailNFXMLPlus { get; set; }
        public bool IsNaoPermitirADNoPDV { get; set; }
        public bool IsBloquearAlteracaoPorGrupo { get; set; }

        [StringLength(60)]
        public string NomeFantasia { get; set; }//TFS 65473

        public int? C018_ID { get; set; }

        [StringLength(30)]
        public string Senha { get; set; }

        public bool IsExigirNotificacaoVendaNoEmail { get; set; }

        public int? IDTaxista { get; set; }

        public bool IsExigirNotificacaoFaturaNoEmail { get; set; }
    }
}
