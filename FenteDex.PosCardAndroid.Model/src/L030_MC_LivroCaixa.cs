/*
 * Maps one cash-book entry: a required computer name, a timestamp, a double amount and a
 * one-character type, with optional links to a sale, an employee and a movement.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace FenteDex.PosCardAndroid.Model
{
    public class L030_MC_LivroCaixa
    {
        public int IDCaixa { get; set; }

        [StringLength(6)]
        public string IDFuncionario { get; set; }
        public Nullable<int> IDGestao { get; set; }
        public Nullable<int> IDVenda { get; set; }

        [Required]
        [StringLength(250)]
        public string L030_ComputerName { get; set; }
        public System.DateTime L030_DataHoraMovimento { get; set; }

        [Key]
        public int L030_ID { get; set; }
        public double L030_Valor { get; set; }

        /// <summary>
        /// Exactly one character is allowed, and Required rejects null and empty, so every entry
        /// must carry a type code.
        /// </summary>
        [Required]
        [StringLength(1)]
        public string L030_Tipo { get; set; }

        public virtual Códigos_de_Vendas Códigos_de_Vendas { get; set; }
        public virtual Funcionários Funcionários { get; set; }
        public virtual Movimentações Movimentações { get; set; }
    }
}
