/*
 * Entity with an integer key, a required code of up to ten characters, an optional description of
 * up to 1000 characters, two integer fields and four double rate fields. No [Table] attribute is
 * applied, so the table name comes from the model's conventions.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenteDex.PosCardAndroid.Model;
using Microsoft.EntityFrameworkCore;

namespace FenteDex.PosCardAndroid.Model
{
    public class S041_IBPTAX
    {
        public double S041_AliquotaNacional { get; set; }
        public double S041_AliquotaImportado { get; set; }
        [Required]
        [StringLength(10)]
        public string S041_Codigo { get; set; }
        [Key]
        public int S041_ID { get; set; }
        public int S041_Excecao { get; set; }
        public int S041_Tabela { get; set; }
        [StringLength(1000)]
        public string S041_Descricao { get; set; }
        public double S041_AliquotaEstadual { get; set; }
        public double S041_AliquotaMunicipal { get; set; }
    }
}
