/*
 * Maps a receivable row to an Entity Framework entity. It holds opening, closing, movement,
 * payment and due dates; money amounts for value, interest and payment; several flags; and vehicle
 * and driver details. It references a client, an employee and a T006_CupomNominalPorMovimento row.
 * Apart from the key, every value-type column is nullable, so consumers must handle null for
 * flags, dates and amounts alike.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenteDex.PosCardAndroid.Model
{
    [Table("Contas a Receber")]
    public class Contas_a_Receber
    {
        /// <summary>
        /// This is a single int key, which Entity Framework by convention treats as a
        /// database-generated identity, so the value is assigned on insert rather than by the
        /// caller.
        /// </summary>
        [Key]
        public int Código { get; set; }
        /// <summary>
        /// The flags are nullable bools with three states each. A test such as PG == true treats
        /// null exactly like false.
        /// </summary>
        public Nullable<bool> AB { get; set; }
        public Nullable<bool> Boleto_Bancário { get; set; }
        [StringLength(6)]
        public string Cliente { get; set; }
        [StringLength(3)]
        public string Caixa { get; set; }
        /// <summary>
        /// Código_Venda, Número_Cupom_Fiscal, Número_Fatura and Número_NF are nullable ints, so a
        /// zero number is distinct from an absent one.
        /// </summary>
        public Nullable<int> Código_Venda { get; set; }
        public Nullable<System.DateTime> Data_Abertura { get; set; }
        public Nullable<System.DateTime> Data_Fechamento { get; set; }
        public Nullable<System.DateTime> Data_Movimento { get; set; }
        public Nullable<System.DateTime> Data_Pagamento { get; set; }
        public Nullable<System.DateTime> Data_Vencimento { get; set; }
        /// <summary>
        /// Dias_Atraso is a stored column and is not computed from Data_Vencimento or
        /// Data_Pagamento anywhere in this class.
        /// </summary>
        public Nullable<int> Dias_Atraso { get; set; }
        public Nullable<bool> Faturado { get; set; }
        [StringLength(100)]
        public string Histórico { get; set; }
        public Nullable<bool> Juros_Capitalizados { get; set; }
        public Nullable<bool> LI { get; set; }
        public Nullable<int> Número_Cupom_Fiscal { get; set; }
        [StringLength(30)]
        public string Número_Documento { get; set; }
        public Nullable<int> Número_Fatura { get; set; }
        [StringLength(20)]
        public string Origem { get; set; }
        /// <summary>
        /// Percentual_Juros is a double while Valor_Juros and Valor_Pago are decimal money columns,
        /// so combining them needs an explicit conversion.
        /// </summary>
        public Nullable<double> Percentual_Juros { get; set; }
        public Nullable<bool> PG { get; set; }
        [StringLength(1)]
        public string Tipo_Documento { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> Valor { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> Valor_Juros { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> Valor_Pago { get; set; }
        public Nullable<bool> NF { get; set; }
        public Nullable<int> Número_NF { get; set; }
        public Nullable<System.DateTime> Data_Movimento_Fatura { get; set; }
        public Nullable<System.DateTime> Data_Vencimento_Fatura { get; set; }
        public Nullable<int> T006_ID { get; set; }
        /// <summary>
        /// Placa is capped at 8 characters, the same limit used by Cupons_Nominais.Placa.
        /// </summary>
        [StringLength(8)]
        public string Placa { get; set; }
        public Nullable<int> KM { get; set; }
        [StringLength(50)]
        public string Motorista { get; set; }
        public Nullable<double> Media { get; set; }
        [StringLength(50)]
        public string Carro { get; set; }
        public Nullable<double> Peso { get; set; }
        /// <summary>
        /// CalculoDeValeFrete is an ntext column with no length limit.
        /// </summary>
        [Column(TypeName = "ntext")]
        public string CalculoDeValeFrete { get; set; }
        public Nullable<int> T018_ID { get; set; }
        public Nullable<int> IDGestao { get; set; }
        /// <summary>
        /// IDFuncionario is a 6-character string, the same length as Cliente above.
        /// </summary>
        [StringLength(6)]
        public string IDFuncionario { get; set; }
        public Nullable<bool> IsPDVChecked { get; set; }
        /// <summary>
        /// These virtual references can be lazy-loaded by Entity Framework, and each one is null
        /// when no related row is loaded.
        /// </summary>
        public virtual Clientes Clientes { get; set; }
        public virtual Funcionários Funcionários { get; set; }
        public virtual T006_CupomNominalPorMovimento T006_CupomNominalPorMovimento { get; set; }
    }
}
