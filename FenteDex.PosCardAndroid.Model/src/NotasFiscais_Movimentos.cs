/*
 * Maps the NotasFiscais_Movimentos table. Each object holds one movement's header data, its
 * monetary totals and status flags, and navigations to its client, model, CFOP, items, NF-e
 * requests and NF-e return. The constructor seeds both collections, while the single-valued
 * navigations start null. Amounts use decimal with a money column type, so sums over them keep
 * exact cents.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenteDex.PosCardAndroid.Model
{
    [Table("NotasFiscais_Movimentos")]
    public class NotasFiscais_Movimentos
    {
        /// <summary>
        /// Empty sets let a new movement collect items and requests before it is saved.
        /// </summary>
        public NotasFiscais_Movimentos()
        {
            this.NotasFiscais_Itens = new HashSet<NotasFiscais_Itens>();
            this.T008_Nfe_Solicitacoes = new HashSet<T008_Nfe_Solicitacoes>();
        }
    
        [Key]
        public int Codigo { get; set; }
        /// <summary>
        /// This is nullable, so a movement can exist with no client, and code reading it must
        /// handle null.
        /// </summary>
        public Nullable<int> Codigo_Cliente { get; set; }
        public Nullable<System.DateTime> DataHora_Movimento { get; set; }
        [StringLength(6)]
        public string Codigo_Modelo { get; set; }
        /// <summary>
        /// This is not nullable, so an unset number stays 0 rather than null.
        /// </summary>
        public int Numero_Nota_Fiscal { get; set; }
        /// <summary>
        /// It has the same six-character limit as R001_ProdutosComercializados_CFOP.S010_ID, so ids
        /// copied between the two fit.
        /// </summary>
        [StringLength(6)]
        public string S010_ID { get; set; }
        /// <summary>
        /// Bool flags such as this one default to false on a new object, so only the flags that
        /// should be true need assigning.
        /// </summary>
        public bool IsEstornado { get; set; }
        [Column(TypeName = "money")]
        public decimal ValorBaseCalculoICMSRetido { get; set; }
        [Column(TypeName = "money")]
        public decimal ValorICMSRetido { get; set; }
        public bool IsAgrupadoPorValorVenda { get; set; }
        public int KM { get; set; }
        [StringLength(8)]
        public string Placa { get; set; }
        [Column(TypeName = "ntext")]
        public string DadosAdicionais { get; set; }
        [Column(TypeName = "money")]
        public decimal ValorBaseDeCalculoDoICMS { get; set; }
        [Column(TypeName = "money")]
        public decimal ValorDoICMS { get; set; }
        [Column(TypeName = "money")]
        public decimal ValorFrete { get; set; }
        [Column(TypeName = "money")]
        public decimal ValorSeguro { get; set; }
        [Column(TypeName = "money")]
        public decimal ValorDesconto { get; set; }
        [Column(TypeName = "money")]
        public decimal ValorOutrasDespesasAcessorias { get; set; }
        [Column(TypeName = "money")]
        public decimal ValorIPI { get; set; }
        [Column(TypeName = "money")]
        public decimal ValorTotalDosProdutos { get; set; }
        [Column(TypeName = "money")]
        public decimal ValorTotalDaNota { get; set; }
        [Column(TypeName = "money")]
        public decimal ValorDePauta_VU { get; set; }
        /// <summary>
        /// This is double while the related ValorDePauta_VU is decimal, and C# has no implicit
        /// conversion between the two, so combining them needs an explicit cast.
        /// </summary>
        public double ValorDePauta_TaxaDoICMS { get; set; }
        public bool IsImprimirDataHoraSaida { get; set; }
        public bool IsSelecionar { get; set; }
        [Column(TypeName = "ntext")]
        public string JustificativaDeCancelamento { get; set; }
        public Nullable<System.DateTime> DataHora_Cancelamento { get; set; }
        public bool IsNFAvulsa { get; set; }
        [Column(TypeName = "ntext")]
        public string Observacao { get; set; }
        public bool IsEntrada { get; set; }
        /// <summary>
        /// This is a short, so assigning an int value to it needs an explicit cast.
        /// </summary>
        public short Finalidade { get; set; }
        public bool IsDenegada { get; set; }
        [StringLength(15)]
        public string ProtocoloCancelamentoExtemporaneo { get; set; }
        public bool IsEmissaoPropria { get; set; }
        [StringLength(3)]
        public string NFTerceiro_Serie { get; set; }
        [StringLength(2)]
        public string NFTerceiro_Modelo { get; set; }
    
        public virtual Modelo___Notas_Fiscais Modelo___Notas_Fiscais { get; set; }
        public virtual NotasFiscais_Clientes NotasFiscais_Clientes { get; set; }
        public virtual ICollection<NotasFiscais_Itens> NotasFiscais_Itens { get; set; }
        public virtual S010_CFOP S010_CFOP { get; set; }
        public virtual ICollection<T008_Nfe_Solicitacoes> T008_Nfe_Solicitacoes { get; set; }
        /// <summary>
        /// This is a single reference, unlike the T008 collection, so a movement relates to at most
        /// one return row.
        /// </summary>
        public virtual T009_Nfe_Retornos T009_Nfe_Retornos { get; set; }
    }
}
