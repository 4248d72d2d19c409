/*
 * Maps one row of the "Impressoras Fiscais" table. Each row holds the settings of one terminal,
 * the totals of its last fiscal coupon, print layouts stored as long text, and the identifying
 * strings of the fiscal device. Mapping attributes set the table name, SQL types, lengths and
 * required fields. The navigation collections link the row to sales codes, sale movements,
 * cancellations, payment records and screen-buffer rows. The constructor only creates those
 * collections, so every scalar starts at its type default until it is assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenteDex.PosCardAndroid.Model
{
    /// <summary>
    /// The attribute gives the real table name, which contains a space, so renaming the class does
    /// not change which table is used.
    /// </summary>
    [Table("Impressoras Fiscais")]
    public class Impressoras_Fiscais
    {
        /// <summary>
        /// The database does not generate this key, so the caller must assign a unique Código
        /// before inserting. An unassigned key inserts as 0, and a second row with the same value
        /// is rejected by the primary key.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Código { get; set; }
        /// <summary>
        /// Nullable flags like this one have three states, and a check such as == true treats null
        /// the same as false.
        /// </summary>
        public Nullable<bool> Arredonda { get; set; }

        /// <summary>
        /// StringLength limits both validation and the column size, so a four-character value fails
        /// validation before it reaches the database.
        /// </summary>
        [StringLength(3)]
        public string Caixa { get; set; }
        public Nullable<bool> Cheque_TECBAN { get; set; }
        public Nullable<System.DateTime> Data_Abertura { get; set; }
        public Nullable<bool> Departamento { get; set; }
        public Nullable<bool> Gaveta { get; set; }
        public Nullable<bool> Horário_Verão { get; set; }

        [StringLength(4)]
        public string Loja { get; set; }
        /// <summary>
        /// TP_01 to TP_16 are sixteen nullable doubles stored as floating point rather than money,
        /// so adding them can give binary rounding, such as 0.1 + 0.2 yielding 0.30000000000000004.
        /// </summary>
        public Nullable<double> TP_01 { get; set; }
        public Nullable<double> TP_02 { get; set; }
        public Nullable<double> TP_03 { get; set; }
        public Nullable<double> TP_04 { get; set; }
        public Nullable<double> TP_05 { get; set; }
        public Nullable<double> TP_06 { get; set; }
        public Nullable<double> TP_07 { get; set; }
        public Nullable<double> TP_08 { get; set; }
        public Nullable<double> TP_09 { get; set; }
        public Nullable<double> TP_10 { get; set; }
        public Nullable<double> TP_11 { get; set; }
        public Nullable<double> TP_12 { get; set; }
        public Nullable<double> TP_13 { get; set; }
        public Nullable<double> TP_14 { get; set; }
        public Nullable<double> TP_15 { get; set; }
        public Nullable<double> TP_16 { get; set; }
        public Nullable<bool> Utilizar_TEF { get; set; }

        /// <summary>
        /// ntext has no length limit, so these print fields can hold text of any size.
        /// </summary>
        [Column(TypeName = "ntext")]
        public string Impressão_NF { get; set; }

        [Column(TypeName = "ntext")]
        public string Impressão_Cheques { get; set; }
        public Nullable<bool> Imprimir_NF { get; set; }

        [StringLength(40)]
        public string Número_Série_ECF { get; set; }
        public Nullable<System.DateTime> Horario_Reducao_Z { get; set; }
        public Nullable<bool> Reducao_Z_Automatica { get; set; }
        public Nullable<bool> ECF_SemArredondamento { get; set; }
        public Nullable<bool> PDVPrincipal { get; set; }
        /// <summary>
        /// TipoECF and Porta are non-nullable, so an unset value is stored as 0 rather than null.
        /// </summary>
        public int TipoECF { get; set; }
        public int Porta { get; set; }
        public Nullable<bool> LeitorDeCheques { get; set; }
        public Nullable<bool> Bloqueado { get; set; }
        public Nullable<bool> Permitir_ConsultaViaREDECARD { get; set; }

        [Column(TypeName = "ntext")]
        public string Impressao_Outros { get; set; }

        /// <summary>
        /// The money type keeps four decimal places, so digits past the fourth, as in 10.12345, are
        /// not kept; being non-nullable, an unassigned amount saves as 0.
        /// </summary>
        [Column(TypeName = "money")]
        public decimal ValorDoSuprimento { get; set; }

        [Column(TypeName = "ntext")]
        public string Impressao_ReciboParaClientes { get; set; }
        /// <summary>
        /// Together, these UltimoCupomFiscal fields hold the figures of one last coupon. All of
        /// them are nullable, so a terminal with no recorded coupon leaves them null.
        /// </summary>
        public Nullable<int> UltimoCupomFiscal_CodigoVenda { get; set; }
        public Nullable<System.DateTime> UltimoCupomFiscal_DataHoraMovimento { get; set; }
        public Nullable<bool> UltimoCupomFiscal_IsPodeCancelar { get; set; }

        [StringLength(20)]
        public string UltimoCupomFiscal_NumeroCF { get; set; }

        [Column(TypeName = "money")]
        public Nullable<decimal> UltimoCupomFiscal_ValorAcrescimoClienteEspecial { get; set; }

        [Column(TypeName = "money")]
        public Nullable<decimal> UltimoCupomFiscal_ValorAcrescimoNaVenda { get; set; }

        [Column(TypeName = "money")]
        public Nullable<decimal> UltimoCupomFiscal_ValorDescontoAutomatico { get; set; }

        [Column(TypeName = "money")]
        public Nullable<decimal> UltimoCupomFiscal_ValorDescontoClienteEspecial { get; set; }

        [Column(TypeName = "money")]
        public Nullable<decimal> UltimoCupomFiscal_ValorDescontoNaVenda { get; set; }

        [Column(TypeName = "money")]
        public Nullable<decimal> UltimoCupomFiscal_ValorTicketAbastecimento { get; set; }

        [Column(TypeName = "money")]
        public Nullable<decimal> UltimoCupomFiscal_ValorTicketAlimentacao { get; set; }

        [Column(TypeName = "money")]
        public Nullable<decimal> UltimoCupomFiscal_ValorTotal { get; set; }

        [Column(TypeName = "ntext")]
        public string MultiCaixa_Turnos { get; set; }
        public bool Desativado { get; set; }

        /// <summary>
        /// Required rejects both null and empty strings, and the constructor leaves every string
        /// null, so a new instance must fill each Required field from here on before validation
        /// passes.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string Marca { get; set; }

        [Required]
        [StringLength(30)]
        public string Modelo { get; set; }

        [Required]
        [StringLength(30)]
        public string Tipo { get; set; }

        [Required]
        [StringLength(10)]
        public string MFAdicional { get; set; }

        [Required]
        [StringLength(10)]
        public string VersaoFirmware { get; set; }

        [Required]
        [StringLength(20)]
        public string DataHoraSB { get; set; }

        [Required]
        [StringLength(5)]
        public string NumeroSequencial { get; set; }

        [Required]
        [StringLength(5)]
        public string NumeroUsuario { get; set; }
        public bool IncidenciaDescontoISSQN { get; set; }

        [Required]
        [StringLength(1)]
        public string ParametroIncidenciaDescontoISSQN { get; set; }
        public bool IsECFEmUso { get; set; }
        /// <summary>
        /// This date is non-nullable, so an unassigned value is DateTime.MinValue rather than null;
        /// set it explicitly when creating a row.
        /// </summary>
        public System.DateTime DataHoraUltimaReducaoZPorComando { get; set; }

        [Required]
        [StringLength(16)]
        public string MapaBits_AliquotasISS { get; set; }

        /// <summary>
        /// This has the same six-character limit as the Código key of Modelo___Notas_Fiscais, but
        /// it is optional and has no navigation property, so this class enforces no link between
        /// the two.
        /// </summary>
        [StringLength(6)]
        public string CodigoModeloFiscal { get; set; }
        public bool IsConvenioICMS_5000_8501 { get; set; }

        [Required]
        [StringLength(40)]
        public string GrandeTotal_Atual { get; set; }
        public Nullable<System.DateTime> DataECF { get; set; }

        [Column(TypeName = "ntext")]
        public string TEF_Descricao { get; set; }

        [Column(TypeName = "ntext")]
        public string TEF_Req { get; set; }

        [Column(TypeName = "ntext")]
        public string TEF_Resp { get; set; }

        [Column(TypeName = "ntext")]
        public string TEF_GP { get; set; }

        [Column(TypeName = "ntext")]
        public string TEF_Dedicado { get; set; }
        public bool Impressao_ReciboParaClientes_Is80mm { get; set; }
        public int CartaoFidelidade_PortaSerial { get; set; }
        public bool Impressao_OutrosRelatorios_Is80mm { get; set; }
        public bool Impressao_FechamentoDeCaixa_ResumoDetalhado { get; set; }
        public bool IsImprimirComprovanteControleEntrega80mm { get; set; }

        [StringLength(250)]
        public string WorkStation { get; set; }
        public bool IsUtilizaPDV_POS { get; set; }
        public Nullable<System.DateTime> DtHrUltCom { get; set; }

        /// <summary>
        /// The navigation properties are virtual so that a proxying ORM can override them for lazy
        /// loading.
        /// </summary>
        public virtual ICollection<Códigos_de_Vendas> Códigos_de_Vendas { get; set; }
        public virtual ICollection<Movimentações_em_Vendas> Movimentações_em_Vendas { get; set; }
        public virtual ICollection<Movimentacoes_CancelamentosNaECF> Movimentacoes_CancelamentosNaECF { get; set; }
        public virtual ICollection<Movimentações_em_Vendas___Automação> Movimentações_em_Vendas___Automação { get; set; }
        public virtual ICollection<T001_MeiosDePagtoUtilizadosNaECF> T001_MeiosDePagtoUtilizadosNaECF { get; set; }
        public virtual ICollection<T002_BufferDaTelaPDV> T002_BufferDaTelaPDV { get; set; }
        public virtual ICollection<T011_ImagemDosMeiosDePagtoUtilizados> T011_ImagemDosMeiosDePagtoUtilizados { get; set; }
        public virtual ICollection<T012_ImagemDosMeiosDeTrocoUtilizados> T012_ImagemDosMeiosDeTrocoUtilizados { get; set; }

        /// <summary>
        /// Starting each collection as an empty HashSet lets callers add related rows right away
        /// without a null check.
        /// </summary>
        public Impressoras_Fiscais()
        {
            this.Códigos_de_Vendas = new HashSet<Códigos_de_Vendas>();
            this.Movimentações_em_Vendas = new HashSet<Movimentações_em_Vendas>();
            this.Movimentacoes_CancelamentosNaECF = new HashSet<Movimentacoes_CancelamentosNaECF>();
            this.Movimentações_em_Vendas___Automação = new HashSet<Movimentações_em_Vendas___Automação>();
            this.T001_MeiosDePagtoUtilizadosNaECF = new HashSet<T001_MeiosDePagtoUtilizadosNaECF>();
            this.T002_BufferDaTelaPDV = new HashSet<T002_BufferDaTelaPDV>();
            this.T011_ImagemDosMeiosDePagtoUtilizados = new HashSet<T011_ImagemDosMeiosDePagtoUtilizados>();
            this.T012_ImagemDosMeiosDeTrocoUtilizados = new HashSet<T012_ImagemDosMeiosDeTrocoUtilizados>();
        }
    }
}
