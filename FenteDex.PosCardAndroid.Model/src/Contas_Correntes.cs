/*
 * Maps a bank-account row to an Entity Framework entity. Its columns are a three-character key,
 * bank, branch and account identifiers, money balances and a limit, and address and contact
 * fields. It links to its bank, two chart-of-accounts entries, credit cards and credit-card
 * movements. The constructor fills both collection properties with empty HashSets, so a new
 * account can take related items before anything is loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenteDex.PosCardAndroid.Model
{
    /// <summary>
    /// The Table attribute supplies the spaced table name, which cannot be written as a class name.
    /// </summary>
    [Table("Contas Correntes")]
    public class Contas_Correntes
    {
        public Contas_Correntes()
        {
            // Creating the sets here means code that adds cards or movements to a new, unsaved
            // account never meets a null collection. A HashSet also ignores a second add of the
            // same instance.
            this.Cartões_de_Crédito = new HashSet<Cartões_de_Crédito>();
            this.Movimentações_em_Cartões_de_Crédito = new HashSet<Movimentações_em_Cartões_de_Crédito>();
        }
        /// <summary>
        /// The key is a string of at most three characters that the caller supplies, since Entity
        /// Framework does not generate string keys.
        /// </summary>
        [Key]
        [StringLength(3)]
        public string Código { get; set; }
        [StringLength(6)]
        public string Agência { get; set; }
        [StringLength(3)]
        public string Banco { get; set; }
        public Nullable<bool> Bloqueado { get; set; }
        public Nullable<bool> Cheque_Troco { get; set; }
        [StringLength(15)]
        public string Conta { get; set; }
        /// <summary>
        /// TypeName money maps to the SQL Server money type with four decimal places. The property
        /// reads as decimal, or as null when the column is empty.
        /// </summary>
        [Column(TypeName = "money")]
        public Nullable<decimal> Limite { get; set; }
        [StringLength(6)]
        public string Número_Cheque { get; set; }
        [StringLength(12)]
        public string Plano_Conta { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> Saldo_Bancário { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> Saldo_Real { get; set; }
        [StringLength(12)]
        public string PC_Custodia { get; set; }
        /// <summary>
        /// Unlike the nullable Bloqueado and Cheque_Troco flags, this flag is non-nullable, so a
        /// new account starts with false.
        /// </summary>
        public bool IsPermitirCustodiaDeCheques { get; set; }
        [StringLength(60)]
        public string Area { get; set; }
        [StringLength(60)]
        public string Bairro { get; set; }
        [StringLength(10)]
        public string CEP { get; set; }
        [StringLength(60)]
        public string Cidade { get; set; }
        [StringLength(60)]
        public string Contato { get; set; }
        [StringLength(60)]
        public string Endereco { get; set; }
        [StringLength(60)]
        public string Complemento { get; set; }
        [StringLength(20)]
        public string CaixaPostal { get; set; }
        [StringLength(10)]
        public string Numero { get; set; }
        [StringLength(15)]
        public string Telefone1 { get; set; }
        [StringLength(15)]
        public string Telefone2 { get; set; }
        [StringLength(15)]
        public string Telefone3 { get; set; }
        [StringLength(15)]
        public string FAX { get; set; }
        [StringLength(2)]
        public string UF { get; set; }
        /// <summary>
        /// The ntext columns carry no StringLength, so their text is unbounded, unlike the
        /// 60-character address fields above.
        /// </summary>
        [Column(TypeName = "ntext")]
        public string HP { get; set; }
        [Column(TypeName = "ntext")]
        public string OBS { get; set; }
        [Column(TypeName = "ntext")]
        public string OutrasFormasDeContato { get; set; }
        [Column(TypeName = "ntext")]
        public string EMail { get; set; }
        /// <summary>
        /// The navigation properties are virtual so Entity Framework can lazy-load them through a
        /// proxy. Plano_de_Contas and Plano_de_Contas1 are two separate references to the same
        /// entity type.
        /// </summary>
        public virtual Bancos Bancos { get; set; }
        public virtual ICollection<Cartões_de_Crédito> Cartões_de_Crédito { get; set; }
        public virtual Plano_de_Contas Plano_de_Contas { get; set; }
        public virtual Plano_de_Contas Plano_de_Contas1 { get; set; }
        public virtual ICollection<Movimentações_em_Cartões_de_Crédito> Movimentações_em_Cartões_de_Crédito { get; set; }
    }
}
