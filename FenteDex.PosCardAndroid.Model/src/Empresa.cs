/*
 * Maps the company record in the Empresa table: identity, address, tax settings, accountant
 * contact data, update tracking and a logo. The declared key is CNPJ, while ID is a separate
 * database-generated column. Many strings carry [Required], which makes their columns NOT NULL
 * under code-first mapping and makes Data Annotations validation reject null or empty values. A
 * new instance must therefore fill all of them before it is saved.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenteDex.PosCardAndroid.Model
{
    [Table("Empresa")]
    public class Empresa
    {
        public bool? Expirou { get; set; }

        public DateTime? Última_Compensação { get; set; }

        public bool? Exportação { get; set; }

        public DateTime? Data_Último_Backup { get; set; }

        /// <summary>
        /// The date and time of the last backup are kept as two separate nullable DateTime values.
        /// </summary>
        public DateTime? Hora_Último_Backup { get; set; }

        /// <summary>
        /// The expiry date is stored as text of up to 20 characters, not as a DateTime, so nothing
        /// here checks that it holds a valid date.
        /// </summary>
        [Required]
        [StringLength(20)]
        public string Data_Expiração { get; set; }

        public bool? Base_Importacao { get; set; }

        [StringLength(100)]
        public string RazaoSocial { get; set; }

        [StringLength(100)]
        public string Fantasia { get; set; }

        /// <summary>
        /// CNPJ is the primary key; 18 characters fits the punctuated form, e.g. 00.000.000/0000-00
        /// counts 2+1+3+1+3+1+4+1+2 = 18.
        /// </summary>
        [Key]
        [StringLength(18)]
        public string CNPJ { get; set; }

        [StringLength(20)]
        public string InscricaoEstadual { get; set; }

        [StringLength(20)]
        public string InscricaoMunicipal { get; set; }

        [StringLength(15)]
        public string NumeroTelefone { get; set; }

        [StringLength(15)]
        public string NumeroFAX { get; set; }

        [StringLength(15)]
        public string NumeroModem { get; set; }

        [StringLength(100)]
        public string Endereco { get; set; }

        [StringLength(100)]
        public string Complemento { get; set; }

        [StringLength(10)]
        public string Numero { get; set; }

        [StringLength(100)]
        public string Bairro { get; set; }

        [StringLength(100)]
        public string Cidade { get; set; }

        [StringLength(2)]
        public string UF { get; set; }

        [StringLength(10)]
        public string CEP { get; set; }

        [StringLength(200)]
        public string EMail { get; set; }

        public bool? VersaoConveniencia { get; set; }

        [StringLength(100)]
        public string ResponsavelNome { get; set; }

        [StringLength(100)]
        public string ResponsavelFuncao { get; set; }

        /// <summary>
        /// Non-nullable flags and numbers default to false or 0 on a new instance, unlike the bool?
        /// fields above, where null means unset.
        /// </summary>
        public bool PermiteCobrarISS { get; set; }

        [StringLength(250)]
        public string AtualizandoVersao_NomeComputador { get; set; }

        /// <summary>
        /// This holds DateTime.MinValue until it is assigned.
        /// </summary>
        public DateTime LastUpdate_DateTime { get; set; }

        public int LastUpdate_ID { get; set; }

        [StringLength(30)]
        public string RegistroANP { get; set; }

        public bool IsPermitePED { get; set; }

        [Required]
        [StringLength(60)]
        public string Contador_Bairro { get; set; }

        [Required]
        [StringLength(10)]
        public string Contador_CEP { get; set; }

        [Required]
        [StringLength(18)]
        public string Contador_CNPJ { get; set; }

        [Required]
        [StringLength(60)]
        public string Contador_Complemento { get; set; }

        [Required]
        [StringLength(30)]
        public string Contador_Contato { get; set; }

        [Required]
        [StringLength(14)]
        public string Contador_CPF { get; set; }

        [Required]
        [StringLength(15)]
        public string Contador_CRC { get; set; }

        /// <summary>
        /// As an ntext column this has no length cap, unlike the other accountant fields.
        /// </summary>
        [Required]
        [Column(TypeName = "ntext")]
        public string Contador_EMail { get; set; }

        [Required]
        [StringLength(60)]
        public string Contador_Endereco { get; set; }

        [Required]
        [StringLength(15)]
        public string Contador_FAX { get; set; }

        [Required]
        [StringLength(32)]
        public string Contador_Municipio { get; set; }

        [Required]
        [StringLength(60)]
        public string Contador_Nome { get; set; }

        [Required]
        [StringLength(10)]
        public string Contador_Numero { get; set; }

        [Required]
        [StringLength(15)]
        public string Contador_Telefone { get; set; }

        [Required]
        [StringLength(2)]
        public string Contador_UF { get; set; }

        [Required]
        [StringLength(30)]
        public string NumeroJuntaComercial { get; set; }

        public double AliquotaPIS { get; set; }

        public double AliquotaCOFINS { get; set; }

        [Required]
        [StringLength(14)]
        public string ResponsavelCPF { get; set; }

        [Required]
        [StringLength(1)]
        public string CRT { get; set; }

        /// <summary>
        /// The logo bytes go to a SQL Server image column and may be null, since no [Required] is
        /// set.
        /// </summary>
        [Column(TypeName = "image")]
        public byte[] Logotipo { get; set; }

        public int IndiceApropriacaoCreditosComuns { get; set; }

        public int IndicadorTipoContribuicaoApurada { get; set; }

        [Required]
        [StringLength(32)]
        public string NFeInfo { get; set; }

        /// <summary>
        /// The database generates this value on insert, but it is not the key; CNPJ is.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }

        [StringLength(100)]
        public string LastUpdateDllMD5 { get; set; }

        [StringLength(255)]
        public string tsus_connection { get; set; }

        [StringLength(32)]
        public string CheckBuild { get; set; }

        /// <summary>
        /// A nullable int with no navigation property declared beside it.
        /// </summary>
        public int? S058_ID { get; set; }
    }
}
