/*
 * Entity for table T006_CupomNominalPorMovimento that stores name, address, document, vehicle and
 * footer text attached to a movement. Every string field is optional, and T006_KM is the only
 * non-nullable value besides the key, so it defaults to 0 when not set. The entity points to one
 * S010_CFOP and one Modelo___Notas_Fiscais row. It also holds collections of Contas_a_Receber and
 * Movimentações_em_Cartões_de_Crédito, which the constructor starts empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenteDex.PosCardAndroid.Model;
using Microsoft.EntityFrameworkCore;

namespace FenteDex.PosCardAndroid.Model
{
    [Table("T006_CupomNominalPorMovimento")]
    public class T006_CupomNominalPorMovimento
    {
        public T006_CupomNominalPorMovimento()
        {
            this.Contas_a_Receber = new HashSet<Contas_a_Receber>();
            this.Movimentações_em_Cartões_de_Crédito = new HashSet<Movimentações_em_Cartões_de_Crédito>();
        }
    
        [Key]
        public int T006_ID { get; set; }
        [StringLength(100)]
        public string T006_NomeCliente { get; set; }
        [StringLength(100)]
        public string T006_Endereco { get; set; }
        [StringLength(10)]
        public string T006_Numero { get; set; }
        [StringLength(100)]
        public string T006_Complemento { get; set; }
        [StringLength(10)]
        public string T006_CEP { get; set; }
        [StringLength(100)]
        public string T006_Bairro { get; set; }
        [StringLength(15)]
        public string T006_Telefone { get; set; }
        [StringLength(2)]
        public string T006_UF { get; set; }
        [StringLength(100)]
        public string T006_Municipio { get; set; }
        /// <summary>
        /// At 18 characters the field has room for a CPF or CNPJ written with its punctuation.
        /// </summary>
        [StringLength(18)]
        public string T006_CPFCNPJ { get; set; }
        [StringLength(15)]
        public string T006_IE { get; set; }
        [StringLength(50)]
        public string T006_Carro { get; set; }
        public int T006_KM { get; set; }
        [StringLength(8)]
        public string T006_Placa { get; set; }
        public Nullable<double> T006_Media { get; set; }
        [StringLength(50)]
        public string T006_Motorista { get; set; }
        public Nullable<int> IDVenda { get; set; }
        /// <summary>
        /// S010_ID and IDNF are both six-character strings, the same width as S010_CFOP.S010_ID. No
        /// attribute here marks either one as a foreign key.
        /// </summary>
        [StringLength(6)]
        public string S010_ID { get; set; }
        [StringLength(6)]
        public string IDNF { get; set; }
        /// <summary>
        /// T006_MensagemRodape has no StringLength, so its column size is left to the provider
        /// default. T006_EMail is forced to the ntext column type.
        /// </summary>
        public string T006_MensagemRodape { get; set; }
        [Column(TypeName = "ntext")]
        public string T006_EMail { get; set; }
    
        public virtual ICollection<Contas_a_Receber> Contas_a_Receber { get; set; }
        public virtual Modelo___Notas_Fiscais Modelo___Notas_Fiscais { get; set; }
        public virtual ICollection<Movimentações_em_Cartões_de_Crédito> Movimentações_em_Cartões_de_Crédito { get; set; }
        public virtual S010_CFOP S010_CFOP { get; set; }
    }
}
