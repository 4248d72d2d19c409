/*
 * Entity Framework entity for a row of the "Códigos de Vendas" table, described entirely by data
 * annotations. It has an integer primary key, short text columns with length limits, optional
 * dates and integer ids, two single related entities and five related collections.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenteDex.PosCardAndroid.Model
{
    /// <summary>
    /// The table name contains spaces and an accent, so it is given here instead of being taken
    /// from the class name.
    /// </summary>
    [Table("Códigos de Vendas")]
    public class Códigos_de_Vendas
    {
        [Key]
        public int Código { get; set; }

        [StringLength(3)]
        public string Caixa { get; set; }

        public DateTime? Data_Abertura { get; set; }

        public DateTime? Data_Fechamento { get; set; }

        public int? IDECF { get; set; }

        public int? C013_ID { get; set; }

        [StringLength(6)]
        public string IDFuncionario { get; set; }

        public virtual Impressoras_Fiscais Impressoras_Fiscais { get; set; }

        public virtual Funcionários Funcionários { get; set; }

        public virtual ICollection<S009_MediaDeConsumoPorPlaca> S009_MediaDeConsumoPorPlaca { get; set; }

        public virtual ICollection<L030_MC_LivroCaixa> L030_MC_LivroCaixa { get; set; }

        public virtual ICollection<T001_MeiosDePagtoUtilizadosNaECF> T001_MeiosDePagtoUtilizadosNaECF { get; set; }

        public virtual ICollection<T011_ImagemDosMeiosDePagtoUtilizados> T011_ImagemDosMeiosDePagtoUtilizados { get; set; }

        public virtual ICollection<T012_ImagemDosMeiosDeTrocoUtilizados> T012_ImagemDosMeiosDeTrocoUtilizados { get; set; }

        /// <summary>
        /// Each collection starts as an empty HashSet, so a new row can take children without null
        /// checks; adding the same object twice keeps it once.
        /// </summary>
        public Códigos_de_Vendas()
        {
            S009_MediaDeConsumoPorPlaca = new HashSet<S009_MediaDeConsumoPorPlaca>();
            L030_MC_LivroCaixa = new HashSet<L030_MC_LivroCaixa>();
            T001_MeiosDePagtoUtilizadosNaECF = new HashSet<T001_MeiosDePagtoUtilizadosNaECF>();
            T011_ImagemDosMeiosDePagtoUtilizados = new HashSet<T011_ImagemDosMeiosDePagtoUtilizados>();
            T012_ImagemDosMeiosDeTrocoUtilizados = new HashSet<T012_ImagemDosMeiosDeTrocoUtilizados>();
        }
    }
}
