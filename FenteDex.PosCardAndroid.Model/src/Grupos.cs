/*
 * Maps a product group to the Grupos table, keyed by an int Código. It holds three account-plan
 * codes, the products and subgroups under it, and a required ntext MultiCaixa_Turnos text.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenteDex.PosCardAndroid.Model
{
    [Table("Grupos")]
    public class Grupos
    {
        [Key]
        public int Código { get; set; }

        [StringLength(25)]
        public string Descrição { get; set; }

        [StringLength(12)]
        public string Plano_Conta_Custo { get; set; }

        [StringLength(12)]
        public string Plano_Conta_Estoque { get; set; }

        [StringLength(12)]
        public string Plano_Conta_Venda { get; set; }

        [Required]
        [Column(TypeName = "ntext")]
        public string MultiCaixa_Turnos { get; set; }

        /// <summary>
        /// Three Plano_de_Contas navigations sit beside the three Plano_Conta_* codes; their names
        /// alone do not show which code each one follows.
        /// </summary>
        public virtual Plano_de_Contas Plano_de_Contas { get; set; }

        public virtual Plano_de_Contas Plano_de_Contas1 { get; set; }

        public virtual Plano_de_Contas Plano_de_Contas2 { get; set; }

        public virtual ICollection<Produtos> Produtos { get; set; }

        public virtual ICollection<SubGrupos> SubGrupos { get; set; }

        public Grupos()
        {
            // Both collections start empty, so products and subgroups can be added to a new group
            // directly.
            Produtos = new HashSet<Produtos>();
            SubGrupos = new HashSet<SubGrupos>();
        }
    }
}
