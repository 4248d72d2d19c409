/*
 * Exercises OperacoesBD against the shared test database: finding the open shift (caixa) for an
 * item, saving a complete sale with its payments, fiscal document, stock and shift totals, waiting
 * on and asking the back office for DF-e processing, clearing a terminal's screen buffer, and
 * stamping an ECF's last contact. Each test builds its own rows through Semente, calls the
 * operation, then opens a fresh DbModel to read back what was written, so the assertions see
 * stored rows rather than tracked entities. Several tests chain calls on one OperacoesBD and one
 * terminal object and rely on the BD_ fields an earlier call filled in.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using FenteDex.PosCardAndroid.Model;
using Microsoft.EntityFrameworkCore;
using Xunit;
using static FenteDex.PosCardAndroid.Framework.Enumerators;
using static FenteDex.PosCardAndroid.Model.OperacoesBD;

namespace FenteDex.PosCardAndroid.Tests.Model
{
    /// <summary>
    /// Joins the Banco collection, so these tests run one after another with the other database
    /// tests, on the database BancoFixture recreates once.
    /// </summary>
    [Collection(Banco.Nome)]
    public class OperacoesBDTests
    {
        /// <summary>
        /// Closes every open shift first, so the only open shift is this terminal's shift 01, which
        /// serves pumps B1 and B2. Clearing BD_CaixaAberto makes Get_Caixa look the shift up
        /// itself, and the same mensagem is passed by ref through every call.
        /// </summary>
        [Fact]
        public void Get_Caixa_AchaOTurnoAbertoDoItemEChecaGruposEBicos()
        {
            Semente.FecharTurnosAbertos();
            var terminal = Semente.Terminal("01", "B1;B2");
            var caixa = terminal.BD_CaixaAberto;
            terminal.BD_CaixaAberto = null;
            var op = new OperacoesBD();
            string mensagem = string.Empty;

            // The group lists shifts 02 and 01, so shift 01 matches: the call succeeds, leaves
            // mensagem empty and puts the terminal's own open shift back into BD_CaixaAberto.
            Assert.True(op.Get_Caixa(terminal, Semente.Produto("OLEO", multiCaixaTurnos: "02;01"), ref mensagem));
            Assert.Equal(string.Empty, mensagem);
            Assert.Equal(caixa.Código, terminal.BD_CaixaAberto.Código);

            // A group limited to shift 02 fails against open shift 01, and the message names shift
            // 01.
            Assert.False(op.Get_Caixa(terminal, Semente.Produto("FILTRO", multiCaixaTurnos: "02"), ref mensagem));
            Assert.Equal("Item nao pertence ao turno 01!\nChecar Multi-Caixa (GRUPOS e TURNOS)!", mensagem);

            var gasolina = Semente.Produto("GASOLINA", combustivel: true);
            // For fuel the pump is checked against the shift's pump list: B2 is in B1;B2, and B9
            // is not.
            Assert.True(op.Get_Caixa(terminal, gasolina, ref mensagem, "B2"));
            Assert.False(op.Get_Caixa(terminal, gasolina, ref mensagem, "B9"));
            Assert.StartsWith("Item nao pertence ao turno 01!", mensagem);

            // a shift with no pump list serves every pump, a group with no shift list every shift
            using (var db = new DbModel())
            {
                // Rewrites shift 01 with a null pump list. BD_CaixaAberto is cleared before each
                // of the following calls so that the lookup runs again.
                Semente.Turno(db, "01", null);
            }
            terminal.BD_CaixaAberto = null;
            Assert.True(new OperacoesBD().Get_Caixa(terminal, gasolina, ref mensagem, "B9"), mensagem);
            terminal.BD_CaixaAberto = null;
            Assert.True(new OperacoesBD().Get_Caixa(terminal, new Produtos { Grupos = new Grupos() }, ref mensagem), mensagem);
            // The lookup still resolves to the shift the terminal was opened with.
            Assert.Equal(caixa.Código, terminal.BD_CaixaAberto.Código);
        }

        /// <summary>
        /// Only shift 01 is open, with the default pump list "". An item whose group allows only
        /// shift 02 therefore finds no shift at all: the call fails, BD_CaixaAberto stays null, and
        /// the message differs from the wrong-shift case above.
        /// </summary>
        [Fact]
        public void Get_Caixa_SemTurnoParaOItemOuTurnoEmFechamento()
        {
            Semente.FecharTurnosAbertos();
            var terminal = Semente.Terminal("01");
            var caixa = terminal.BD_CaixaAberto;
            terminal.BD_CaixaAberto = null;
            string mensagem = string.Empty;

            Assert.False(new OperacoesBD().Get_Caixa(terminal, Semente.Produto("FILTRO", multiCaixaTurnos: "02"), ref mensagem));
            Assert.Null(terminal.BD_CaixaAberto);
            Assert.Equal("Sem turno aberto para o item!\nChecar Multi-Caixa (GRUPOS e TURNOS)!", mensagem);

            using (var db = new DbModel())
            {
                // Flags the open shift as being closed, directly in the database. Restoring
                // BD_CaixaAberto on the terminal then makes even a product with no group fail with
                // the closing message.
                db.Movimentações.Where(m => m.Código == caixa.Código).ExecuteUpdate(s => s.SetProperty(m => m.IsCaixaEmFechamento, true));
            }
            terminal.BD_CaixaAberto = caixa;
            Assert.False(new OperacoesBD().Get_Caixa(terminal, Semente.Produto("OLEO"), ref mensagem));
            Assert.Equal("Turno em fechamando!\nAguarde o fechamento do TURNO!", mensagem);
        }

        /// <summary>
        /// Sells 2 oils at 5 (10) and 20 L of fuel at 5 from a recorded fuelling (100). The sale is
        /// paid 60 by card and 50 in cash, matching the 110 total, and the checks then walk every
        /// table the sale touches.
        /// </summary>
        [Fact]
        public void SetVendaCompleta_GravaVendaPagamentosDocumentoEstoqueETurno()
        {
            var settings = new SettingsFile();
            var terminal = Semente.Terminal();
            var oleo = Semente.Produto("OLEO 1L");
            var gasolina = Semente.Produto("GASOLINA", combustivel: true);
            var abastecimento = Semente.Abastecimento(terminal, gasolina, 20, 5m);
            Semente.Item(terminal, oleo, 2, 5);
            Semente.Item(terminal, gasolina, 20, 5, abastecimento);
            string cartao = "CARTAO " + Guid.NewGuid().ToString("N").Substring(0, 8);
            Semente.Cartao(terminal, cartao, 60m);
            Semente.Dinheiro(terminal, 50m);
            string erro = string.Empty;

            // Switches the acquirer to _002_CieloLioV2 for this one call. The finally block puts
            // back _001_Nenhuma even if the call throws, so the setting is not left changed.
            settings.Config_IdAdquirinte = (int)Adquirentes._002_CieloLioV2;
            try
            {
                Assert.True(new OperacoesBD().SetVendaCompleta(terminal, ref erro, settings), erro);
            }
            finally
            {
                settings.Config_IdAdquirinte = (int)Adquirentes._001_Nenhuma;
            }

            // Reads the sale and document codes back from the terminal, which SetVendaCompleta
            // fills in.
            int venda = terminal.BD_IDVenda.Código, nf = terminal.BD_NFMovimento.Codigo;
            using (var db = new DbModel())
            {
                var codigoVenda = db.Códigos_de_Vendas.Single(v => v.Código == venda);
                // The sale is recorded under the terminal's ECF, shift 01 and employee, and an NF
                // number is taken in the NFC-e model.
                Assert.Equal((terminal.BD_EcfTerminal.Código, "01", terminal.BD_Funcionario.Código), (codigoVenda.IDECF.Value, codigoVenda.Caixa, codigoVenda.IDFuncionario));
                Assert.True(db.T010_NumerosDeNFEmitidas.Any(t => t.T010_ID == terminal.BD_IDNF.T010_ID && t.IDModelo == Semente.CodigoNFCe));

                // The card named in the payment is created with the prefix TP-POS and a balance of
                // 60. The card payment row carries that same name as its complement, and the cash
                // row carries an empty complement.
                var cartaoCriado = db.Cartões_de_Crédito.Single(c => c.Descrição == "TP-POS " + cartao);
                Assert.Equal(60m, cartaoCriado.Saldo);
                var pagamentos = db.T001_MeiosDePagtoUtilizadosNaECF.Where(p => p.IDVenda == venda).OrderBy(p => p.T001_FormaPagto).Select(p => new { p.T001_FormaPagto, p.T001_ComplementoFormaPagto, p.T001_Valor }).ToList();
                Assert.Equal(new[] { new { T001_FormaPagto = "Cartao TEF", T001_ComplementoFormaPagto = "TP-POS " + cartao, T001_Valor = 60m }, new { T001_FormaPagto = "Dinheiro", T001_ComplementoFormaPagto = "", T001_Valor = 50m } }, pagamentos);
                var livroCaixa = db.L030_MC_LivroCaixa.Single(l => l.IDVenda == venda);
                Assert.Equal(("I", 50d, terminal.BD_CaixaAberto.Código), (livroCaixa.L030_Tipo, livroCaixa.L030_Valor, livroCaixa.IDCaixa));
                var movCartao = db.Movimentações_em_Cartões_de_Crédito.Single(m => m.Código_Venda == venda);
                // The card movement has origin VENDA and points at the nominal coupon row of the
                // same sale. One payment image is written per payment, which gives two here.
                Assert.Equal((cartaoCriado.Código, 60m, "VENDA"), (movCartao.Cartão.Value, movCartao.Valor.Value, movCartao.Origem));
                Assert.Equal(db.T006_CupomNominalPorMovimento.Single(t => t.IDVenda == venda).T006_ID, movCartao.T006_ID);
                Assert.Equal(2, db.T011_ImagemDosMeiosDePagtoUtilizados.Count(t => t.IDVenda == venda));

                var itens = db.Movimentações_em_Vendas.Where(m => m.Código_Venda == venda).OrderBy(m => m.Tipo).ToList();
                // Sorted by Tipo, the items come out as C for fuel and P for product. Each is paid
                // as AD and carries the issued NF number.
                Assert.Equal(new[] { "C", "P" }, itens.Select(i => i.Tipo));
                Assert.All(itens, i => Assert.Equal(("AD", terminal.BD_IDNF.T010_ID), (i.Forma_Pagto, i.Número_NF.Value)));

                var documento = db.NotasFiscais_Movimentos.Single(n => n.Codigo == nf);
                // The fiscal document totals 110 in the NFC-e model, and its additional data
                // begins with MD-5: followed by the company's NFeInfo as Semente stores it.
                Assert.Equal((110m, terminal.BD_IDNF.T010_ID, Semente.CodigoNFCe), (documento.ValorTotalDaNota, documento.Numero_Nota_Fiscal, documento.Codigo_Modelo));
                Assert.StartsWith("MD-5: 0123456789ABCDEF", documento.DadosAdicionais);
                Assert.Equal(venda, db.NotasFiscais_Itens.Single(i => i.Codigo_NF == nf).Codigo_Venda);
                var solicitacao = db.T008_Nfe_Solicitacoes.Single(t => t.T008_IDNF == nf);
                // A request of type 11 is queued for the back office from this terminal's MAC,
                // with model 65 and DANFE printing on.
                Assert.Equal((11, terminal.MacTerminal, "65", true), (solicitacao.T008_Tipo, solicitacao.T008_Estacao, solicitacao.T008_Modelo, solicitacao.T008_IsPrintDANFE));

                // Each product started with 1000 in stock: the oil drops to 1000 - 2 = 998 and the
                // fuel to 1000 - 20 = 980. The tank counts the 20 L sold, and the fuelling is
                // marked used (V) by this sale.
                var estoque = db.Produtos.Where(p => p.Código == oleo.Código || p.Código == gasolina.Código).ToDictionary(p => p.Código, p => (p.Qtde_Atual, p.Qtde_Vendida));
                Assert.Equal(((double?)998, (double?)2), estoque[oleo.Código]);
                Assert.Equal(((double?)980, (double?)20), estoque[gasolina.Código]);
                Assert.Equal(20d, db.Tanques.Single(t => t.Código == abastecimento.IDTanque).Qtde_Vendida);
                var usado = db.Movimentações_em_Vendas___Automação.Single(a => a.Código == abastecimento.Código);
                Assert.Equal((true, "V", venda), (usado.IsUtilizado, usado.TipoDeUso, usado.IDVenda.Value));

                var turno = db.Movimentações.Single(m => m.Código == terminal.BD_CaixaAberto.Código);
                // The shift totals split the 110 into 60 by card and 50 in cash, or 10 in products
                // and 100 in fuel. The employee's last sale is recorded as 110.
                Assert.Equal((60m, 50m, 10m, 100m), (turno.Valor_Cartões.Value, turno.Valor_Dinheiro.Value, turno.Valor_Produtos.Value, turno.Valor_Combustíveis.Value));
                Assert.Equal(110m, db.Funcionários.Single(f => f.Código == terminal.BD_Funcionario.Código).Valor_Última_Venda);
            }
        }

        /// <summary>
        /// Gives the oil tax status TT at 17 and sets the ECF's TP_01 to the same 17. It then
        /// discounts 1 on the oil and 2 on the fuel and pays the 107 left.
        /// </summary>
        [Fact]
        public void SetVendaCompleta_GravaATributacaoDoProdutoEDescontaDoTurno()
        {
            var terminal = Semente.Terminal();
            terminal.BD_EcfTerminal.TP_01 = 17;
            var oleo = Semente.Produto("OLEO 1L");
            var gasolina = Semente.Produto("GASOLINA", combustivel: true);
            using (var db = new DbModel())
            {
                db.Produtos.Where(p => p.Código == oleo.Código).ExecuteUpdate(s => s.SetProperty(p => p.Situação_Tributária, "TT").SetProperty(p => p.Alíquota, 17d));
            }
            Semente.Item(terminal, oleo, 2, 5).Valor_Desconto = 1;
            Semente.Item(terminal, gasolina, 20, 5, Semente.Abastecimento(terminal, gasolina, 20, 5m)).Valor_Desconto = 2;
            Semente.Dinheiro(terminal, 107m);
            string erro = string.Empty;

            Assert.True(new OperacoesBD().SetVendaCompleta(terminal, ref erro, new SettingsFile()), erro);

            using (var db = new DbModel())
            {
                var itens = db.Movimentações_em_Vendas.Where(m => m.Código_Venda == terminal.BD_IDVenda.Código).OrderBy(m => m.Tipo).ToList();
                // Sorted by Tipo, the fuel item gets FF at 0, while the oil item takes its
                // product's TT at 17.
                Assert.Equal(new[] { ("FF", 0d), ("TT", 17d) }, itens.Select(i => (i.Situação_Tributária, i.Alíquota.Value)));
                var turno = db.Movimentações.Single(m => m.Código == terminal.BD_CaixaAberto.Código);
                // Shift totals are net of discounts: products 10 - 1 = 9, fuel 100 - 2 = 98, and
                // discounts 1 + 2 = 3.
                Assert.Equal((9m, 98m, 3m), (turno.Valor_Produtos.Value, turno.Valor_Combustíveis.Value, turno.Valor_Descontos.Value));
            }
        }

        /// <summary>
        /// Eight terminals each sell one water at 3, in two batches of four that run in parallel,
        /// and each batch shares one OperacoesBD and sells in turn. Every sale must save and the
        /// eight NF numbers must all differ, which checks the numbering under concurrent writers.
        /// </summary>
        [Fact]
        public async Task SetVendaCompleta_TerminaisAoMesmoTempoTiramNumerosDiferentes()
        {
            var terminais = Enumerable.Range(0, 8).Select(_ => Semente.Terminal()).ToArray();
            var agua = Semente.Produto("AGUA");

            var lotes = terminais.Chunk(4).Select(lote => Task.Run(() =>
            {
                var op = new OperacoesBD();
                return lote.Select(terminal =>
                {
                    Semente.Item(terminal, agua, 1, 3);
                    Semente.Dinheiro(terminal, 3m);
                    string erro = string.Empty;
                    return (gravou: op.SetVendaCompleta(terminal, ref erro, new SettingsFile()), erro, numero: terminal.BD_IDNF.T010_ID);
                }).ToList();
            })).ToArray();
            // Flattens the two batch lists into the eight results.
            var resultados = (await Task.WhenAll(lotes)).SelectMany(r => r).ToList();

            Assert.All(resultados, r => Assert.True(r.gravou, r.erro));
            Assert.Equal(8, resultados.Select(r => r.numero).Distinct().Count());
        }

        /// <summary>
        /// The item's unit CX is not one that Cadastros creates, so the save hits a foreign key
        /// error. The test then checks that nothing of the sale was kept: no sale code, payment,
        /// card or NF number, and the shift's card and cash totals are still 0.
        /// </summary>
        [Fact]
        public void SetVendaCompleta_QueFalhaNaoDeixaNadaGravado()
        {
            var terminal = Semente.Terminal();
            Semente.Item(terminal, Semente.Produto("OLEO 1L"), 1, 5).Unidade = "CX";
            string cartao = "CARTAO " + Guid.NewGuid().ToString("N").Substring(0, 8);
            Semente.Cartao(terminal, cartao, 2m);
            string erro = string.Empty;

            Assert.False(new OperacoesBD().SetVendaCompleta(terminal, ref erro, new SettingsFile()));

            Assert.StartsWith("Erro na operação de Banco de Dados (SAVE):\n4 ", erro);
            Assert.Contains("violates foreign key constraint", erro);
            using (var db = new DbModel())
            {
                Assert.False(db.Códigos_de_Vendas.Any(v => v.IDECF == terminal.BD_EcfTerminal.Código));
                Assert.False(db.T001_MeiosDePagtoUtilizadosNaECF.Any(p => p.IDECF == terminal.BD_EcfTerminal.Código));
                Assert.False(db.Cartões_de_Crédito.Any(c => c.Descrição == cartao));
                Assert.False(db.T010_NumerosDeNFEmitidas.Any(t => t.IDModelo == Semente.CodigoNFCe && t.T010_ID == terminal.BD_IDNF.T010_ID));
                var turno = db.Movimentações.Single(m => m.Código == terminal.BD_CaixaAberto.Código);
                Assert.Equal((0m, 0m), (turno.Valor_Cartões.Value, turno.Valor_Dinheiro.Value));
            }
        }

        /// <summary>
        /// Makes an NFC-e sale first, so NFC-e number 1 exists, then sells through an NF-e model
        /// (55) with a fresh six-character code. The NF-e still gets number 1 because numbering is
        /// kept per model.
        /// </summary>
        [Fact]
        public void SetVendaCompleta_NFeDepoisDeNFCeNumeradaEmSeuModelo()
        {
            var op = new OperacoesBD();
            Vendido(op);
            var terminal = Semente.Terminal();
            using (var db = new DbModel())
            {
                terminal.BD_Modelo_NFe = Semente.Valido(new Modelo___Notas_Fiscais { Código = Semente.Codigo<Modelo___Notas_Fiscais>(db, 6, c => m => m.Código == c), Descrição = "NF-e", Modelo = "55", Serie = "1", SubSerie = "", IsNFEletronica = true, IsNFCe = false });
                db.Modelo___Notas_Fiscais.Add(terminal.BD_Modelo_NFe);
                db.SaveChanges();
            }
            terminal.IsNFCe = false;
            Semente.Item(terminal, Semente.Produto("AGUA"), 1, 3);
            Semente.Dinheiro(terminal, 3m);
            string erro = string.Empty;

            Assert.True(op.SetVendaCompleta(terminal, ref erro, new SettingsFile()), erro);

            using (var db = new DbModel())
            {
                Assert.True(db.T010_NumerosDeNFEmitidas.Any(t => t.IDModelo == Semente.CodigoNFCe && t.T010_ID == 1));
                var documento = db.NotasFiscais_Movimentos.Single(n => n.Codigo == terminal.BD_NFMovimento.Codigo);
                Assert.Equal((1, terminal.BD_Modelo_NFe.Código), (documento.Numero_Nota_Fiscal, documento.Codigo_Modelo));
                Assert.Equal("55", db.T008_Nfe_Solicitacoes.Single(t => t.T008_IDNF == documento.Codigo).T008_Modelo);
            }
        }

        /// <summary>A completed sale of one product paid in cash, as the tests of the DF-e, the e-mail and the NF-e numbering start from.</summary>
        private static Terminal_InputValuesBD Vendido(OperacoesBD op)
        {
            var terminal = Semente.Terminal();
            Semente.Item(terminal, Semente.Produto("AGUA"), 1, 3);
            Semente.Dinheiro(terminal, 3m);
            string erro = string.Empty;
            // Asserts that the sale saved, so a test built on it fails here rather than later.
            Assert.True(op.SetVendaCompleta(terminal, ref erro, new SettingsFile()), erro);
            return terminal;
        }

        /// <summary>
        /// A terminal that does not print the DANFE gets Autorizada at once, without any sale.
        /// </summary>
        [Fact]
        public async Task GetWaitDFeAuthorization_SegueOServicoDeDFeDoEscritorio()
        {
            var op = new OperacoesBD();
            var semDanfe = new Terminal_InputValuesBD { IsImprimirDANFE = false };
            Assert.Equal(OperacoesBDT008.Autorizada, op.GetWaitDFeAuthorization(semDanfe));

            var autorizado = Vendido(op);
            int nf = autorizado.BD_NFMovimento.Codigo;
            // Plays the back office: 1.5 s later it moves the sale's type 0 request to 97. The
            // test expects Autorizada from a call started before that change, and afterwards no
            // request row is left for the document.
            var escritorio = Task.Run(async () =>
            {
                await Task.Delay(1500);
                using (var db = new DbModel())
                {
                    db.T008_Nfe_Solicitacoes.Where(t => t.T008_IDNF == nf && t.T008_Tipo == 0).ExecuteUpdate(s => s.SetProperty(t => t.T008_Tipo, 97));
                }
            });
            Assert.Equal(OperacoesBDT008.Autorizada, op.GetWaitDFeAuthorization(autorizado));
            await escritorio;
            using (var db = new DbModel())
            {
                Assert.False(db.T008_Nfe_Solicitacoes.Any(t => t.T008_IDNF == nf));
            }

            var comErro = Vendido(op);
            using (var db = new DbModel())
            {
                // A second sale whose request carries an error message gives EncontrouErro.
                db.T008_Nfe_Solicitacoes.Where(t => t.T008_IDNF == comErro.BD_NFMovimento.Codigo).ExecuteUpdate(s => s.SetProperty(t => t.T008_MensagemErro, "Rejeicao: CNPJ invalido"));
            }
            Assert.Equal(OperacoesBDT008.EncontrouErro, op.GetWaitDFeAuthorization(comErro));

            // the request of the first sale is gone and no return was written for it
            Assert.Equal(OperacoesBDT008.RemovidoOperacao, op.GetWaitDFeAuthorization(autorizado));
        }

        /// <summary>
        /// Marks the document's request 99 so that GetWaitDFeAuthorization reports Autorizada, then
        /// asks for the e-mail. A new type 10 request with the recipient, model 65 and the
        /// station's MAC is added beside the 99 row, and a second SetSendEmail for the same
        /// terminal is expected to return false.
        /// </summary>
        [Fact]
        public void SetSendEmail_PedeOEnvioDoDocumentoAutorizadoAoEscritorio()
        {
            var op = new OperacoesBD();
            var terminal = Vendido(op);
            int nf = terminal.BD_NFMovimento.Codigo;
            using (var db = new DbModel())
            {
                db.T008_Nfe_Solicitacoes.Where(t => t.T008_IDNF == nf).ExecuteUpdate(s => s.SetProperty(t => t.T008_Tipo, 99));
            }
            Assert.Equal(OperacoesBDT008.Autorizada, op.GetWaitDFeAuthorization(terminal));

            Assert.True(op.SetSendEmail("cliente@exemplo.example", terminal));

            using (var db = new DbModel())
            {
                var pedidos = db.T008_Nfe_Solicitacoes.Where(t => t.T008_IDNF == nf).OrderBy(t => t.T008_Tipo).ToList();
                Assert.Equal(new[] { 10, 99 }, pedidos.Select(t => t.T008_Tipo));
                Assert.Equal(("cliente@exemplo.example", "65", terminal.MacTerminal), (pedidos[0].T008_Destinatarios, pedidos[0].T008_Modelo, pedidos[0].T008_Estacao));
            }
            Assert.False(op.SetSendEmail("outro@exemplo.example", terminal));
        }

        /// <summary>
        /// Writes two buffer rows for the terminal and one for another terminal. The input names
        /// the terminal only by MAC and model, so LimparBufferVenda has to find the ECF itself, and
        /// it sets BD_EcfTerminal on the input.
        /// </summary>
        [Fact]
        public void LimparBufferVenda_ApagaSoOBufferDoTerminal()
        {
            var terminal = Semente.Terminal();
            var outro = Semente.Terminal();
            using (var db = new DbModel())
            {
                foreach (var t in new[] { terminal, outro, terminal })
                {
                    db.T002_BufferDaTelaPDV.Add(Semente.Valido(new T002_BufferDaTelaPDV { IDECF = t.BD_EcfTerminal.Código, T002_Descricao = "OLEO", T002_DataMovimento = DateTime.Now }));
                }
                db.SaveChanges();
            }
            var entradas = new Terminal_InputValuesBD { MacTerminal = terminal.MacTerminal, ModeloTerminal = Semente.ModeloTerminal };

            new OperacoesBD().LimparBufferVenda(entradas);

            Assert.Equal(terminal.BD_EcfTerminal.Código, entradas.BD_EcfTerminal.Código);
            using (var db = new DbModel())
            {
                Assert.False(db.T002_BufferDaTelaPDV.Any(b => b.IDECF == terminal.BD_EcfTerminal.Código));
                Assert.Equal(1, db.T002_BufferDaTelaPDV.Count(b => b.IDECF == outro.BD_EcfTerminal.Código));
            }
            // An unknown MAC finds no ECF: the call returns without error and BD_EcfTerminal stays
            // null.
            var desconhecido = new Terminal_InputValuesBD { MacTerminal = "00:00:00:00:00:00", ModeloTerminal = Semente.ModeloTerminal };
            new OperacoesBD().LimparBufferVenda(desconhecido);
            Assert.Null(desconhecido.BD_EcfTerminal);
        }

        /// <summary>
        /// Stamps the ECF's last contact, and also calls with -1, a code no ECF has, which must not
        /// throw.
        /// </summary>
        [Fact]
        public void UpdateEcfLastComunication_GravaAHoraDoBanco()
        {
            var terminal = Semente.Terminal();

            OperacoesBD.UpdateEcfLastComunication(terminal.BD_EcfTerminal.Código);
            OperacoesBD.UpdateEcfLastComunication(-1);

            using (var db = new DbModel())
            {
                DateTime agora = OperacoesBD.GetDateTimeDataBase(db);
                DateTime gravado = db.Impressoras_Fiscais.Single(i => i.Código == terminal.BD_EcfTerminal.Código).DtHrUltCom.Value;
                // The stored time must lie between 0 and 10 s before the database's own clock from
                // GetDateTimeDataBase, not the test machine's clock.
                Assert.InRange(agora - gravado, TimeSpan.Zero, TimeSpan.FromSeconds(10));
            }
        }
    }
}
