/*
 * Plain data holders with no logic, validation or synchronisation; any code that assigns their
 * properties decides what they contain. Terminal_InputValuesBD gathers, for one terminal
 * operation, single entity references, flags and several lists of records, and its constructor
 * presets most lists and a few scalars. Terminal_Pgto describes one payment entry, and Armaz_Pgtos
 * is the list in Terminal_InputValuesBD typed to hold such entries. BicosPDV stands alone, and
 * nothing here links it to the other two classes.
 */
using System;
using System.Collections.Generic;

namespace FenteDex.PosCardAndroid.Model
{
    public class Terminal_InputValuesBD
    {
        /// <summary>
        /// Every entity reference (BD_ConfigPDV, BD_Empresa, BD_IDVenda and so on) and the strings
        /// IdModeloEmissao, ModeloTerminal, MacTerminal and SymbologyCode are not set here, so they
        /// stay null until a caller assigns them. Barcode also stays null. IsImprimirDANFE and
        /// IsNFCe keep the bool default of false.
        /// </summary>
        public Terminal_InputValuesBD()
        {
            // Five of the six lists start empty, so callers can Add to them at once.
            // BD_Mov_Requisicao is not created here and stays null until assigned.
            BD_Mov_Cartao = new List<Movimentações_em_Cartões_de_Crédito>();
            BD_VlPersonalizado = new List<Clientes___Valores_Personalizados>();
            BD_Vendas = new List<Movimentações_em_Vendas>();
            BD_Pagamentos = new List<T001_MeiosDePagtoUtilizadosNaECF>();
            Armaz_Pgtos = new List<Terminal_Pgto>();
            // Uses local time at the moment of construction, not a time supplied by the caller, so
            // a new instance is stamped with when it was created.
            DataMovimento = DateTime.Now;
            // Empty string rather than null, so string operations on FormaPgto work before any
            // value is chosen.
            FormaPgto = string.Empty;
            IsCupomNominal = false;
            IsSaveClientCustomer = false;
            IsIdentifyClient = false;
            // Stored as the string "0" rather than a number, so any arithmetic on it needs parsing
            // first.
            KmMedia = "0";
        }

        public Configurações_do_PDV BD_ConfigPDV
        {
            get;
            set;
        }

        public Impressoras_Fiscais BD_EcfTerminal
        {
            get;
            set;
        }

        public Modelo___Notas_Fiscais BD_Modelo_NFCe
        {
            get;
            set;
        }

        public Modelo___Notas_Fiscais BD_Modelo_NFe
        {
            get;
            set;
        }

        public Empresa BD_Empresa
        {
            get;
            set;
        }

        public Movimentações BD_CaixaAberto
        {
            get;
            set;
        }

        public bool IsCupomNominal
        {
            get;
            set;
        }

        public string IdModeloEmissao
        {
            get;
            set;
        }

        public string ModeloTerminal
        {
            get;
            set;
        }

        public String MacTerminal
        {
            get;
            set;
        }

        /// <summary>
        /// Raw bytes kept apart from SymbologyCode; nothing in this class ties the two together or
        /// decodes them.
        /// </summary>
        public byte[] Barcode
        {
            get;
            set;
        }

        public String SymbologyCode
        {
            get;
            set;
        }

        public DateTime DataMovimento
        {
            get;
            set;
        }

        public string KmMedia
        {
            get;
            set;
        }

        public string FormaPgto
        {
            get;
            set;
        }

        public bool IsImprimirDANFE
        {
            get;
            set;
        }

        public bool IsNFCe
        {
            get;
            set;
        }

        public bool IsSaveClientCustomer
        {
            get;
            set;
        }

        public bool IsIdentifyClient
        {
            get;
            set;
        }

        public Códigos_de_Vendas BD_IDVenda
        {
            get;
            set;
        }

        public T010_NumerosDeNFEmitidas BD_IDNF
        {
            get;
            set;
        }

        public NotasFiscais_Movimentos BD_NFMovimento
        {
            get;
            set;
        }

        public NotasFiscais_Clientes BD_NFCliente
        {
            get;
            set;
        }

        public Funcionários BD_Funcionario
        {
            get;
            set;
        }

        public Clientes BD_ClienteEspecial
        {
            get;
            set;
        }

        public Clientes BD_ClienteRequisicao
        {
            get;
            set;
        }

        public Cupons_Nominais BD_ClienteNominal
        {
            get;
            set;
        }

        public T006_CupomNominalPorMovimento BD_T006_CfNominal
        {
            get;
            set;
        }

        public List<Clientes___Valores_Personalizados> BD_VlPersonalizado
        {
            get;
            set;
        }

        public List<Movimentações_em_Cartões_de_Crédito> BD_Mov_Cartao
        {
            get;
            set;
        }

        public List<Movimentações_em_Vendas> BD_Vendas
        {
            get;
            set;
        }

        public List<T001_MeiosDePagtoUtilizadosNaECF> BD_Pagamentos
        {
            get;
            set;
        }

        /// <summary>
        /// Holds Terminal_Pgto entries. BD_Pagamentos, a separate list of a different type, is not
        /// kept in step with it by this class.
        /// </summary>
        public List<Terminal_Pgto> Armaz_Pgtos
        {
            get;
            set;
        }

        public List<Contas_a_Receber> BD_Mov_Requisicao
        {
            get;
            set;
        }
    }

    public class Terminal_Pgto
    {
        public int ID
        {
            get;
            set;
        }

        public string OrderID
        {
            get;
            set;
        }

        public string FormaPgto
        {
            get;
            set;
        }

        /// <summary>
        /// Valor, Valor_AD and Valor_Liquido are set independently, and no relation between the
        /// three is computed or checked here.
        /// </summary>
        public decimal Valor
        {
            get;
            set;
        }

        public decimal Valor_AD
        {
            get;
            set;
        }

        public decimal Valor_Liquido
        {
            get;
            set;
        }

        public bool IsDebito
        {
            get;
            set;
        }

        public string ViaCliente
        {
            get;
            set;
        }

        public string ViaEstabelecimento
        {
            get;
            set;
        }

        public String RefHost
        {
            get;
            set;
        }

        public String CodigoAutorizacao
        {
            get;
            set;
        }

        public String NSU
        {
            get;
            set;
        }

        public String CodigoResposta
        {
            get;
            set;
        }
        /// <summary>
        /// Kept as a string, so no date format is enforced and comparisons or sorting on it are
        /// textual.
        /// </summary>
        public String DataHora
        {
            get;
            set;
        }

        public string TipoCartao
        {
            get;
            set;
        }

        public string FinalidadeCartao
        {
            get;
            set;
        }

        /// <summary>
        /// A string, so an instalment count must be parsed before it can be used as a number.
        /// </summary>
        public string NumeroParcelas
        {
            get;
            set;
        }

        public string NomeCartaoCompleto
        {
            get;
            set;
        }

        public string NomeCartao
        {
            get;
            set;
        }

        public string Adquirinte
        {
            get;
            set;
        }

        /// <summary>
        /// Kept alongside NSU and RefHost so that values for the original operation and for its
        /// cancellation can sit in the same entry.
        /// </summary>
        public string NSU_Cancelamento
        {
            get;
            set;
        }

        public string RefHost_Cancelamento
        {
            get;
            set;
        }

        public string OperacaoRealizada
        {
            get;
            set;
        }

        public string MensagemOperacao
        {
            get;
            set;
        }

        public string PrimaryName
        {
            get;
            set;
        }

        public string SecondaryName
        {
            get;
            set;
        }

        public string PrimaryCode
        {
            get;
            set;
        }

        public string SecondaryCode
        {
            get;
            set;
        }
        /// <summary>
        /// Typed as object, so callers must cast OrderCard and PaymentCard to whatever type they
        /// stored, and a wrong cast fails only at run time.
        /// </summary>
        public object OrderCard
        {
            get;
            set;
        }

        public object PaymentCard
        {
            get;
            set;
        }
    }

    public class BicosPDV
    {
        public Boolean IsAbastecendo
        {
            get;
            set;
        }

        public String Bico
        {
            get;
            set;
        }

        /// <summary>
        /// Qtde is a double while Valor is a decimal, so C# needs an explicit conversion before the
        /// two can be combined in arithmetic.
        /// </summary>
        public Double Qtde
        {
            get;
            set;
        }

        public decimal Valor
        {
            get;
            set;
        }
    }
}
