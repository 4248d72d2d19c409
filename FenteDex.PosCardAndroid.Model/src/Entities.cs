/*
 * Maps a set of database tables to plain classes through data-annotation attributes. Each class
 * describes one table's columns, keys, maximum string lengths and SQL column types, and its
 * virtual properties link rows to related classes. Classes that own one-to-many links create empty
 * HashSet collections in their constructors, so those collections are not null on a newly
 * constructed object. The classes hold no logic; every rule comes from the attributes read by the
 * data layer.
 */
namespace FenteDex.PosCardAndroid.Model
{
	using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    /// <summary>
    /// The Table attribute fixes the stored table name, so renaming the class does not change which
    /// table it maps to.
    /// </summary>
    [Table("Bancos")]
    public class Bancos
    {
        /// <summary>
        /// Starting with an empty set lets code add accounts to a new bank without a null check; a
        /// HashSet ignores a second Add of the same instance.
        /// </summary>
        public Bancos()
        {
            this.Contas_Correntes = new HashSet<Contas_Correntes>();
        }
    
        /// <summary>
        /// The primary key is text of at most 3 characters, so a code such as "001" keeps its
        /// leading zeros.
        /// </summary>
        [Key]
		[StringLength(3)]
        public string Código { get; set; }
        /// <summary>
        /// Stored as SQL Server ntext, which has no length limit, unlike the 30-character Nome.
        /// </summary>
        [Column(TypeName="ntext")]
        public string Coordenadas { get; set; }
		[StringLength(30)]
        public string Nome { get; set; }
        /// <summary>
        /// Nullable, so a row can hold no value at all; readers must handle null apart from false.
        /// </summary>
        public Nullable<bool> Desativado { get; set; }
    
        public virtual ICollection<Contas_Correntes> Contas_Correntes { get; set; }
    }
    
    [Table("Bombas")]
    public class Bombas
    {
        public Bombas()
        {
            this.Movimentações_em_Vendas___Automação = new HashSet<Movimentações_em_Vendas___Automação>();
        }

		/// <summary>
		/// The string code is the primary key, even though the class also has a database-generated
		/// ID column.
		/// </summary>
		[Key]
        [StringLength(3)]
        public string Código { get; set; }
        [StringLength(3)]
        public string Tanque { get; set; }
        /// <summary>
        /// These readings are nullable doubles, so a missing reading is null rather than 0.
        /// </summary>
        public Nullable<double> Última_Abertura { get; set; }
        public Nullable<double> Última_Aferição { get; set; }
        public Nullable<double> Último_Fechamento { get; set; }
        public Nullable<double> Valor { get; set; }
        [StringLength(20)]
        public string Tanque_LMC { get; set; }
        [StringLength(10)]
        public string Código_Automação { get; set; }
        public Nullable<double> Aferição { get; set; }
        public Nullable<double> Último_Encerrante { get; set; }
        public Nullable<bool> Status { get; set; }
        [StringLength(6)]
        public string Grupo_Ticket_Card_Smart { get; set; }
		[StringLength(1)]
        public string BicoFisico { get; set; }
        public Nullable<bool> Desativado { get; set; }

        /// <summary>
        /// IsAbastecendo, IsBombaMecanica and IsBloqueado are plain bools, so their columns cannot
        /// hold null and a new object starts with false.
        /// </summary>
        public bool IsAbastecendo { get; set; }

        public bool IsBombaMecanica { get; set; }

        public bool IsBloqueado { get; set; }

		/// <summary>
		/// Required together with StringLength means a value must be present and be at most 3
		/// characters; IDBomba is a separate column from the Código key.
		/// </summary>
		[StringLength(3)]
		[Required]
        public string IDBomba { get; set; }

		[StringLength(60)]
		[Required]
        public string Fabricante { get; set; }

		[StringLength(100)]
		[Required]
        public string Modelo { get; set; }

        public int TipoDeMedicao { get; set; }

		[Required]
		[StringLength(100)]
        public string Serie { get; set; }

        public bool IsControlaEncerrante { get; set; }

		/// <summary>
		/// The database fills this value on insert, but it is not the key, so finding a row by key
		/// still takes the Código string.
		/// </summary>
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }

        public bool IsBloquearAutomacao { get; set; }

        /// <summary>
        /// Virtual navigation properties can be overridden by a lazy-loading proxy, which loads the
        /// related rows on first access.
        /// </summary>
        public virtual ICollection<Movimentações_em_Vendas___Automação> Movimentações_em_Vendas___Automação { get; set; }
        public virtual Tanques Tanques { get; set; }
        
    }
    
    /// <summary>
    /// Has no Table attribute, so its table name comes from the mapping's naming convention instead
    /// of an explicit name.
    /// </summary>
    public class R014_Biometria
    {
		[Key]
        public int R014_ID { get; set; }

		[Required]
        public string R014_TipoEntidade { get; set; }

		[Required]
        public string R014_ID_Entidade { get; set; }

		/// <summary>
		/// An int always holds a value, so this column cannot be null with or without Required.
		/// </summary>
		[Required]
        public int R014_QtdeDigital { get; set; }

		/// <summary>
		/// No StringLength is set, so the stored text has no declared maximum length.
		/// </summary>
		[Required]
        public string R014_Digital { get; set; }
    }
    
    [Table("T002_BufferDaTelaPDV")]
    public class T002_BufferDaTelaPDV
    {
		public int IDECF { get; set; }

		[Key]
        public int T002_ID { get; set; }

		[Required]
		[StringLength(14)]
        public string T002_IDProduto { get; set; }
        public System.DateTime T002_DataMovimento { get; set; }

		[Required]
		[StringLength(60)]
        public string T002_Descricao { get; set; }
        public int T002_COO { get; set; }
        public double T002_Qtde { get; set; }
		[StringLength(3)]
        public string T002_IDTanque { get; set; }

		[Required]
		[StringLength(1)]
        public string T002_Tipo { get; set; }

		/// <summary>
		/// Money amounts are decimals mapped to the SQL money type, so cent values add exactly;
		/// T002_ValorCusto is a double and does not share that exactness.
		/// </summary>
		[Column(TypeName="money")]
        public decimal T002_ValorDesconto { get; set; }

        public double T002_ValorCusto { get; set; }

		[Column(TypeName="money")]
        public decimal T002_ValorDaVenda { get; set; }
        public bool T002_IsAutomacao { get; set; }
        public int T002_CodigoItem { get; set; }

		[Required]
		[StringLength(2)]
        public string T002_ST { get; set; }
        public double T002_AliquotaICMS { get; set; }
        public double T002_LeituraDoEncerrante { get; set; }

		[Required]
		[StringLength(1)]
        public string T002_IAT { get; set; }

		[Required]
		[StringLength(1)]
        public string T002_IPPT { get; set; }
		[StringLength(6)]
        public string T002_Unidade { get; set; }
        public int T002_CCF { get; set; }
        public int T002_GNF { get; set; }
        public bool T002_IsServico { get; set; }
		[StringLength(20)]
        public string T002_TotalizadorParcial { get; set; }

		[Column(TypeName="money")]
        public decimal T002_ValorAcrescimoNoItem { get; set; }

		[Column(TypeName="money")]
        public decimal T002_ValorDescontoNoItem { get; set; }

		[Column(TypeName="money")]
        public decimal T002_ValorTotalDaVenda { get; set; }
		[StringLength(20)]
        public string T002_IDIdentFID { get; set; }
		[StringLength(6)]
        public string T002_IDFuncionario { get; set; }
		[StringLength(3)]
        public string T002_IDTurno { get; set; }
        /// <summary>
        /// Unlike T002_DataMovimento, which is always set, the opening date may be null.
        /// </summary>
        public Nullable<System.DateTime> T002_DataAbertura { get; set; }
		[StringLength(6)]
        public string T002_IDClienteEspecial { get; set; }
        public bool T002_IsClienteEspecial { get; set; }

		[Column(TypeName="money")]
        public decimal T002_VUClienteEspecial { get; set; }
        /// <summary>
        /// A nullable bool has three states, so null must be handled apart from false.
        /// </summary>
        public Nullable<bool> T002_IsCupomComplementar { get; set; }

        public virtual Impressoras_Fiscais Impressoras_Fiscais { get; set; }
    }
    
    [Table("C001_Clientes_DiasDeFaturamento")]
    public class C001_Clientes_DiasDeFaturamento
    {
		/// <summary>
		/// DatabaseGeneratedOption.None means the caller supplies the day number; the database does
		/// not generate it.
		/// </summary>
		[Column(Order=0)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int C001_Dia { get; set; }

		/// <summary>
		/// The Key attribute marks IDCliente, at most 6 characters, as the key.
		/// </summary>
		[Key]
		[Column(Order=1)]
		[StringLength(6)]
        public string IDCliente { get; set; }

        public virtual Clientes Clientes { get; set; }
    }
    
    [Table("C003_UnidadesDeMedida")]
    public class C003_UnidadesDeMedida
    {
        /// <summary>
        /// All three collections start empty so units can be linked to sales, products and tanks
        /// without null checks.
        /// </summary>
        public C003_UnidadesDeMedida()
        {
            this.Movimentações_em_Vendas = new HashSet<Movimentações_em_Vendas>();
            this.Produtos = new HashSet<Produtos>();
            this.Tanques = new HashSet<Tanques>();
        }

		/// <summary>
		/// The unit text itself, up to 6 characters, is the primary key, while C003_ID is only a
		/// database-generated number.
		/// </summary>
		[Key]
		[StringLength(6)]
        public string C003_Unidade { get; set; }

		[Required]
		[StringLength(30)]
        public string C003_Descricao { get; set; }

		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int C003_ID { get; set; }

        public virtual ICollection<Movimentações_em_Vendas> Movimentações_em_Vendas { get; set; }
        public virtual ICollection<Produtos> Produtos { get; set; }
        public virtual ICollection<Tanques> Tanques { get; set; }
    }
    
    [Table("C004_CartoesIdentFID")]
    public class C004_CartoesIdentFID
    {
        public Nullable<bool> C004_Desativado { get; set; }

		/// <summary>
		/// The key is a string of up to 20 characters; C004_IDSys is a separate number that the
		/// database assigns on insert.
		/// </summary>
		[Key]
		[StringLength(20)]
        public string C004_ID { get; set; }
        public Nullable<bool> C004_IsAdicionarNoConcentrador { get; set; }
		[StringLength(1)]
        public string C004_Nivel { get; set; }
		[StringLength(1)]
        public string C004_Permissao { get; set; }
		[StringLength(10)]
        public string C004_PosicaoMemoria { get; set; }
        /// <summary>
        /// Nullable, so an unknown count is null rather than 0.
        /// </summary>
        public Nullable<int> C004_QtdeDeAbastecimentosEmAberto { get; set; }

		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int C004_IDSys { get; set; }
    }
    
    [Table("C002_Municipios")]
    public class C002_Municipios
    {
		[StringLength(7)]
		[Required]
        public string C002_GeoCodigo { get; set; }

		[Required]
		[StringLength(60)]
        public string C002_Nome { get; set; }

		[StringLength(2)]
		[Required]
        public string C002_UF { get; set; }

		/// <summary>
		/// The integer C002_ID is the key; C002_GeoCodigo is required, up to 7 characters, but is
		/// not the key.
		/// </summary>
		[Key]
        public int C002_ID { get; set; }
		[StringLength(2)]
        public string C002_IDANP { get; set; }
		/// <summary>
		/// The start and end values are strings of at most 6 characters, not dates, so the code
		/// does no date checks on them.
		/// </summary>
		[StringLength(6)]
        public string C002_InicioValidade { get; set; }
		[StringLength(6)]
        public string C002_FinalValidade { get; set; }
    }
    
    [Table("C005_UF")]
    public class C005_UF
    {
        public int C005_ID { get; set; }

		/// <summary>
		/// The two-letter code is the primary key; C005_ID is an ordinary int column.
		/// </summary>
		[StringLength(2)]
		[Key]
        public string C005_Sigla { get; set; }

		[Required]
		[StringLength(60)]
        public string C005_Nome { get; set; }
        public bool C005_IsPermiteNFCe { get; set; }
        public bool C005_IsPermiteNFCeParaPJ { get; set; }
        public bool C005_IsPermiteNFCeContingenciaOffLine { get; set; }
        public bool C005_IsPAFECF { get; set; }

		/// <summary>
		/// Both NFCe limits are money columns held as decimals, so comparisons against sale totals
		/// stay exact.
		/// </summary>
		[Column(TypeName="money")]
        public decimal C005_NFCe_ValorMaximoSemIDCliente { get; set; }

		[Column(TypeName="money")]
        public decimal C005_NFCe_ValorMaximoPorNF { get; set; }
        public int C005_NFe_QtdeMaximaCFAssociados { get; set; }
        public double C005_TaxaFCP { get; set; }
    }
    
    [Table("C009_TabelasEFD_PISCOFINS")]
    public class C009_TabelasEFD_PISCOFINS
    {
        /// <summary>
        /// Two separate product collections exist, so products can relate to this table through two
        /// distinct links; each set starts empty.
        /// </summary>
        public C009_TabelasEFD_PISCOFINS()
        {
            this.Produtos = new HashSet<Produtos>();
			Produtos1 = new HashSet<Produtos>();
        }

		[Required]
		[StringLength(3)]
        public string C009_Codigo { get; set; }

		[StringLength(3)]
        public string C009_CodigoPai { get; set; }

		[Required]
		[StringLength(2)]
        public string C009_CST { get; set; }

		[Required]
		[StringLength(500)]
        public string C009_Descricao { get; set; }

		/// <summary>
		/// C009_ID is the key; C009_Codigo and C009_CodigoPai are plain strings of up to 3
		/// characters.
		/// </summary>
		[Key]
        public int C009_ID { get; set; }
        public bool C009_IsGrupo { get; set; }

        public virtual ICollection<Produtos> Produtos { get; set; }
        public virtual ICollection<Produtos> Produtos1 { get; set; }
    }
    
    [Table("C013_CartoesFidelidade")]
    public class C013_CartoesFidelidade
    {
        /// <summary>
        /// The add date is always set, while the deactivation date stays null until one is stored.
        /// </summary>
        public System.DateTime C013_DataAdicao { get; set; }
        public Nullable<System.DateTime> C013_DataDesativacao { get; set; }

		[Key]
        public int C013_ID { get; set; }

		[StringLength(6)]
		[Required]
        public string C013_IDCliente { get; set; }
        /// <summary>
        /// This flag and C013_DataDesativacao are separate columns; nothing here keeps them in
        /// step.
        /// </summary>
        public bool C013_IsDesativado { get; set; }

		[Required]
		[StringLength(120)]
        public string C013_NumeroCartao { get; set; }

		[Column(TypeName="ntext")]
        public string C013_Observacao { get; set; }
        /// <summary>
        /// Both links are nullable ints, so a card may have no S001 entry and no dependent.
        /// </summary>
        public Nullable<int> S001_ID { get; set; }
        public Nullable<int> IDDependente { get; set; }
        public bool C013_Arquivo_Morto { get; set; }

        public virtual Clientes Clientes { get; set; }
        public virtual Dependentes Dependentes { get; set; }
    }
    
    [Table("C018_PersonalizacaoVectoCliente")]
    public class C018_PersonalizacaoVectoCliente
    {
        public C018_PersonalizacaoVectoCliente()
        {
            this.Clientes = new HashSet<Clientes>();
        }

		[Key]
        public int C018_ID { get; set; }

		[Required]
		[StringLength(18)]
        public string C018_Descricao { get; set; }
        /// <summary>
        /// These day fields are non-nullable ints, so an unset value is stored as 0.
        /// </summary>
        public int C018_TodoDia { get; set; }
        public int C018_AteDia1 { get; set; }
        public int C018_AteDia2 { get; set; }
        public int C018_VectoDia1 { get; set; }
        public int C018_VectoDia2 { get; set; }

        public virtual ICollection<Clientes> Clientes { get; set; }
    }
    
    [Table("Cargos")]
    public class Cargos
    {
        public Cargos()
        {
            this.Funcionários = new HashSet<Funcionários>();
        }

		/// <summary>
		/// The key is an int here, unlike the string Código keys of Bancos and Bombas.
		/// </summary>
		[Key]
        public int Código { get; set; }
		[StringLength(30)]
        public string Descrição { get; set; }
        /// <summary>
        /// Vendedor is nullable, while IsCobrador and IsEntregador are plain bools that default to
        /// false.
        /// </summary>
        public Nullable<bool> Vendedor { get; set; }
        public bool IsCobrador { get; set; }
        public bool IsEntregador { get; set; }

        public virtual ICollection<Funcionários> Funcionários { get; set; }
    }
    
    [Table("Cartões de Crédito")]
    public class Cartões_de_Crédito
    {
        public Cartões_de_Crédito()
        {
            this.Movimentações_em_Cartões_de_Crédito = new HashSet<Movimentações_em_Cartões_de_Crédito>();
            this.R011_Cartao_TEF = new HashSet<R011_Cartao_TEF>();
        }

		/// <summary>
		/// The integer Código is the key; Conta_Corrente is a separate string of up to 3
		/// characters.
		/// </summary>
		[Key]
        public int Código { get; set; }

		[StringLength(3)]
        public string Conta_Corrente { get; set; }
        public Nullable<double> Desconto { get; set; }

		[StringLength(50)]
        public string Descrição { get; set; }

		[StringLength(12)]
        public string Plano_Conta { get; set; }
        public Nullable<int> Prazo { get; set; }

		[StringLength(10)]
        public string Rede { get; set; }

		/// <summary>
		/// The balance is a nullable money value, so an unset balance is null rather than 0.
		/// </summary>
		[Column(TypeName="money")]
        public Nullable<decimal> Saldo { get; set; }
        public Nullable<bool> Permitir_Parcelamento { get; set; }
        /// <summary>
        /// A byte, so the largest possible installment count is 255.
        /// </summary>
        public Nullable<byte> Qtde_Maxima_Parcelas { get; set; }
        public Nullable<double> Taxa_Parcelamento { get; set; }

		[StringLength(12)]
        public string Plano_Conta_Juros { get; set; }

        /// <summary>
        /// Here Desativado is a plain bool and cannot be null, unlike the nullable Desativado on
        /// Bancos and Bombas.
        /// </summary>
        public bool Desativado { get; set; }

        public int NumeroDeVias { get; set; }

        public bool IsCartaoDeDebito { get; set; }
		[StringLength(6)]
        public string IDFornecedor { get; set; }
		[StringLength(2)]
        public string S051_ID { get; set; }

        public int TipoRecibo { get; set; }

        public virtual Fornecedores Fornecedores { get; set; }
        public virtual S051_BandeirasCartaoParaNFCe S051_BandeirasCartaoParaNFCe { get; set; }
        public virtual Contas_Correntes Contas_Correntes { get; set; }
        /// <summary>
        /// Two references to the same Plano_de_Contas type, matching the two string fields
        /// Plano_Conta and Plano_Conta_Juros.
        /// </summary>
        public virtual Plano_de_Contas Plano_de_Contas { get; set; }
        public virtual Plano_de_Contas Plano_de_Contas1 { get; set; }
        /// <summary>
        /// Both collections start empty in the constructor, so new cards can collect movements and
        /// TEF entries at once.
        /// </summary>
        public virtual ICollection<Movimentações_em_Cartões_de_Crédito> Movimentações_em_Cartões_de_Crédito { get; set; }
        public virtual ICollection<R011_Cartao_TEF> R011_Cartao_TEF { get; set; }
    }
}
