/*
 * Maps an employee to the Funcionários table: personal and address data, commission and salary,
 * password text, references, and links to a cargo, an account plan, sales codes, receivables,
 * cash-book entries and card movements. Código, six characters, is the key, and there is no ID
 * column. The constructor fills the four collection navigations with empty sets. The virtual
 * navigations let Entity Framework load related rows lazily when proxies are enabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenteDex.PosCardAndroid.Model
{
    [Table("Funcionários")]
    public class Funcionários
    {
        [Key]
        [StringLength(6)]
        public string Código { get; set; }

        [StringLength(60)]
        public string Bairro { get; set; }

        [StringLength(10)]
        public string CEP { get; set; }

        [StringLength(60)]
        public string Cidade { get; set; }

        /// <summary>
        /// Six characters, the same length as Dependentes.Cliente.
        /// </summary>
        [StringLength(6)]
        public string Cliente { get; set; }

        /// <summary>
        /// Commission is a double, while salary and last sale value are decimal money columns, so
        /// C# arithmetic mixing them needs an explicit cast.
        /// </summary>
        public double? Comissão { get; set; }

        [StringLength(14)]
        public string CPF { get; set; }

        public DateTime? Data_Cadastro { get; set; }

        public DateTime? Data_Nascimento { get; set; }

        /// <summary>
        /// The date and value of the last sale are separate nullable columns, and each may be null
        /// on its own.
        /// </summary>
        public DateTime? Data_Última_Venda { get; set; }

        [Column(TypeName = "ntext")]
        public string EMail { get; set; }

        [StringLength(60)]
        public string Endereço { get; set; }

        [StringLength(60)]
        public string Nome { get; set; }

        [StringLength(12)]
        public string Plano_Conta { get; set; }

        /// <summary>
        /// An ntext column, so it has no length cap.
        /// </summary>
        [Column(TypeName = "ntext")]
        public string OBS { get; set; }

        [StringLength(30)]
        public string RG { get; set; }

        [Column(TypeName = "money")]
        public decimal? Salário { get; set; }

        [StringLength(15)]
        public string Telefone1 { get; set; }

        [StringLength(2)]
        public string UF { get; set; }

        [Column(TypeName = "money")]
        public decimal? Valor_Última_Venda { get; set; }

        [StringLength(30)]
        public string Senha { get; set; }

        /// <summary>
        /// Null means no cargo number is stored for this employee.
        /// </summary>
        public int? Cargo { get; set; }

        public bool? Desativado { get; set; }

        [StringLength(20)]
        public string CaixaPostal { get; set; }

        [Column(TypeName = "ntext")]
        public string OutrasFormasDeContato { get; set; }

        [StringLength(60)]
        public string Complemento { get; set; }

        [StringLength(10)]
        public string Numero { get; set; }

        [Column(TypeName = "ntext")]
        public string HP { get; set; }

        [StringLength(15)]
        public string Telefone2 { get; set; }

        [StringLength(15)]
        public string Celular1 { get; set; }

        [StringLength(15)]
        public string Celular2 { get; set; }

        /// <summary>
        /// Three reference blocks follow, and only the professional one adds UF and Municipio
        /// columns.
        /// </summary>
        [StringLength(60)]
        public string Referencia_Comercial_Nome { get; set; }

        [StringLength(30)]
        public string Referencia_Comercial_Contato { get; set; }

        [StringLength(15)]
        public string Referencia_Comercial_Telefone { get; set; }

        [StringLength(60)]
        public string Referencia_Pessoal_Nome { get; set; }

        [StringLength(15)]
        public string Referencia_Pessoal_Telefone { get; set; }

        [StringLength(60)]
        public string Referencia_Profissional_Nome { get; set; }

        [StringLength(30)]
        public string Referencia_Profissional_Contato { get; set; }

        [StringLength(15)]
        public string Referencia_Profissional_Telefone { get; set; }

        [StringLength(2)]
        public string Referencia_Profissional_UF { get; set; }

        [StringLength(60)]
        public string Referencia_Profissional_Municipio { get; set; }

        [StringLength(20)]
        public string IDIdentFID { get; set; }

        [StringLength(10)]
        public string Cofre_IdUsuarioCofre { get; set; }

        /// <summary>
        /// Cargos and Plano_de_Contas are single related entities; being virtual lets Entity
        /// Framework proxies load them on first access.
        /// </summary>
        public virtual Cargos Cargos { get; set; }

        public virtual ICollection<Códigos_de_Vendas> Códigos_de_Vendas { get; set; }

        public virtual ICollection<Contas_a_Receber> Contas_a_Receber { get; set; }

        public virtual Plano_de_Contas Plano_de_Contas { get; set; }

        public virtual ICollection<L030_MC_LivroCaixa> L030_MC_LivroCaixa { get; set; }

        public virtual ICollection<Movimentações_em_Cartões_de_Crédito> Movimentações_em_Cartões_de_Crédito { get; set; }

        public Funcionários()
        {
            // Each collection starts empty so code can add to a new employee without null checks.
            Códigos_de_Vendas = new HashSet<Códigos_de_Vendas>();
            Contas_a_Receber = new HashSet<Contas_a_Receber>();
            L030_MC_LivroCaixa = new HashSet<L030_MC_LivroCaixa>();
            Movimentações_em_Cartões_de_Crédito = new HashSet<Movimentações_em_Cartões_de_Crédito>();
        }
    }
}
