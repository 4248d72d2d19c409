/*
 * Maps one row of the Movimentações table onto an object. It holds an int key, a three-character
 * Caixa code, opening and closing dates and times, a long run of nullable money totals, and a
 * block of non-nullable boolean flags. Five child collections link each record to rows of other
 * entity types. The constructor gives those collections empty sets, so a new instance can take
 * children before it is ever saved. The data annotations carry the mapping rules (table name, key,
 * string lengths, money column type) that a mapper such as Entity Framework reads, together with
 * the length limits that validation checks.
 */
namespace FenteDex.PosCardAndroid.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    /// <summary>
    /// The Table attribute fixes the table name explicitly, so the mapping does not depend on
    /// whatever naming convention the mapper would otherwise apply to the class name.
    /// </summary>
    [Table("Movimentações")]
    public class Movimentações
    {
        /// <summary>
        /// Starts every navigation collection as an empty HashSet, so code can add to or enumerate
        /// a freshly built instance without a null check. The public setters still let a loader or
        /// caller replace a set, and then the set could become null. A HashSet ignores an Add of an
        /// item it already holds under its equality rules.
        /// </summary>
        public Movimentações()
        {
            this.L030_MC_LivroCaixa = new HashSet<L030_MC_LivroCaixa>();
            this.Movimentacoes_CancelamentosNaECF = new HashSet<Movimentacoes_CancelamentosNaECF>();
            this.S009_MediaDeConsumoPorPlaca = new HashSet<S009_MediaDeConsumoPorPlaca>();
            this.T011_ImagemDosMeiosDePagtoUtilizados = new HashSet<T011_ImagemDosMeiosDePagtoUtilizados>();
            this.T012_ImagemDosMeiosDeTrocoUtilizados = new HashSet<T012_ImagemDosMeiosDeTrocoUtilizados>();
        }

        /// <summary>
        /// Código is the primary key. As a plain int it is 0 on a new instance until it is assigned
        /// or generated.
        /// </summary>
        [Key()]
        public int Código { get; set; }
        /// <summary>
        /// Being a nullable bool, Bloqueado has three states, and null stands for a column with no
        /// value rather than for false.
        /// </summary>
        public Nullable<bool> Bloqueado { get; set; }
        /// <summary>
        /// StringLength limits Caixa to three characters for validation and for the column size. A
        /// four-character value fails validation instead of being shortened.
        /// </summary>
        [StringLength(3)]
        public string Caixa { get; set; }
        /// <summary>
        /// The opening and closing moments are each split into a Data_ and a Hora_ property. All
        /// four are nullable and are set independently of one another.
        /// </summary>
        public Nullable<System.DateTime> Data_Abertura { get; set; }
        public Nullable<System.DateTime> Data_Fechamento { get; set; }
        public Nullable<System.DateTime> Hora_Abertura { get; set; }
        public Nullable<System.DateTime> Hora_Fechamento { get; set; }
        [StringLength(60)]
        public string Responsável { get; set; }
        /// <summary>
        /// The money column type keeps four decimal places, so a decimal with more fractional
        /// digits loses precision when stored. All the Saldo_ and Valor_ totals are nullable, and
        /// C# lifted arithmetic turns any sum containing null into null. For example, 10.00m + null
        /// gives null, not 10.00m.
        /// </summary>
        [Column(TypeName = "money")]
        public Nullable<decimal> Saldo_Caixa_Anterior { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> Saldo_Caixa_Seguinte { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> Valor_Acrescimos { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> Valor_Acrescimos_Recebimentos { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> Valor_Acrescimos_Vendas { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> Valor_Cartões { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> Valor_Cheques_A_Prazo { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> Valor_Cheques_A_Vista { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> Valor_Cheques_Troco { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> Valor_Combustíveis { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> Valor_Créditos { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> Valor_Depósitos { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> Valor_Descontos { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> Valor_Descontos_Recebimentos { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> Valor_Descontos_Vendas { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> Valor_Descontos_Vendas_Automático { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> Valor_Devoluções { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> Valor_Dinheiro { get; set; }
        /// <summary>
        /// Valor_Diferença_Caixa is only a stored value; nothing in this class computes it from the
        /// other totals.
        /// </summary>
        [Column(TypeName = "money")]
        public Nullable<decimal> Valor_Diferença_Caixa { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> Valor_Diferença_Devoluções { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> Valor_Entrada_Extra { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> Valor_Pagtos_Créditos { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> Valor_Pagtos_Despesas { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> Valor_Produtos { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> Valor_Recebimentos { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> Valor_Requisições { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> Valor_Retiradas_Cheques { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> Valor_Retiradas_Dinheiro { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> Valor_Ticket { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> Valor_Ticket_Abastecimento { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> Valor_Ticket_Alimentação { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> Valor_Transferências { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> Valor_Vales_Clientes { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> Valor_Vales_Fretes { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> Valor_Vendas_Créditos { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> Valor_Descontos_CupomComplementar { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> Valor_Descontos_ClienteEspecial { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> Valor_Acrescimos_ClienteEspecial { get; set; }
        /// <summary>
        /// Unlike the totals, the Is flags are plain bool, so they map to non-null columns and
        /// start as false on a new instance.
        /// </summary>
        public bool IsLeituraDeCombustiveis { get; set; }
        public bool IsDiferencaAcrescimo { get; set; }
        public bool IsDiferencaDesconto { get; set; }
        public bool IsDiferencaLeituras { get; set; }
        public bool IsDiferencaDinheiro { get; set; }
        public bool IsDiferencaTickets { get; set; }
        public bool IsDiferencaSdoProximoCaixa { get; set; }
        public bool IsDiferencaSdoCaixaAnterior { get; set; }
        public bool IsDiferencaDifDevolucoes { get; set; }
        public bool IsDiferencaChequesRecebidos { get; set; }
        public bool IsDiferencaCreditosRecebidos { get; set; }
        public bool IsDiferencaPagtoDespesas { get; set; }
        public bool IsDiferencaReforcoDeCaixa { get; set; }
        public bool IsDiferencaSangriaDeCaixa { get; set; }
        public bool IsDiferencaCartoes { get; set; }
        public bool IsDiferencaRecebimentos { get; set; }
        public bool IsDiferencaChequesTroco { get; set; }
        public bool IsDiferencaValesFrete { get; set; }
        public bool IsDiferencaVendasComCreditos { get; set; }
        public bool IsDiferencaValesClientes { get; set; }
        public bool IsDiferencaRequisicoes { get; set; }
        public bool IsDiferencaProdutos { get; set; }
        public bool IsDiferencaABTerceiros { get; set; }
        public bool IsDiferencaPagtosComCreditos { get; set; }
        public bool IsDiferencaPagtosComDepositos { get; set; }
        public bool IsDiferencaCabecalho { get; set; }
        /// <summary>
        /// These flags are independent properties; the class enforces no relation between them or
        /// with the totals above.
        /// </summary>
        public bool IsIndividualizado { get; set; }
        public bool IsRemovedDC { get; set; }
        public bool IsCaixaEmFechamento { get; set; }

        /// <summary>
        /// Virtual navigation collections let the mapper substitute proxies that load related rows
        /// on first access when lazy loading is on. The constructor's empty sets cover instances
        /// created directly with new.
        /// </summary>
        public virtual ICollection<L030_MC_LivroCaixa> L030_MC_LivroCaixa { get; set; }
        public virtual ICollection<Movimentacoes_CancelamentosNaECF> Movimentacoes_CancelamentosNaECF { get; set; }
        public virtual ICollection<S009_MediaDeConsumoPorPlaca> S009_MediaDeConsumoPorPlaca { get; set; }
        public virtual ICollection<T011_ImagemDosMeiosDePagtoUtilizados> T011_ImagemDosMeiosDePagtoUtilizados { get; set; }
        public virtual ICollection<T012_ImagemDosMeiosDeTrocoUtilizados> T012_ImagemDosMeiosDeTrocoUtilizados { get; set; }
    }
}
