/*
 * Maps one settings table to an Entity Framework entity, and the class holds no logic. Its
 * properties are plain columns: numeric rates, server strings, credentials, download timestamps
 * with version strings, 12-character account codes and boolean switches. Data annotations alone
 * set the table name, the key, column lengths and column order. Sixteen virtual navigation
 * properties link the row to Plano_de_Contas entities. Nullable properties become optional
 * columns, while every non-nullable bool and int always carries a value, which is false or 0 on a
 * new instance.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenteDex.PosCardAndroid.Model
{
    /// <summary>
    /// The table name has spaces where the class name has underscores, so this attribute is what
    /// ties the class to the table.
    /// </summary>
    [Table("Configurações do Tech Posto")]
    public class Configurações_do_Tech_Posto
    {
        /// <summary>
        /// This is a nullable double rather than a decimal, so an unset rate reads as null and any
        /// arithmetic on it is binary floating point.
        /// </summary>
        public Nullable<double> Taxa_Juros_Nominal_Cobrada_AM { get; set; }
        /// <summary>
        /// The primary key is this string of at most 8 characters, not a numeric id. Entity
        /// Framework does not generate string keys, so the caller must set a distinct value before
        /// insert.
        /// </summary>
        [Key]
        [StringLength(8)]
        public string Tipo_Taxa_Juros_Cobrada { get; set; }
        public Nullable<int> CarenciaParaCobrancaDeJuros { get; set; }
        /// <summary>
        /// StringLength sets the mapped column size and is also checked by Entity Framework
        /// validation, so a value over 300 characters fails when saved.
        /// </summary>
        [StringLength(300)]
        public string CheckCheck_Provedor { get; set; }
        /// <summary>
        /// A nullable port lets the row hold null for no port, which stays distinct from a stored
        /// 0.
        /// </summary>
        public Nullable<int> CheckCheck_Porta { get; set; }
        [StringLength(50)]
        public string CheckCheck_CodigoDoCliente { get; set; }
        /// <summary>
        /// This is held as a plain string column of at most 50 characters, and nothing in this
        /// class transforms it on read or write.
        /// </summary>
        [StringLength(50)]
        public string CheckCheck_SenhaDoCliente { get; set; }
        [StringLength(50)]
        public string CheckCheck_SerialDoCliente { get; set; }
        /// <summary>
        /// CheckCheck_Historico and CheckCheck_Detalhamento each allow at most 4 characters, far
        /// shorter than the other CheckCheck strings.
        /// </summary>
        [StringLength(4)]
        public string CheckCheck_Historico { get; set; }
        [StringLength(4)]
        public string CheckCheck_Detalhamento { get; set; }
        /// <summary>
        /// Column Order numbers run from 0 through 20 across this class with no gaps or repeats, so
        /// a new ordered column would continue at 21.
        /// </summary>
        [Column(Order = 0)]
        public bool CheckCheck_Proxy_Utilizar { get; set; }
        [StringLength(300)]
        public string CheckCheck_Proxy_Endereco { get; set; }
        public Nullable<int> CheckCheck_Proxy_Porta { get; set; }
        [StringLength(50)]
        public string CheckCheck_Proxy_Usuario { get; set; }
        [StringLength(50)]
        public string CheckCheck_Proxy_Senha { get; set; }
        [StringLength(300)]
        public string Ativacao_Provedor { get; set; }
        /// <summary>
        /// Each Parametrizacao_PC_ property is a string of at most 12 characters. That is the same
        /// length as the account-code fields in Contas_Correntes, such as Plano_Conta and
        /// PC_Custodia.
        /// </summary>
        [StringLength(12)]
        public string Parametrizacao_PC_Dinheiro { get; set; }
        [StringLength(12)]
        public string Parametrizacao_PC_ChequeDeTerceiros_APrazo { get; set; }
        [StringLength(12)]
        public string Parametrizacao_PC_ChequeDeTerceiros_AVista { get; set; }
        [StringLength(12)]
        public string Parametrizacao_PC_JurosPagos { get; set; }
        [StringLength(12)]
        public string Parametrizacao_PC_ClientesDevedores { get; set; }
        [StringLength(12)]
        public string Parametrizacao_PC_ClientesCredores { get; set; }
        [StringLength(12)]
        public string Parametrizacao_PC_EstoqueTerceiros { get; set; }
        [StringLength(12)]
        public string Parametrizacao_PC_Capital { get; set; }
        [StringLength(12)]
        public string Parametrizacao_PC_DescontoCondedido { get; set; }
        [StringLength(12)]
        public string Parametrizacao_PC_ReajustesAtualizacoes { get; set; }
        [StringLength(12)]
        public string Parametrizacao_PC_TicketsRecebidos { get; set; }
        [StringLength(12)]
        public string Parametrizacao_PC_ReceitasEventuais { get; set; }
        [StringLength(12)]
        public string Parametrizacao_PC_DiferencaDeCaixa { get; set; }
        [StringLength(12)]
        public string Parametrizacao_PC_ClientesNegativados { get; set; }
        [StringLength(12)]
        public string Parametrizacao_PC_DespesasPagasNoPDV { get; set; }
        [StringLength(12)]
        public string Parametrizacao_PC_ChequesSemFundos { get; set; }
        [Column(Order = 1)]
        public bool IsUtilizarVPLMedioNoLMC { get; set; }
        [Column(Order = 2)]
        public bool Parametrizacao_NFEntrada_IsFornecerMargemDeLucroDesejadaDoCadastroDoProduto { get; set; }
        /// <summary>
        /// The three Service_*_ComputerName columns each allow up to 200 characters and may be
        /// null.
        /// </summary>
        [Column(Order = 3)]
        [StringLength(200)]
        public string Service_DM_ComputerName { get; set; }
        [Column(Order = 4)]
        [StringLength(200)]
        public string Service_NF_ComputerName { get; set; }
        [Column(Order = 5)]
        [StringLength(200)]
        public string Service_SM_ComputerName { get; set; }
        /// <summary>
        /// DatabaseGeneratedOption.None makes Entity Framework send this integer on insert instead
        /// of expecting the database to produce it. A new row therefore stores whatever the
        /// property holds, which is 0 if it was never set.
        /// </summary>
        [Column(Order = 6)]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.None)]
        public int Parametrizacao_BrindesPontos_ValidadeEmDias { get; set; }
        [Column(Order = 7)]
        public bool Parametrizacao_IsValidarPelaDataECF { get; set; }
        /// <summary>
        /// Each downloadable item below repeats one pattern: a nullable last-download timestamp, a
        /// version string of at most 10 characters and a server string of at most 300. The
        /// timestamp stays null until a value is assigned.
        /// </summary>
        public Nullable<System.DateTime> IBPTAX_DataHoraUltimoDownload { get; set; }
        [StringLength(10)]
        public string IBPTAX_Versao { get; set; }
        [StringLength(300)]
        public string IBPTAX_Servidor { get; set; }
        public Nullable<System.DateTime> Municipios_DataHoraUltimoDownload { get; set; }
        /// <summary>
        /// Municipios breaks the pattern with two server columns and two version columns (declared
        /// further down) that share the single Municipios_DataHoraUltimoDownload timestamp.
        /// </summary>
        [StringLength(300)]
        public string Municipios_Servidor1 { get; set; }
        [StringLength(300)]
        public string Municipios_Servidor2 { get; set; }
        public Nullable<System.DateTime> VerEFD_DataHoraUltimoDownload { get; set; }
        [StringLength(10)]
        public string VerEFD_Versao { get; set; }
        [StringLength(300)]
        public string VerEFD_Servidor { get; set; }
        public Nullable<System.DateTime> WebServicesSefaz_DataHoraUltimoDownload { get; set; }
        [StringLength(10)]
        public string WebServicesSefaz_Versao { get; set; }
        [StringLength(300)]
        public string WebServicesSefaz_Servidor { get; set; }
        public Nullable<System.DateTime> S051_DataHoraUltimoDownload { get; set; }
        [StringLength(10)]
        public string S051_Versao { get; set; }
        [StringLength(300)]
        public string S051_Servidor { get; set; }
        /// <summary>
        /// These are the two Municipios version columns, placed after S051 rather than beside
        /// Municipios_Servidor1 and Municipios_Servidor2.
        /// </summary>
        [StringLength(10)]
        public string Municipios_Versao1 { get; set; }
        [StringLength(10)]
        public string Municipios_Versao2 { get; set; }
        public Nullable<System.DateTime> C009_DataHoraUltimoDownload { get; set; }
        [StringLength(10)]
        public string C009_Versao { get; set; }
        [StringLength(300)]
        public string C009_Servidor { get; set; }
        /// <summary>
        /// Like the other non-nullable ints marked DatabaseGeneratedOption.None, this value is
        /// always written from the entity, never filled in by the database.
        /// </summary>
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.None)]
        [Column(Order = 8)]
        public int Parametrizacao_LMC_QtdeMaximaParaExclusao { get; set; }
        [Column(Order = 9)]
        public bool Parametrizacao_IsEmailNFXMLPlus { get; set; }
        public Nullable<System.DateTime> S057_DataHoraUltimoDownload { get; set; }
        [StringLength(10)]
        public string S057_Versao { get; set; }
        [StringLength(300)]
        public string S057_Servidor { get; set; }
        public Nullable<System.DateTime> S010_DataHoraUltimoDownload { get; set; }
        [StringLength(10)]
        public string S010_Versao { get; set; }
        [StringLength(300)]
        public string S010_Servidor { get; set; }
        /// <summary>
        /// NovidadesDaVersao has only a server column, with no timestamp or version beside it.
        /// </summary>
        [StringLength(300)]
        public string NovidadesDaVersao_Servidor { get; set; }
        public Nullable<System.DateTime> S058_DataHoraUltimoDownload { get; set; }
        [StringLength(10)]
        public string S058_Versao { get; set; }
        [StringLength(300)]
        public string S058_Servidor { get; set; }
        public Nullable<System.DateTime> TaxaFCP_DataHoraUltimoDownload { get; set; }
        [StringLength(10)]
        public string TaxaFCP_Versao { get; set; }
        [StringLength(300)]
        public string TaxaFCP_Servidor { get; set; }
        public Nullable<System.DateTime> S059_DataHoraUltimoDownload { get; set; }
        [StringLength(10)]
        public string S059_Versao { get; set; }
        [StringLength(300)]
        public string S059_Servidor { get; set; }
        public Nullable<System.DateTime> S060_DataHoraUltimoDownload { get; set; }
        [StringLength(10)]
        public string S060_Versao { get; set; }
        [StringLength(300)]
        public string S060_Servidor { get; set; }
        public Nullable<System.DateTime> S062_DataHoraUltimoDownload { get; set; }
        [StringLength(10)]
        public string S062_Versao { get; set; }
        [StringLength(300)]
        public string S062_Servidor { get; set; }
        public Nullable<System.DateTime> S063_DataHoraUltimoDownload { get; set; }
        [StringLength(10)]
        public string S063_Versao { get; set; }
        [StringLength(300)]
        public string S063_Servidor { get; set; }
        public Nullable<System.DateTime> S064_DataHoraUltimoDownload { get; set; }
        [StringLength(10)]
        public string S064_Versao { get; set; }
        [StringLength(300)]
        public string S064_Servidor { get; set; }
        [Column(Order = 10)]
        public bool IsAtivarImpCheqNaGestao { get; set; }
        /// <summary>
        /// This is a non-nullable int with no range attribute, so any integer is accepted,
        /// including 0 and negatives.
        /// </summary>
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.None)]
        [Column(Order = 11)]
        public int LMC_MatricialPrinterLines { get; set; }
        /// <summary>
        /// The Impedir and Obrigar flags come in pairs for the same three subjects:
        /// ConciliacaoDeEstoque, LMC and Reajuste. Nothing in this entity stops both flags of a
        /// pair from being true at once.
        /// </summary>
        [Column(Order = 12)]
        public bool IsBalanceteImpedirConciliacaoDeEstoque { get; set; }
        [Column(Order = 13)]
        public bool IsBalanceteImpedirLMC { get; set; }
        [Column(Order = 14)]
        public bool IsBalanceteImpedirReajuste { get; set; }
        [Column(Order = 15)]
        public bool IsBalanceteObrigarConciliacaoDeEstoque { get; set; }
        [Column(Order = 16)]
        public bool IsBalanceteObrigarLMC { get; set; }
        [Column(Order = 17)]
        public bool IsBalanceteObrigarReajuste { get; set; }
        /// <summary>
        /// WebService_CargaTP, Cofre_WebService and ExtratoCartao_WebService each allow up to 500
        /// characters, longer than the 300 used for the download servers.
        /// </summary>
        [StringLength(500)]
        public string WebService_CargaTP { get; set; }
        /// <summary>
        /// Cofre_IdCliente and Cofre_IdCofre are strings capped at 16 characters, while
        /// Cofre_TipoCofre is a nullable int.
        /// </summary>
        [StringLength(16)]
        public string Cofre_IdCliente { get; set; }
        [StringLength(16)]
        public string Cofre_IdCofre { get; set; }
        [StringLength(500)]
        public string Cofre_WebService { get; set; }
        public Nullable<int> Cofre_TipoCofre { get; set; }
        /// <summary>
        /// Parametrizacao_PC_Miudo keeps the 12-character account-code length but, unlike the other
        /// PC fields, also has Column Order 18.
        /// </summary>
        [Column(Order = 18)]
        [StringLength(12)]
        public string Parametrizacao_PC_Miudo { get; set; }
        [Column(Order = 19)]
        public bool Parametrizacao_IsRemoverDCFechCaixaPDV { get; set; }
        [Column(Order = 20)]
        public bool Parametrizacao_IsPermitirDesMovComBalBloq { get; set; }
        /// <summary>
        /// The three ExtratoCartao key and id strings are capped at 100 characters, and
        /// ExtratoCartao_Integrador is a nullable int.
        /// </summary>
        [StringLength(100)]
        public string ExtratoCartao_ChaveAcesso { get; set; }
        [StringLength(100)]
        public string ExtratoCartao_ChaveSecreta { get; set; }
        [StringLength(100)]
        public string ExtratoCartao_IDEstabelecimento { get; set; }
        public Nullable<int> ExtratoCartao_Integrador { get; set; }
        [StringLength(500)]
        public string ExtratoCartao_WebService { get; set; }
        /// <summary>
        /// These sixteen references share the type Plano_de_Contas and differ only by numeric
        /// suffix. No attribute here names the column behind each one. Being virtual lets Entity
        /// Framework override them in a proxy for lazy loading.
        /// </summary>
        public virtual Plano_de_Contas Plano_de_Contas { get; set; }
        public virtual Plano_de_Contas Plano_de_Contas1 { get; set; }
        public virtual Plano_de_Contas Plano_de_Contas2 { get; set; }
        public virtual Plano_de_Contas Plano_de_Contas3 { get; set; }
        public virtual Plano_de_Contas Plano_de_Contas4 { get; set; }
        public virtual Plano_de_Contas Plano_de_Contas5 { get; set; }
        public virtual Plano_de_Contas Plano_de_Contas6 { get; set; }
        public virtual Plano_de_Contas Plano_de_Contas7 { get; set; }
        public virtual Plano_de_Contas Plano_de_Contas8 { get; set; }
        public virtual Plano_de_Contas Plano_de_Contas9 { get; set; }
        public virtual Plano_de_Contas Plano_de_Contas10 { get; set; }
        public virtual Plano_de_Contas Plano_de_Contas11 { get; set; }
        public virtual Plano_de_Contas Plano_de_Contas12 { get; set; }
        public virtual Plano_de_Contas Plano_de_Contas13 { get; set; }
        public virtual Plano_de_Contas Plano_de_Contas14 { get; set; }
        public virtual Plano_de_Contas Plano_de_Contas15 { get; set; }
    }
}
