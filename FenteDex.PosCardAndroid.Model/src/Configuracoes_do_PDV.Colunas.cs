using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenteDex.PosCardAndroid.Model
{
    public partial class Configurações_do_PDV
    {
        public int? Cheques_Tolerados_Qtde_Prazo { get; set; }
        public int? Cheques_Tolerados_Qtde_Vista { get; set; }
        [Column(TypeName = "money")]
        public decimal? Cheques_Tolerados_Valor_Prazo { get; set; }
        [Column(TypeName = "money")]
        public decimal? Cheques_Tolerados_Valor_Vista { get; set; }
        public bool? Comissão_Combustíveis { get; set; }
        public bool? Converter_Cheque_A_Prazo { get; set; }
        public int? Converter_Cheques_Prazo_Máximo { get; set; }
        public bool? CPMF_Incidir_Cheques { get; set; }
        public bool? CPMF_Incidir_Vales_Fretes { get; set; }
        public double? CPMF_Percentual { get; set; }
        public double? CPMF_Percentual_Condição { get; set; }
        public bool? CPMF_Permitir_Troca { get; set; }
        public bool? CPMF_Permitir_Venda { get; set; }
        [StringLength(10)]
        public string Desconto_Frentista_Tipo { get; set; }
        public bool? Fechar_Venda_Cheque_A_Prazo_Ñ_Autorizado { get; set; }
        public bool? Fechar_Venda_Cheque_A_Vista_Ñ_Autorizado { get; set; }
        public double? Juros_Percentual { get; set; }
        public int? Juros_Percentual_Carência { get; set; }
        public int? Máximo_Dias_Cheque { get; set; }
        public double? Percentual_Fechar_Venda_Troco_Máximo_Dinheiro { get; set; }
        public double? Percentual_Fechar_Venda_Troco_Máximo_Dinheiro_Condição { get; set; }
        public double? Percentual_Fechar_Venda_Vale_Frete { get; set; }
        public double? Percentual_Fechar_Venda_Vale_Frete_Condição { get; set; }
        public double? Percentual_Troca_Cheque_Troco_Dinheiro { get; set; }
        public double? Percentual_Troca_Cheque_Troco_Dinheiro_Condição { get; set; }
        public double? Percentual_Troca_Vale_Frete_Troco_Dinheiro { get; set; }
        public double? Percentual_Troca_Vale_Frete_Troco_Dinheiro_Condição { get; set; }
        [Column(TypeName = "money")]
        public decimal? Troca_Cheque_Valor_Máximo { get; set; }
        [Column(TypeName = "money")]
        public decimal? Troca_Vale_Frete_Valor_Máximo { get; set; }
        public bool? Vender_Combustível_Estoque_Zerado { get; set; }
        public bool? Vender_Produto_Estoque_Zerado { get; set; }
        [StringLength(6)]
        public string Número_Cheque { get; set; }
        public bool? Automação_Bicos { get; set; }
        public int? QtdeMaximaCupomComplementar { get; set; }
        public bool? AutomacaoBicos_SuporteAlteracaoPreco { get; set; }

        public int? AutomacaoBicos_PortaComunicacao { get; set; }
        public bool? ExigirIdentificacaoCliente { get; set; }

        public bool? Comissao_Produtos { get; set; }
        
        public bool? TipoVendaCartaoCreditoAVISTA { get; set; }
        [StringLength(10)]
        public string TipoVendaCombustivel { get; set; }

        [StringLength(200)]
        public string AutomacaoBicos_CaminhoSG { get; set; }

        [Column(TypeName = "money")]
        public decimal? Converter_Cheques_Valor_Mínimo { get; set; }

        public bool ForcarIdentificacaoDoCliente { get; set; }

        public bool OcultarTotaisNoFechamentoDeCaixa { get; set; }

        public bool Imprimir_FechamentoDeCaixa_PelaImpressora { get; set; }

        public bool Imprimir_FechamentoDeCaixa_PelaECF { get; set; }

        public bool TotalizarVendasDosBicosCapturadasPorAutomacao { get; set; }

        public bool IncluirRelacaoDeProdutosDoCFNoComprovanteDeVendaDeClientes { get; set; }

        public bool IncluirAsInformacoesDeClienteNominalNoComprovanteDeVendaDeClientes { get; set; }

        public bool PerguntarAntesDeAbrirUmNovoCupomFiscalAoUsuario { get; set; }

        public bool IsImprimirMensagemPromocionalNoInicioDoFechamentoDoCF { get; set; }

        [StringLength(240)]
        public string MensagemPromocional { get; set; }

        /// <summary>
        /// Esta propriedade deve ser utilizada para registrar na base de dados a intenção de forçar o EAD a permitir o cancelamento da Redução Z em caso
        /// de falha do ECF antes da emissão do cupom fiscal.
        /// </summary>
        public bool IsRedZPAF { get; set; }

        public bool IsPermitirValorAcimaDaFaltaNoFechamentoDeVendaPorFormaDePagto { get; set; }

        [StringLength(100)]
        public string LaudoPAFECF { get; set; }

        /// <summary>
        /// Código do fisico utilizado pelo bico - 09/10/2013
        ///     1 = Echo-2636
        ///     2 = RG80
        ///     3 = RG80 Novo Protocolo
        /// </summary>
        public int AutomacaoBicos_Modelo { get; set; }

        /// <summary>
        /// 17/10/2013 Bug.Id 5170 - TFS 33080
        /// </summary>
        public bool AutomacaoBicos_AdotarDataHoraComputador { get; set; }

        public bool AutomacaoBicos_CalcularQtdeVendida { get; set; }

        /// <summary>
        /// Numero de vias do Requisicao [TFS: 34647] [Bug.Id: 5335] - 21/10/2013
        /// </summary>
        public int Requisicao_NumeroDeVias { get; set; }
        public int Requisicao_QtdeLinhas { get; set; }
        public int Requisicao_QtdeSegundos { get; set; }

        public int Terceiro_NumeroDeVias { get; set; }
        public int Terceiro_QtdeLinhas { get; set; }
        public int Terceiro_QtdeSegundos { get; set; }

        /// <summary>
        /// 25/11/2013
        ///     Parâmetro para permitir a validação no PDV e no NFCE caso seja detectada falta entre as formas de pagamento no fechamento.
        /// </summary>
        public bool IsPermitirValorAcimaDaFaltaEntreFormasDePagtoNoFechamentoDeVenda { get; set; }

        /// <summary>
        /// Parâmetros utilizados para impressão da versão viável dos cartões.
        /// QtdeLinhas - Padrão 45
        /// Segundos - Padrão 4 segundos
        /// </summary>
        public int Cartoes_QtdeLinhas { get; set; }
        public int Cartoes_QtdeSegundos { get; set; }
        /// <summary>
        /// hoje - ultima sincronizacao
        /// whiledo - 1 hora
        /// execute
        ///     sincroniza
        ///     ultima sincronizacao = agora
        /// enddo
        /// </summary>
        public DateTime? AutomacaoBicos_HorarioDaSincronizacaoIdentFID { get; set; }

        public bool IsTornarObrigatorioEmissaoDoCupomComplementar { get; set; }


        /// <summary>
        /// Parâmetros usados por ganho no pré-cálculo de VF
        /// </summary>
        public int ValesFrete_NumeroDeViasPreCalculoDeValeFrete { get; set; }
        public int ValesFrete_ValidadeEmHorasPreCalculoValeFrete { get; set; }
        public bool ValesFrete_IsNaoPermitirDigitacaoDeValorNasOperacoesDeTroca { get; set; }
        public bool ValesFrete_IsNaoPermitirDigitacaoDeValorNasOperacoesDeVenda { get; set; }
        public bool ValesFrete_IsNaoPermitirEmissaoDeReciboNoPreCalculoDeValeFrete { get; set; }
        public bool ValesFrete_IsObrigarEmissaoDeReciboNoPreCalculoDeValeFrete { get; set; }
        /// <summary>
        /// Parametrizar todos os pdvs referente a forma de pagamento de HABER para permitir troco no fechamento.
        /// </summary>
        public bool IsPermitirTrocoEmVendasComCreditoEmHaver { get; set; }
        /// <summary>
        /// Permitir troco em vendas com requisição.
        /// </summary>
        public bool IsPermitirTrocoEmVendasComRequisicao { get; set; }


        /// <summary>
        /// Evitar digitação de valores no campo dinheiro no fechamento de caixa.
        /// </summary>
        public bool IsProibirDigitacaoDeValoresNoCampoDinheiroNoFechamentoDeCaixa { get; set; }

        public double Taxas_JurosPercentualTrocaDeCheques { get; set; }
        public int Taxas_JurosPercentualCarenciaTrocaDeCheques { get; set; }
        public double Taxas_JurosPercentualTrocaDeValesFretes { get; set; }
        [Column(TypeName = "money")]
        public decimal Taxas_JurosPercentualValoresAcimaNaTrocaDeValesFretes { get; set; }

        /// <summary>
        /// Permite ou não a utilização do sistema de bonificação
        /// </summary>
        public bool IsPermitirSistemaDeBonificacao { get; set; }


        /// <summary>
        /// Parametros referente aos requisições.
        /// </summary>
        public bool Requisicao_IsPermitirSelecaoQtdeViasNaVenda { get; set; }
        public int Requisicao_NumeroDeViasMinimoParaSelecao { get; set; }
        public int Requisicao_NumeroDeViasMaximoParaSelecao { get; set; }
        public bool IsPermitirRecomporGT { get; set; }

        /// <summary>
        /// 12/05/2015 - TFS 57879 - Inclusão de configuração de endereco IP para controladora da C&C.
        /// </summary>
        [StringLength(20)]
        public string AutomacaoBicos_EnderecoTCPIP { get; set; }
        public int ID { get; set; }

        /// <summary>
        /// 22/06/2015 - TFS 64295 - Programa Concessão de Crédito - Diesel FID
        /// </summary>
        public bool IsProgramaConcessaoCredito_DF { get; set; }

        #region Configurações de Terminais PDV - Automação - 09/07/2015 - TFS: 65171
        /// <summary>
        /// Imprimir IBPTAX
        /// </summary>
        public bool IsImprimirIBPTAX { get; set; } 
        #endregion

        /// <summary>
        /// TFS: 65173
        /// </summary>
        public bool IsAllowChangeInTEF { get; set; }//09/07/2015

        /// <summary>
        /// Backup de Configurações de Automação
        /// </summary>
        public int? AutomacaoTanques_Modelo { get; set; }
        public int? AutomacaoTanques_PortaComunicacao { get; set; }
        [StringLength(20)]
        [Column("AutomacaoTanques_EnderecoTCPIP ")]
        public string AutomacaoTanques_EnderecoTCPIP_ { get; set; }
        /// <summary>
        /// Limitando a quantidade de vezes que uma NF pode ser transmitida.
        /// </summary>
        public int QtdeMaximaEnviosNF { get; set; }

        /// <summary>
        /// Método para tratar os cartões de fidelidade - TFS: 66473[Configurações do PDV]
        /// </summary>
        public int CartaoFidelidade_MetodoLeitura { get; set; }
        public bool CartaoFidelidade_IsForcarMesmoClienteCartao { get; set; }

        /// <summary>
        /// TFS 36219 - Crescimento da base de Tanques.
        /// </summary>
        public bool IsLeitorDeTanque { get; set; }

        /// <summary>
        /// TFS - 67170
        /// </summary>
        public bool IsControleCartoesIdentifidPorTurno { get; set; }

        /// <summary>
        /// Spoling = Backup
        /// TFS: 67162
        /// </summary>
        public bool IsPDVSpooling { get; set; }

        /// <summary>
        /// TFS - 66252
        /// </summary>
        public bool IsPermiteIdentifidSemVinculoComFuncionario { get; set; }

        /// <summary>
        /// TFS 69531.
        /// </summary>
        public bool IsEmitirControleDeEncerrantesEmAmbientesNaoPAFECF { get; set; }
        public bool IsInserirStringAbastecimentoNaVendaEmAmbientesNaoPAFECF { get; set; }

        /// <summary>
        /// TFS - 69110
        /// </summary>
        public bool IsTornarObrigatorioEmitirDFePendentes { get; set; }

        /// <summary>
        /// TFS 70830 Flag e Porta de configuração do TWC
        /// </summary>
        public int AutomacaoBicos_PortaComunicacaoTWC { get; set; }
        public bool AutomacaoBicos_IsUtilizaTWC { get; set; }
        public int AutomacaoBicos_PortaComunicacaoPAF { get; set; }


        /// <summary>
        /// TFS: 70786
        /// </summary>
        public bool IsPermitirVendaRapida { get; set; }

        /// <summary>
        /// TFS: 73604
        /// </summary>
        [StringLength(20)]
        public string PlacarEletronico_TCPIP { get; set; }
        public int PlacarEletronico_EfeitoPiscante { get; set; }
        public int PlacarEletronico_Brilho { get; set; }
        public int PlacarEletronico_QtdePosicoes { get; set; }
        public bool PlacarEletronico_IsUtilizar { get; set; }


        /// <summary>
        /// TFS 57871.
        /// </summary>
        public bool UtilizarChequeTroco_PreImpresso { get; set; }

        /// <summary>
        /// TFS: 75161.
        /// </summary>
        public bool IsImprimir_FechamentoDeCaixa_RelacaoChequesPreDisponivel { get; set; }


        /// <summary>
        /// 16/03/2016
        /// Parâmetro para inserção de comprovantes de Recebimentos de Crédito de Cliente
        /// </summary>
        public int Recebimento_NumeroDeVias { get; set; }


        /// <summary>
        /// TFS  78630
        /// </summary>
        public bool IsImpTotCaixaIndFechamentoDeCaixa { get; set; }
    }
}
