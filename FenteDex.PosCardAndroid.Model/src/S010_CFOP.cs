/*
 * Entity mapped to table S010_CFOP, keyed by a string of up to six characters. It holds required
 * description and application text, one-character type and origin codes, and a set of boolean
 * flags. It is the principal side of four collections of dependent rows, and the constructor fills
 * each with an empty set so a new instance can take additions at once.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenteDex.PosCardAndroid.Model;
using Microsoft.EntityFrameworkCore;

namespace FenteDex.PosCardAndroid.Model
{
    [Table("S010_CFOP")]
    public class S010_CFOP
    {
        /// <summary>
        /// Each navigation collection starts as an empty HashSet, so code adding related rows to a
        /// new instance never meets null. A HashSet also ignores a second add of the same object
        /// reference.
        /// </summary>
        public S010_CFOP()
        {
            this.Movimentações_em_Vendas = new HashSet<Movimentações_em_Vendas>();
            this.NotasFiscais_Movimentos = new HashSet<NotasFiscais_Movimentos>();
            this.R001_ProdutosComercializados_CFOP = new HashSet<R001_ProdutosComercializados_CFOP>();
            this.T006_CupomNominalPorMovimento = new HashSet<T006_CupomNominalPorMovimento>();
        }
    
        [Key]
        [StringLength(6)]
        public string S010_ID { get; set; }
        [Required]
        [StringLength(400)]
        public string S010_Descricao { get; set; }
        [Required]
        [StringLength(800)]
        public string S010_Aplicacao { get; set; }
        [Required]
        [StringLength(1)]
        public string S010_Tipo { get; set; }
        [Required]
        [StringLength(1)]
        public string S010_Origem { get; set; }
        public bool S010_IsPodeUtilizar { get; set; }
        /// <summary>
        /// S010_CFOP_Pai has the same six-character width as S010_ID but carries no [Required], so
        /// a row can be stored without it.
        /// </summary>
        [StringLength(6)]
        public string S010_CFOP_Pai { get; set; }
        public bool S010_IsSistema { get; set; }
        public bool S010_IsNaoGerarCreditoICMS { get; set; }
        public bool S010_IsNaoGerarCreditoPISCOFINS { get; set; }
        public bool S010_IsPermitirGerarDespesaNFAvulsa { get; set; }
        public bool S010_IsExigeL101NFe { get; set; }
        public bool S010_IsPermitidoParaNFCe { get; set; }
        public bool S010_IsExigeTransportador { get; set; }
        public bool S010_IsDevolucaoOuRetorno { get; set; }
        public bool S010_IsVenda { get; set; }
        public bool S010_IsItensIgualCabecalho { get; set; }
    
        public virtual ICollection<Movimentações_em_Vendas> Movimentações_em_Vendas { get; set; }
        public virtual ICollection<NotasFiscais_Movimentos> NotasFiscais_Movimentos { get; set; }
        public virtual ICollection<R001_ProdutosComercializados_CFOP> R001_ProdutosComercializados_CFOP { get; set; }
        public virtual ICollection<T006_CupomNominalPorMovimento> T006_CupomNominalPorMovimento { get; set; }
    }
}
