/*
 * Maps the "Plano de Contas" table to a class keyed by a string code of up to 12 characters.
 * Besides a required description and four flags, it carries 29 navigation collections, one per
 * relationship in which another table points to an account. Several target types repeat:
 * Cartões_de_Crédito, Contas_Correntes and Movimentações_em_Cartões_de_Crédito appear twice,
 * Grupos and Tanques three times, and Configurações_do_Tech_Posto sixteen times. Each numbered
 * collection therefore stands for a different referencing column. The constructor fills every
 * collection with an empty set.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenteDex.PosCardAndroid.Model
{
    /// <summary>
    /// The table name keeps its spaces while the class name uses underscores, so SQL written by
    /// hand must bracket or quote the table name.
    /// </summary>
    [Table("Plano de Contas")]
    public class Plano_de_Contas
    {
        /// <summary>
        /// Creating all 29 sets up front means any of them can be enumerated or added to on a new
        /// account without a null check.
        /// </summary>
        public Plano_de_Contas()
        {
            this.Cartões_de_Crédito = new HashSet<Cartões_de_Crédito>();
            this.Cartões_de_Crédito1 = new HashSet<Cartões_de_Crédito>();
            this.Contas_Correntes = new HashSet<Contas_Correntes>();
            this.Contas_Correntes1 = new HashSet<Contas_Correntes>();
            this.Funcionários = new HashSet<Funcionários>();
            this.Grupos = new HashSet<Grupos>();
            this.Grupos1 = new HashSet<Grupos>();
            this.Grupos2 = new HashSet<Grupos>();
            this.Movimentações_em_Cartões_de_Crédito = new HashSet<Movimentações_em_Cartões_de_Crédito>();
            this.Movimentações_em_Cartões_de_Crédito1 = new HashSet<Movimentações_em_Cartões_de_Crédito>();
            this.Configurações_do_Tech_Posto = new HashSet<Configurações_do_Tech_Posto>();
            this.Configurações_do_Tech_Posto1 = new HashSet<Configurações_do_Tech_Posto>();
            this.Configurações_do_Tech_Posto2 = new HashSet<Configurações_do_Tech_Posto>();
            this.Configurações_do_Tech_Posto3 = new HashSet<Configurações_do_Tech_Posto>();
            this.Configurações_do_Tech_Posto4 = new HashSet<Configurações_do_Tech_Posto>();
            this.Configurações_do_Tech_Posto5 = new HashSet<Configurações_do_Tech_Posto>();
            this.Configurações_do_Tech_Posto6 = new HashSet<Configurações_do_Tech_Posto>();
            this.Configurações_do_Tech_Posto7 = new HashSet<Configurações_do_Tech_Posto>();
            this.Configurações_do_Tech_Posto8 = new HashSet<Configurações_do_Tech_Posto>();
            this.Configurações_do_Tech_Posto9 = new HashSet<Configurações_do_Tech_Posto>();
            this.Configurações_do_Tech_Posto10 = new HashSet<Configurações_do_Tech_Posto>();
            this.Configurações_do_Tech_Posto11 = new HashSet<Configurações_do_Tech_Posto>();
            this.Configurações_do_Tech_Posto12 = new HashSet<Configurações_do_Tech_Posto>();
            this.Configurações_do_Tech_Posto13 = new HashSet<Configurações_do_Tech_Posto>();
            this.Configurações_do_Tech_Posto14 = new HashSet<Configurações_do_Tech_Posto>();
            this.Configurações_do_Tech_Posto15 = new HashSet<Configurações_do_Tech_Posto>();
            this.Tanques = new HashSet<Tanques>();
            this.Tanques1 = new HashSet<Tanques>();
            this.Tanques2 = new HashSet<Tanques>();
        }
    
        /// <summary>
        /// The primary key is text rather than a generated number, so callers supply it and must
        /// keep it unique before insert.
        /// </summary>
        [Key]
        [StringLength(12)]
        public string Código { get; set; }
        /// <summary>
        /// Plain bool flags default to false, so a new account starts with all four cleared until
        /// they are set.
        /// </summary>
        public bool Básico { get; set; }
        /// <summary>
        /// The description is required and capped at 30 characters, so null or longer text fails
        /// validation.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string Descrição { get; set; }
        public bool Supervisor { get; set; }
        public bool SemPartida { get; set; }
        public bool Desativado { get; set; }
    
        /// <summary>
        /// Two collections of the same type are two separate relationships, so adding an item to
        /// Cartões_de_Crédito does not place it in Cartões_de_Crédito1.
        /// </summary>
        public virtual ICollection<Cartões_de_Crédito> Cartões_de_Crédito { get; set; }
        public virtual ICollection<Cartões_de_Crédito> Cartões_de_Crédito1 { get; set; }
        public virtual ICollection<Contas_Correntes> Contas_Correntes { get; set; }
        public virtual ICollection<Contas_Correntes> Contas_Correntes1 { get; set; }
        public virtual ICollection<Funcionários> Funcionários { get; set; }
        /// <summary>
        /// Grupos, Grupos1 and Grupos2 each follow a different relationship. A group can therefore
        /// show up in more than one of them when it references this account in several columns.
        /// </summary>
        public virtual ICollection<Grupos> Grupos { get; set; }
        public virtual ICollection<Grupos> Grupos1 { get; set; }
        public virtual ICollection<Grupos> Grupos2 { get; set; }
        public virtual ICollection<Movimentações_em_Cartões_de_Crédito> Movimentações_em_Cartões_de_Crédito { get; set; }
        public virtual ICollection<Movimentações_em_Cartões_de_Crédito> Movimentações_em_Cartões_de_Crédito1 { get; set; }
        /// <summary>
        /// These sixteen collections, with suffixes from none through 15, each follow a distinct
        /// referencing column of Configurações_do_Tech_Posto. Nothing in this class ties a suffix
        /// to a particular column.
        /// </summary>
        public virtual ICollection<Configurações_do_Tech_Posto> Configurações_do_Tech_Posto { get; set; }
        public virtual ICollection<Configurações_do_Tech_Posto> Configurações_do_Tech_Posto1 { get; set; }
        public virtual ICollection<Configurações_do_Tech_Posto> Configurações_do_Tech_Posto2 { get; set; }
        public virtual ICollection<Configurações_do_Tech_Posto> Configurações_do_Tech_Posto3 { get; set; }
        public virtual ICollection<Configurações_do_Tech_Posto> Configurações_do_Tech_Posto4 { get; set; }
        public virtual ICollection<Configurações_do_Tech_Posto> Configurações_do_Tech_Posto5 { get; set; }
        public virtual ICollection<Configurações_do_Tech_Posto> Configurações_do_Tech_Posto6 { get; set; }
        public virtual ICollection<Configurações_do_Tech_Posto> Configurações_do_Tech_Posto7 { get; set; }
        public virtual ICollection<Configurações_do_Tech_Posto> Configurações_do_Tech_Posto8 { get; set; }
        public virtual ICollection<Configurações_do_Tech_Posto> Configurações_do_Tech_Posto9 { get; set; }
        public virtual ICollection<Configurações_do_Tech_Posto> Configurações_do_Tech_Posto10 { get; set; }
        public virtual ICollection<Configurações_do_Tech_Posto> Configurações_do_Tech_Posto11 { get; set; }
        public virtual ICollection<Configurações_do_Tech_Posto> Configurações_do_Tech_Posto12 { get; set; }
        public virtual ICollection<Configurações_do_Tech_Posto> Configurações_do_Tech_Posto13 { get; set; }
        public virtual ICollection<Configurações_do_Tech_Posto> Configurações_do_Tech_Posto14 { get; set; }
        public virtual ICollection<Configurações_do_Tech_Posto> Configurações_do_Tech_Posto15 { get; set; }
        /// <summary>
        /// As with Grupos, the three Tanques collections are separate relationships and may
        /// overlap.
        /// </summary>
        public virtual ICollection<Tanques> Tanques { get; set; }
        public virtual ICollection<Tanques> Tanques1 { get; set; }
        public virtual ICollection<Tanques> Tanques2 { get; set; }
    }
}
