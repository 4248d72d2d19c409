/*
 * Holds the customer record's long list of older columns and its links to related rows, as one
 * part of a partial class whose other part adds the table mapping and the newer columns.
 * Attributes set the rules that persistence and validation apply: a six-character text key,
 * maximum string lengths, and money or ntext column types. The constructor prepares every
 * collection link, so callers can add child rows straight away, while the two single links start
 * out null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenteDex.PosCardAndroid.Model
{
    public partial class Clientes
    {
        /// <summary>
        /// Each collection starts as an empty HashSet, so a newly built customer can take child
        /// rows with Add and be enumerated without a null check. Only the six collections are set
        /// here; C018_PersonalizacaoVectoCliente and Modelo___Notas_Fiscais are left null.
        /// </summary>
        public Clientes()
        {
            C001_Clientes_DiasDeFaturamento = new HashSet<C001_Clientes_DiasDeFaturamento>();
            C013_CartoesFidelidade = new HashSet<C013_CartoesFidelidade>();
            Clientes___Valores_Personalizados = new HashSet<Clientes___Valores_Personalizados>();
            Contas_a_Receber = new HashSet<Contas_a_Receber>();
            Dependentes = new HashSet<Dependentes>();
            Movimentações_em_Vendas = new HashSet<Movimentações_em_Vendas>();
        }

        /// <summary>
        /// The primary key is text of at most six characters, not a generated number, so the caller
        /// must assign it before saving. The Cliente column in Clientes___Valores_Personalizados
        /// uses the same six-character length.
        /// </summary>
        [Key]
        [StringLength(6)]
        public string Código { get; set; }
        [StringLength(30)]
        public string Área { get; set; }
        [StringLength(30)]
        public string Bairro { get; set; }
        /// <summary>
        /// Flags in this part are bool?, so a stored null is a third state beside true and false.
        /// Code that reads them must decide how null counts, for example with GetValueOrDefault().
        /// </summary>
        public bool? Bloqueado { get; set; }
        public bool? Bloqueio_Automático { get; set; }
        public short? Carência { get; set; }
        [StringLength(10)]
        public string CEP { get; set; }
        [StringLength(18)]
        public string CGC { get; set; }
        public bool? Cheque { get; set; }
        [StringLength(60)]
        public string Cidade { get; set; }
        [StringLength(20)]
        public string Contato { get; set; }
        [StringLength(14)]
        public string CPF { get; set; }
        public DateTime? Data_Bloqueio { get; set; }
        public DateTime? Data_Cadastro { get; set; }
        public DateTime? Data_Nascimento { get; set; }
        public DateTime? Data_Último_Movimento { get; set; }
        public DateTime? Data_Último_Pagto { get; set; }
        /// <summary>
        /// ntext columns carry no StringLength, so unlike the other strings here no maximum length
        /// is checked on these text fields.
        /// </summary>
        [Column(TypeName = "ntext")]
        public string EMail { get; set; }
        [StringLength(60)]
        public string Endereço { get; set; }
        [StringLength(13)]
        public string Estado_Civil { get; set; }
        [StringLength(15)]
        public string FAX { get; set; }
        [Column(TypeName = "ntext")]
        public string HP { get; set; }
        [StringLength(18)]
        public string IE { get; set; }
        /// <summary>
        /// Amounts use decimal mapped to the money column type, which stores four decimal places. A
        /// null Limite is distinct from a limit of zero.
        /// </summary>
        [Column(TypeName = "money")]
        public decimal? Limite { get; set; }
        [StringLength(30)]
        public string Nacionalidade { get; set; }
        [StringLength(30)]
        public string Naturalidade { get; set; }
        [StringLength(60)]
        public string Nome { get; set; }
        [StringLength(60)]
        public string Nome_Mãe { get; set; }
        [StringLength(60)]
        public string Nome_Pai { get; set; }
        [StringLength(1)]
        public string Prazo { get; set; }
        [Column(TypeName = "money")]
        public decimal? Renda_Mensal { get; set; }
        public bool? Requisição { get; set; }
        [StringLength(18)]
        public string RG { get; set; }
        [StringLength(6)]
        public string Referência_Financeira_Agência { get; set; }
        [StringLength(3)]
        public string Referência_Financeira_Banco { get; set; }
        [StringLength(15)]
        public string Referência_Financeira_Conta_Corrente { get; set; }
        [StringLength(30)]
        public string Referência_Financeira_Estabelecimento1 { get; set; }
        [StringLength(30)]
        public string Referência_Financeira_Estabelecimento2 { get; set; }
        [StringLength(15)]
        public string Referência_Financeira_Telefone1 { get; set; }
        [StringLength(15)]
        public string Referência_Financeira_Telefone2 { get; set; }
        [StringLength(15)]
        public string Referência_Financeira_Telefone3 { get; set; }
        [StringLength(15)]
        public string Referência_Financeira_Telefone4 { get; set; }
        [StringLength(15)]
        public string Referência_Financeira_Telefone5 { get; set; }
        [StringLength(30)]
        public string Referência_Pessoal_Nome1 { get; set; }
        [StringLength(30)]
        public string Referência_Pessoal_Nome2 { get; set; }
        [StringLength(15)]
        public string Referência_Pessoal_Telefone1 { get; set; }
        [StringLength(15)]
        public string Referência_Pessoal_Telefone2 { get; set; }
        [StringLength(15)]
        public string Referência_Pessoal_Telefone3 { get; set; }
        [StringLength(15)]
        public string Referência_Pessoal_Telefone4 { get; set; }
        [Column(TypeName = "money")]
        public decimal? Saldo { get; set; }
        [StringLength(15)]
        public string Telefone1 { get; set; }
        [StringLength(15)]
        public string Telefone2 { get; set; }
        [StringLength(15)]
        public string Telefone3 { get; set; }
        [StringLength(2)]
        public string UF { get; set; }
        public bool? Vale_Cliente { get; set; }
        public bool? Vale_Frete { get; set; }
        [Column(TypeName = "money")]
        public decimal? Valor_Último_Movimento { get; set; }
        [Column(TypeName = "money")]
        public decimal? Valor_Último_Pagto { get; set; }
        /// <summary>
        /// These day numbers are plain int? with no range attribute, so validation accepts any
        /// integer or null, such as 0 or 40. Any limit to calendar days must be applied by the code
        /// that uses them.
        /// </summary>
        public int? Vecto_Até_Dia1 { get; set; }
        public int? Vecto_Até_Dia2 { get; set; }
        public int? Vecto_Dia1 { get; set; }
        public int? Vecto_Dia2 { get; set; }
        public int? Vecto_Todo_Dia { get; set; }
        public bool? Vem_Pagar { get; set; }
        [Column(TypeName = "ntext")]
        public string OBS { get; set; }
        public bool? Arquivo_Morto { get; set; }
        public bool? ClienteEspecial { get; set; }

        /// <summary>
        /// Navigation links are virtual so Entity Framework can override them in proxies for lazy
        /// loading when that is enabled. Without proxies they stay as the constructor left them
        /// until they are loaded or assigned.
        /// </summary>
        public virtual ICollection<C001_Clientes_DiasDeFaturamento> C001_Clientes_DiasDeFaturamento { get; set; }
        public virtual ICollection<C013_CartoesFidelidade> C013_CartoesFidelidade { get; set; }
        public virtual C018_PersonalizacaoVectoCliente C018_PersonalizacaoVectoCliente { get; set; }
        public virtual ICollection<Clientes___Valores_Personalizados> Clientes___Valores_Personalizados { get; set; }
        public virtual Modelo___Notas_Fiscais Modelo___Notas_Fiscais { get; set; }
        public virtual ICollection<Contas_a_Receber> Contas_a_Receber { get; set; }
        public virtual ICollection<Dependentes> Dependentes { get; set; }
        public virtual ICollection<Movimentações_em_Vendas> Movimentações_em_Vendas { get; set; }
    }
}
