/*
 * Entity for table SubGrupos keyed by an integer Código, with an optional description of up to 25
 * characters and an optional reference to Grupos. Its collection of Produtos starts empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenteDex.PosCardAndroid.Model;
using Microsoft.EntityFrameworkCore;

namespace FenteDex.PosCardAndroid.Model
{
    [Table("SubGrupos")]
    public class SubGrupos
    {
        public SubGrupos()
        {
            this.Produtos = new HashSet<Produtos>();
        }
    
        [Key]
        public int Código { get; set; }
        [StringLength(25)]
        public string Descrição { get; set; }
        /// <summary>
        /// Grupo is nullable, so a row may exist with no Grupos parent.
        /// </summary>
        public Nullable<int> Grupo { get; set; }
    
        public virtual Grupos Grupos { get; set; }
        public virtual ICollection<Produtos> Produtos { get; set; }
    }
}
