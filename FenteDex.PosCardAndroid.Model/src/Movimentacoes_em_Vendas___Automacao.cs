/*
 * Maps one row of the "Movimentações em Vendas - Automação" table to an object. It holds the key,
 * quantity, timing, meter readings, money values and flags, with navigation links to Bombas and
 * Impressoras_Fiscais. The class contains only mapped properties and no logic.
 */
namespace FenteDex.PosCardAndroid.Model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    [Table("Movimentações em Vendas - Automação")]
    public class Movimentações_em_Vendas___Automação
    {
        [Key()]
        public int Código { get; set; }
        public Nullable<double> Qtde { get; set; }
        public Nullable<System.DateTime> Data_Movimento { get; set; }
        public Nullable<System.DateTime> Hora_Movimento { get; set; }
        public Nullable<bool> Venda { get; set; }
        public Nullable<int> ECF { get; set; }
        [StringLength(3)]
        public string Bomba { get; set; }
        public Nullable<bool> IsBuffer { get; set; }
        public Nullable<double> Encerrante { get; set; }
        /// <summary>
        /// ValorPorLitro, ValorTotalDaVenda and ValorCusto are non-nullable money decimals that
        /// default to 0. No code here checks that ValorTotalDaVenda equals ValorPorLitro times
        /// Qtde.
        /// </summary>
        [Column(TypeName = "money")]
        public decimal ValorPorLitro { get; set; }
        [Column(TypeName = "money")]
        public decimal ValorTotalDaVenda { get; set; }
        [StringLength(20)]
        public string IDIdentFID { get; set; }
        /// <summary>
        /// IsPrestadoConta and IsUtilizado are plain bool and start as false, while IsBuffer and
        /// IsPDVChecked are nullable and can also be null.
        /// </summary>
        public bool IsPrestadoConta { get; set; }
        public bool IsUtilizado { get; set; }
        [StringLength(1)]
        public string TipoDeUso { get; set; }
        public Nullable<int> IDVenda { get; set; }
        [StringLength(6)]
        public string IDFuncionario { get; set; }
        [StringLength(3)]
        public string IDBomba { get; set; }
        [StringLength(3)]
        public string IDTanque { get; set; }
        /// <summary>
        /// Encerrante and EncerranteInicial are separate nullable doubles; the class neither
        /// computes nor checks a difference between them.
        /// </summary>
        public Nullable<double> EncerranteInicial { get; set; }
        public Nullable<int> IDECF { get; set; }
        public Nullable<int> COO { get; set; }
        [StringLength(200)]
        public string StringAbastecimento { get; set; }
        [Column(TypeName = "money")]
        public decimal ValorCusto { get; set; }
        public Nullable<bool> IsPDVChecked { get; set; }
    
        public virtual Bombas Bombas { get; set; }
        public virtual Impressoras_Fiscais Impressoras_Fiscais { get; set; }
    }
}
