/*
 * Entity for table Tanques keyed by a three-character Código, with a database-generated integer ID
 * kept separate from that key. A row holds quantities, values, tax code strings, three
 * 12-character Plano_Conta_* strings and synchronization timestamps. It refers to a
 * C003_UnidadesDeMedida row, a Produtos row and three Plano_de_Contas rows, and owns a collection
 * of Bombas that starts empty. Several CST and PISCOFINS codes are required two-character strings,
 * so each must be set before saving.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenteDex.PosCardAndroid.Model;
using Microsoft.EntityFrameworkCore;

namespace FenteDex.PosCardAndroid.Model
{
    [Table("Tanques")]
    public class Tanques
    {
        public Tanques()
        {
            this.Bombas = new HashSet<Bombas>();
        }
    
        [Key]
        [StringLength(3)]
        public string Código { get; set; }
        public Nullable<double> Alíquota { get; set; }
        public Nullable<System.DateTime> Data_Última_Entrada { get; set; }
        [StringLength(60)]
        public string Descrição { get; set; }
        public Nullable<double> Qtde_Atual { get; set; }
        public Nullable<double> Qtde_Máxima { get; set; }
        public Nullable<double> Qtde_Vendida { get; set; }
        /// <summary>
        /// Three account strings of the same width sit beside three Plano_de_Contas navigations,
        /// and no attribute here pairs each string with its navigation.
        /// </summary>
        [StringLength(12)]
        public string Plano_Conta_Custo { get; set; }
        [StringLength(12)]
        public string Plano_Conta_Estoque { get; set; }
        [StringLength(12)]
        public string Plano_Conta_Venda { get; set; }
        [StringLength(2)]
        public string Situação_Tributária { get; set; }
        public Nullable<double> Valor { get; set; }
        public Nullable<double> Valor_Médio { get; set; }
        public Nullable<int> QtdeMaximaPorItemECF { get; set; }
        /// <summary>
        /// Desativado is a nullable bool, so code reading it has to treat null separately from
        /// false.
        /// </summary>
        public Nullable<bool> Desativado { get; set; }
        /// <summary>
        /// AllowEmptyStrings lets GTIN be an empty string for validation, but null is still
        /// rejected and the column is non-nullable.
        /// </summary>
        [StringLength(14)]
        [Required(AllowEmptyStrings=true)]
        public string GTIN { get; set; }
        [Required]
        [StringLength(1)]
        public string IAT { get; set; }
        [Required]
        [StringLength(1)]
        public string IPPT { get; set; }
        [StringLength(6)]
        public string Unidade { get; set; }
        [StringLength(2)]
        [Required]
        public string CST_Entrada { get; set; }
        [Required]
        [StringLength(2)]
        public string CST_Saida { get; set; }
        [StringLength(1)]
        [Required]
        public string TipoTributacao_PISCOFINS { get; set; }
        /// <summary>
        /// OrigemDaCompra and MargemDeLucro are non-nullable, so they default to 0 when not set.
        /// </summary>
        public int OrigemDaCompra { get; set; }
        public double MargemDeLucro { get; set; }
        [StringLength(14)]
        public string IDCombustivel { get; set; }
        [StringLength(2)]
        [Required]
        public string PISCOFINS_CST_Entrada { get; set; }
        [Required]
        [StringLength(2)]
        public string PISCOFINS_CST_Saida { get; set; }
        [StringLength(2)]
        [Required]
        public string TipoDeItemParaSPEDFISCAL { get; set; }
        [StringLength(2)]
        [Required]
        public string COFINS_CST_Entrada { get; set; }
        [Required]
        [StringLength(2)]
        public string COFINS_CST_Saida { get; set; }
        public Nullable<int> IDReguaDeMedicao { get; set; }
        /// <summary>
        /// ID is not the key. The Identity option makes the database assign it on insert,
        /// independently of Código.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }
        [StringLength(5)]
        public string Codigo_Medidor { get; set; }
        public Nullable<double> Qtde_Monitorador { get; set; }
        /// <summary>
        /// SynchExport_Stamp and Data_Ult_Synch_Monit are nullable, so a row that has never had
        /// them set holds null.
        /// </summary>
        public Nullable<System.DateTime> SynchExport_Stamp { get; set; }
        public Nullable<System.DateTime> Data_Ult_Synch_Monit { get; set; }
        [StringLength(3)]
        public string IDFiltro { get; set; }
    
        public virtual ICollection<Bombas> Bombas { get; set; }
        public virtual C003_UnidadesDeMedida C003_UnidadesDeMedida { get; set; }
        public virtual Plano_de_Contas Plano_de_Contas { get; set; }
        public virtual Plano_de_Contas Plano_de_Contas1 { get; set; }
        public virtual Plano_de_Contas Plano_de_Contas2 { get; set; }
        public virtual Produtos Produtos { get; set; }
    }
}
