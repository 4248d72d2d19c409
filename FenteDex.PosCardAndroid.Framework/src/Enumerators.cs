/*
 * Fixed option sets the app chooses from: keyboard state, document kind, resource types,
 * alignment, printer links, payment methods, acquirers and their reader setups, transaction
 * functions, reports and fiscal document types. Most members carry a POSAtt Display text that is
 * used as the member's label. Values are set explicitly in most enums, so a member's number does
 * not depend on its place in the list.
 */
using System;

namespace FenteDex.PosCardAndroid.Framework
{
    public static class Enumerators
    {
        public enum Keyboard
        {
            Show = 0,
            Hide = 1
        }

        public enum CPFCNPJ
        {
            None = 0,
            CPF = 1,
            CNPJ = 2
        }

        /// <summary>
        /// Display texts are the lowercase Android resource type names, and no numbers are
        /// assigned, so members take 0 to 4 in declaration order.
        /// </summary>
        public enum ResourceControls
        {
            [POSAtt(Display = "id")]
            Id,
            [POSAtt(Display = "layout")]
            Layout,
            [POSAtt(Display = "menu")]
            Menu,
            [POSAtt(Display = "string")]
            String,
            [POSAtt(Display = "color")]
            Color
        }

        public enum Alignment
        {
            Left = 0,
            Right = 1,
            Center = 2
        }

        /// <summary>
        /// _001_Nenhuma is the zero value, so an uninitialised field of this type selects it.
        /// </summary>
        public enum PrintTiposComunicacao
        {
            [POSAtt(Display = "Nenhuma")]
            _001_Nenhuma = 0,
            [POSAtt(Display = "Bluetooth")]
            _002_Bluetooth = 1,
            [POSAtt(Display = "Usb")]
            _003_Usb = 2,
            [POSAtt(Display = "PrintClient")]
            _004_PrintClient = 3
        }

        public enum FormasPgto
        {
            [POSAtt(Display = "Dinheiro")]
            Dinheiro = 0,
            [POSAtt(Display = "Requisicao")]
            Requisicao = 1,
            [POSAtt(Display = "Cartão")]
            Cartao = 2
        }

        /// <summary>
        /// As with the printer links, the zero value _001_Nenhuma is what a default field holds.
        /// </summary>
        public enum Adquirentes
        {
            [POSAtt(Display = "Nenhuma")]
            _001_Nenhuma = 0,
            [POSAtt(Display = "Cielo Lio V2")]
            _002_CieloLioV2 = 1,
            [POSAtt(Display = "Software Express")]
            _003_SoftwareExpress = 2,
            [POSAtt(Display = "Rede")]
            _004_Rede = 3
        }

        /// <summary>
        /// Runs 0 to 4 with no "none" member, so a default value selects _001_PinPad_Bluetooth.
        /// </summary>
        public enum AdquirenteSExpress
        {
            [POSAtt(Display = "PinPad - Bluetooth")]
            _001_PinPad_Bluetooth = 0,
            [POSAtt(Display = "PinPad - USB (Mini)")]
            _002_PinPad_USB_Mini = 1,
            [POSAtt(Display = "APOS Interno - Gertec GPOS 700")]
            _003_APOS_Interno_GertecGPOS700 = 2,
            [POSAtt(Display = "APOS Interno - Ingenico A8")]
            _004_APOS_Interno_IngenicoA8 = 3,
            [POSAtt(Display = "APOS Externo Fixo - Verifone Carbon 10")]
            _005_APOS_ExternoFixo_VerifoneCarbo10 = 4            
        }

        /// <summary>
        /// Values are explicit and not contiguous, from 2 up to 775, so default(FunctionSExpress),
        /// which is 0, matches no member.
        /// </summary>
        public enum FunctionSExpress
        {
            [POSAtt(Display = "Débito")]
            _002_Venda_Debito = 2,
            [POSAtt(Display = "Crédito")]
            _003_Venda_Credito = 3,
            [POSAtt(Display = "Cartão Combustível")]
            _007_Venda_CartaoCombustivel = 7,
            [POSAtt(Display = "Pay Pass")]
            _013_Venda_PayPass = 13,
            [POSAtt(Display = "Administrativo")]
            Administrativo = 110,
            [POSAtt(Display = "Consulta Transações Pendentes")]
            ConsultaTransacoesPendentes = 130,
            [POSAtt(Display = "Cancelamento Normal")]
            Cancelamento = 200,
            [POSAtt(Display = "Informação Terminal")]
            GetInfTerminal = 775
        }

        /// <summary>
        /// Starts at 1 and has no Display texts, so a default value of 0 names no report.
        /// </summary>
        public enum Reports
        {
            DFe = 1,
            Funcionario_AbastecimentoEmAberto = 2,
            Funcionario_CaixaFormasPagamento = 3,
            Funcionario_VendasPorProduto = 4,
            Produto_Combustivel = 5,
            Produto_Produto = 6,
            Cliente_Financeiro = 7,
            Cliente_Permissoes = 8,
            Cliente_PrecoEspecial = 9,
            Cliente_Dependente = 10,
            Cliente_DadosCadastrais = 11,
            Bico_AbastecimentosAberto = 12
        }

        /// <summary>
        /// NFe is 0, so it is the default when no type is set.
        /// </summary>
        public enum TipoDocFiscal
        {
            [POSAtt(Display = "NFe")]
            NFe = 0,
            [POSAtt(Display = "NFCe")]
            NFCe = 1
        }
    }
}
