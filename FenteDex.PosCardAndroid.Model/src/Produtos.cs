/*
 * Maps the Produtos table to a product keyed by a text code of up to 14 characters. It holds
 * pricing, stock, tax and barcode columns, plus navigations to the unit, groups, PIS/COFINS
 * tables, per-client prices, CFOP rows and tanks. Many columns are nullable, so reads must handle
 * null, while the tax-code columns are required strings. Quantities and costs are double, but the
 * sale price and guide value are decimal money, so mixing them needs explicit conversion. The
 * constructor seeds the three collections empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenteDex.PosCardAndroid.Model
{
    [Table("Produtos")]
    public class Produtos
    {
        /// <summary>
        /// Empty sets let a new product gain per-client prices, CFOP rows and tanks without a null
        /// check.
        /// </summary>
        public Produtos()
        {
            this.Clientes___Valores_Personalizados = new HashSet<Clientes___Valores_Personalizados>();
            this.R001_ProdutosComercializados_CFOP = new HashSet<R001_ProdutosComercializados_CFOP>();
            this.Tanques = new HashSet<Tanques>();
        }
    
        /// <summary>
        /// This text primary key is set by the caller, and its 14-character limit matches
        /// R001_ProdutosComercializados_CFOP.IDProduto.
        /// </summary>
        [Key]
        [StringLength(14)]
        public string Código { get; set; }
        public Nullable<double> Alíquota { get; set; }
        [Column(TypeName = "ntext")]
        public string Aplicação { get; set; }
        public Nullable<bool> Comissão { get; set; }
        public Nullable<bool> Composto { get; set; }
        public Nullable<System.DateTime> Data_Última_Entrada { get; set; }
        public Nullable<System.DateTime> Data_Última_Venda { get; set; }
        public Nullable<bool> Decimais { get; set; }
        public Nullable<bool> Desconto { get; set; }
        [StringLength(60)]
        public string Descrição { get; set; }
        public Nullable<int> Grupo { get; set; }
        [StringLength(1)]
        public string Impressão { get; set; }
        [StringLength(60)]
        public string OBS { get; set; }
        public Nullable<double> Percentual_Desconto { get; set; }
        /// <summary>
        /// This is a nullable double, so reading .Value on a product with no quantity recorded
        /// throws InvalidOperationException; use HasValue or GetValueOrDefault instead.
        /// </summary>
        public Nullable<double> Qtde_Atual { get; set; }
        public Nullable<double> Qtde_Máxima { get; set; }
        public Nullable<double> Qtde_Mínima { get; set; }
        public Nullable<double> Qtde_Vendida { get; set; }
        public Nullable<bool> Serviço { get; set; }
        [StringLength(2)]
        public string Situação_Tributária { get; set; }
        public Nullable<int> SubGrupo { get; set; }
        [StringLength(6)]
        public string Unidade { get; set; }
        public Nullable<double> Valor_Custo { get; set; }
        public Nullable<double> Valor_Custo_Médio { get; set; }
        /// <summary>
        /// Among the price fields only this one is decimal, while Valor_Custo and Valor_Custo_Médio
        /// are double. A margin computed from them needs an explicit cast, for example
        /// (double)Valor_Venda.Value - Valor_Custo.Value once both have values.
        /// </summary>
        [Column(TypeName = "money")]
        public Nullable<decimal> Valor_Venda { get; set; }
        public Nullable<double> Venda_Média_Trimestral { get; set; }
        [StringLength(6)]
        public string Grupo_Ticket_Card_Smart { get; set; }
        public Nullable<bool> Arquivo_Morto { get; set; }
        public Nullable<int> QtdeMaximaPorItemECF { get; set; }
        public Nullable<double> Qtde_Almoxarifado { get; set; }
        public Nullable<double> QtdeFixaPrateleira { get; set; }
        public bool IsSomenteDeUsoInterno { get; set; }
        /// <summary>
        /// From here on, the one- and two-character tax codes are [Required], so a null in any of
        /// them fails validation and a new product must set each one before saving.
        /// </summary>
        [Required]
        [StringLength(1)]
        public string IAT { get; set; }
        [Required]
        [StringLength(1)]
        public string IPPT { get; set; }
        [Required]
        [StringLength(2)]
        public string CST_Entrada { get; set; }
        [Required]
        [StringLength(2)]
        public string CST_Saida { get; set; }
        [Required]
        [StringLength(1)]
        public string TipoTributacao_PISCOFINS { get; set; }
        public int OrigemDaCompra { get; set; }
        public double MargemDeLucro { get; set; }
        public bool IsCombustivel { get; set; }
        [Required]
        [StringLength(2)]
        public string PISCOFINS_CST_Entrada { get; set; }
        [Required]
        [StringLength(2)]
        public string PISCOFINS_CST_Saida { get; set; }
        [Required]
        [StringLength(2)]
        public string TipoDeItemParaSPEDFISCAL { get; set; }
        [Column(TypeName = "money")]
        public decimal ValorDePauta { get; set; }
        public double TaxaDoICMSDePauta { get; set; }
        /// <summary>
        /// Null fails validation here but "" passes, so a product with no NCM stores an empty
        /// string. CodigoDeBarra and CEST follow the same rule.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(8)]
        public string NCM { get; set; }
        [Required]
        [StringLength(1)]
        public string BonificacaoBrinde_Tipo { get; set; }
        public int BonificacaoBrinde_Qtde { get; set; }
        public int BonificacaoBrinde_Pontos { get; set; }
        public bool BonificacaoBrinde_IsPermitir { get; set; }
        [Required]
        [StringLength(2)]
        public string COFINS_CST_Entrada { get; set; }
        [Required]
        [StringLength(2)]
        public string COFINS_CST_Saida { get; set; }
        /// <summary>
        /// These ids are nullable, so a product may lack PIS or COFINS table entries. They sit
        /// beside the two C009_TabelasEFD_PISCOFINS navigations.
        /// </summary>
        public Nullable<int> C009_ID_PIS { get; set; }
        public Nullable<int> C009_ID_COFINS { get; set; }
        [StringLength(14)]
        [Required(AllowEmptyStrings = true)]
        public string CodigoDeBarra { get; set; }
        public int BalancaCB_CasasDecimais { get; set; }
        public bool IsBalancaCB_Qtde { get; set; }
        public bool IsBalancaCB_Valor { get; set; }
        [StringLength(9)]
        public string IDANP { get; set; }
        /// <summary>
        /// This identity column is filled by the database on insert even though it is not the key,
        /// so any value set before saving is not what gets stored.
        /// </summary>
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }
        public bool IsPermitirAlterarPVEmEntradaNF { get; set; }
        [StringLength(7)]
        [Required(AllowEmptyStrings = true)]
        public string CEST { get; set; }
        /// <summary>
        /// Non-nullable ints such as this one default to 0 when not assigned.
        /// </summary>
        public int Codigo_PlacarEletronico { get; set; }
        public bool IsOcultarLMC { get; set; }
        public bool IsForcaVendaCodigoBarra { get; set; }
    
        public virtual C003_UnidadesDeMedida C003_UnidadesDeMedida { get; set; }
        public virtual C009_TabelasEFD_PISCOFINS C009_TabelasEFD_PISCOFINS { get; set; }
        public virtual C009_TabelasEFD_PISCOFINS C009_TabelasEFD_PISCOFINS1 { get; set; }
        public virtual ICollection<Clientes___Valores_Personalizados> Clientes___Valores_Personalizados { get; set; }
        public virtual Grupos Grupos { get; set; }
        public virtual SubGrupos SubGrupos { get; set; }
        public virtual ICollection<R001_ProdutosComercializados_CFOP> R001_ProdutosComercializados_CFOP { get; set; }
        public virtual ICollection<Tanques> Tanques { get; set; }
    }
}
