/*
 * Maps rows recording, per vehicle plate and sale, the odometer reading, litres and a stored
 * average, linked to a sale code and a movement. Without a [Table] attribute, the table name
 * follows convention.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenteDex.PosCardAndroid.Model
{
    public class S009_MediaDeConsumoPorPlaca
    {
        public int CodigoDeVenda { get; set; }
        public System.DateTime S009_DataHoraDoMovimento { get; set; }
        [Key]
        public int S009_ID { get; set; }
        public int S009_KM { get; set; }
        public double S009_Litros { get; set; }
        public double S009_Media { get; set; }
        /// <summary>
        /// The plate is required and limited to 8 characters, the same limit as
        /// NotasFiscais_Movimentos.Placa.
        /// </summary>
        [Required]
        [StringLength(8)]
        public string S009_Placa { get; set; }
        public int IDCaixa { get; set; }

        public virtual Códigos_de_Vendas Códigos_de_Vendas { get; set; }
        public virtual Movimentações Movimentações { get; set; }
    }
}
