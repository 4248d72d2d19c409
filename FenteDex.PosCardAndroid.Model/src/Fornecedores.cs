/*
 * Maps a supplier to the Fornecedores table with contact, tax, account-plan and balance columns,
 * and links it to many Cartões_de_Crédito rows. The six-character Código is the key, while ID is a
 * separate database-generated value. The constructor gives the card collection an empty set, so a
 * new supplier can be related to cards before it is saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenteDex.PosCardAndroid.Model
{
    [Table("Fornecedores")]
    public class Fornecedores
    {
        [Key]
        [StringLength(6)]
        public string Código { get; set; }

        [StringLength(60)]
        public string Área { get; set; }

        [StringLength(60)]
        public string Bairro { get; set; }

        [StringLength(10)]
        public string CEP { get; set; }

        /// <summary>
        /// CGC allows 18 characters and CPF 14, and neither is required, so a row may carry one,
        /// both or none.
        /// </summary>
        [StringLength(18)]
        public string CGC { get; set; }

        [StringLength(60)]
        public string Cidade { get; set; }

        [StringLength(60)]
        public string Contato { get; set; }

        [StringLength(14)]
        public string CPF { get; set; }

        public DateTime? Data_Cadastro { get; set; }

        public DateTime? Data_Último_Movimento { get; set; }

        /// <summary>
        /// The ntext columns (this one, HP, OBS and OutrasFormasDeContato) have no StringLength
        /// cap.
        /// </summary>
        [Column(TypeName = "ntext")]
        public string EMail { get; set; }

        [StringLength(60)]
        public string Endereço { get; set; }

        [StringLength(15)]
        public string FAX { get; set; }

        [Column(TypeName = "ntext")]
        public string HP { get; set; }

        [StringLength(30)]
        public string IE { get; set; }

        [StringLength(60)]
        public string Nome { get; set; }

        [Column(TypeName = "ntext")]
        public string OBS { get; set; }

        [StringLength(12)]
        public string Plano_Conta { get; set; }

        [StringLength(30)]
        public string RG { get; set; }

        /// <summary>
        /// The money columns map to decimal?, so amounts keep exact cents and may be null.
        /// </summary>
        [Column(TypeName = "money")]
        public decimal? Saldo { get; set; }

        [StringLength(15)]
        public string Telefone1 { get; set; }

        [StringLength(15)]
        public string Telefone2 { get; set; }

        [StringLength(15)]
        public string Telefone3 { get; set; }

        [StringLength(2)]
        public string UF { get; set; }

        [Column(TypeName = "money")]
        public decimal? Valor_Último_Movimento { get; set; }

        /// <summary>
        /// Nullable, so a supplier may be marked neither way; the Is* flags below are plain bool
        /// and default to false.
        /// </summary>
        public bool? Desativado { get; set; }

        [StringLength(60)]
        public string NomeFantasia { get; set; }

        [StringLength(20)]
        public string CaixaPostal { get; set; }

        [Column(TypeName = "ntext")]
        public string OutrasFormasDeContato { get; set; }

        [StringLength(60)]
        public string Complemento { get; set; }

        [StringLength(10)]
        public string Numero { get; set; }

        public bool IsInscritoNoSIMPLESNACIONAL { get; set; }

        public bool IsFornecedorDeServicos { get; set; }

        public bool IsPermitirNFEntrada { get; set; }

        [StringLength(12)]
        public string Plano_Conta_Servico { get; set; }

        /// <summary>
        /// The database generates this on insert; it is not the key, Código is.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }

        public virtual ICollection<Cartões_de_Crédito> Cartões_de_Crédito { get; set; }

        public Fornecedores()
        {
            // Starts empty so cards can be added to a new supplier without a null check.
            Cartões_de_Crédito = new HashSet<Cartões_de_Crédito>();
        }
    }
}
