/*
 * Checks the text reports GetReport builds for a terminal: the DF-e list, the employee's open
 * fuellings, payments by form, and sales by product. Each test seeds rows for its terminal and for
 * a second terminal whose rows must not show. It takes the report through Linhas, which also
 * checks the 41-character width and the closing Rodape, and compares the lines after a column
 * heading. Amounts print in Brazilian format, with a comma for decimals and a dot for thousands.
 */
using System;
using System.Linq;
using FenteDex.PosCardAndroid.Model;
using Xunit;
using static FenteDex.PosCardAndroid.Framework.Enumerators;

namespace FenteDex.PosCardAndroid.Tests.Model
{
    [Collection(Banco.Nome)]
    public class RelatoriosTests
    {
        /// <summary>
        /// Fixed at 14:35 today, so every seeded row prints the same time.
        /// </summary>
        private static readonly DateTime Hora = DateTime.Today.AddHours(14).AddMinutes(35);

        /// <summary>
        /// Builds a totals line: the label left-aligned in 27 columns and the value right-aligned
        /// in 14, filling the 41-column line.
        /// </summary>
        private static string Total(string rotulo, string valor) => rotulo.PadRight(27) + valor.PadLeft(14);

        /// <summary>The report's lines, each checked to fit the printer; the report ends with Rodape.</summary>
        private static string[] Linhas(Terminal_InputValuesBD terminal, Reports report)
        {
            var op = new OperacoesBD();
            string relatorio = op.GetReport(terminal, report);
            string[] linhas = relatorio.Split(Environment.NewLine);
            Assert.All(linhas, l => Assert.True(l.Length <= 41, l));
            Assert.EndsWith(op.Rodape(), relatorio);
            return linhas;
        }

        /// <summary>
        /// Adds a sale code in the terminal's open shift, with the same caixa and opening date.
        /// With de, the ECF and employee come from that other terminal, which is how rows of
        /// another terminal are made in the same shift.
        /// </summary>
        private static Códigos_de_Vendas Venda(DbModel db, Terminal_InputValuesBD terminal, Terminal_InputValuesBD de = null)
        {
            var venda = db.Códigos_de_Vendas.Add(new Códigos_de_Vendas { IDECF = (de ?? terminal).BD_EcfTerminal.Código, Caixa = terminal.BD_CaixaAberto.Caixa, Data_Abertura = terminal.BD_CaixaAberto.Data_Abertura, IDFuncionario = (de ?? terminal).BD_Funcionario.Código }).Entity;
            db.SaveChanges();
            return venda;
        }

        /// <summary>
        /// Seeds five documents: 101 pending (type 0), 102 of type 0 with a rejection message, 103
        /// of type 97 plus an e-mail request, 104 with no request, and 105 sold by the other
        /// terminal.
        /// </summary>
        [Fact]
        public void DFe_DocumentosDoTerminalNoTurnoComSituacao()
        {
            var terminal = Semente.Terminal();
            var outro = Semente.Terminal();
            using (var db = new DbModel())
            {
                void Nota(int numero, decimal total, int? tipo, string erro = null, Terminal_InputValuesBD de = null, bool email = false)
                {
                    var nf = db.NotasFiscais_Movimentos.Add(new NotasFiscais_Movimentos { Numero_Nota_Fiscal = numero, ValorTotalDaNota = total, DataHora_Movimento = Hora, Codigo_Modelo = Semente.CodigoNFCe }).Entity;
                    db.SaveChanges();
                    db.NotasFiscais_Itens.Add(new NotasFiscais_Itens { Codigo_NF = nf.Codigo, Codigo_Venda = Venda(db, terminal, de).Código });
                    // Adds one request of the given type, if there is one, and a type 10 row when
                    // email is set.
                    foreach (int t in new[] { tipo, email ? 10 : (int?)null }.OfType<int>())
                        db.T008_Nfe_Solicitacoes.Add(new T008_Nfe_Solicitacoes { T008_IDNF = nf.Codigo, T008_Tipo = t, T008_MensagemErro = erro, T008_Modelo = "65", T008_Estacao = terminal.MacTerminal, T008_DataHora = Hora });
                    db.SaveChanges();
                }
                Nota(101, 12.5m, 0);
                Nota(102, 1030m, 0, "Rejeicao 539: Duplicidade de NF-e com diferenca na chave");
                Nota(103, 7.25m, 97, email: true);
                Nota(104, 5m, null);
                Nota(105, 99m, null, de: outro);
            }

            string[] linhas = Linhas(terminal, Reports.DFe);

            // The 30-character heading is padded left to 35 and right to 41, so it sits near the
            // middle of the line.
            Assert.Contains("DOCUMENTOS FISCAIS ELETRONICOS".PadLeft(35).PadRight(41), linhas);
            int i = Array.IndexOf(linhas, "Mod   Numero  Hora      Total    Situacao");
            // Document 105 is left out, and 102's message wraps at 41 characters onto two lines.
            // Document 103 prints once even with two requests, and 104, with no request, counts as
            // Concluido. The total is 12,50 + 1.030,00 + 7,25 + 5,00 = 1.054,75, followed by the
            // MD-5 line from the company's LastUpdateDllMD5.
            Assert.Equal(new[]
            {
                "65       101 14:35      12,50    Pendente",
                "65       102 14:35   1.030,00        Erro",
                "Rejeicao 539: Duplicidade de NF-e com dif",
                "erenca na chave",
                "65       103 14:35       7,25   Concluido",
                "65       104 14:35       5,00   Concluido",
                new string('-', 41),
                Total("Documentos", "4"),
                Total("Total", "1.054,75"),
                ("MD-5: " + terminal.BD_Empresa.LastUpdateDllMD5).PadRight(41)
            }, linhas[(i + 1)..(i + 11)]);
        }

        /// <summary>
        /// Adds four fuellings on a new pump: 20 L at 14:35, 1000.5 L at 14:40, one already used in
        /// a sale, and one by the other terminal's employee. Only the first two should show, in
        /// time order.
        /// </summary>
        [Fact]
        public void AbastecimentosEmAberto_DoFuncionarioAindaNaoUsadosEmVenda()
        {
            var terminal = Semente.Terminal();
            var outro = Semente.Terminal();
            string bico;
            using (var db = new DbModel())
            {
                bico = Semente.Codigo<Bombas>(db, 3, c => b => b.Código == c);
                db.Bombas.Add(Semente.Valido(new Bombas { Código = bico }));
                void Abastecimento(double litros, decimal total, int minutos, bool usado = false, Terminal_InputValuesBD de = null) =>
                    db.Movimentações_em_Vendas___Automação.Add(new Movimentações_em_Vendas___Automação { Bomba = bico, Qtde = litros, ValorPorLitro = 5.5m, ValorTotalDaVenda = total, Data_Movimento = Hora.Date, Hora_Movimento = Hora.AddMinutes(minutos), IsUtilizado = usado, IDFuncionario = (de ?? terminal).BD_Funcionario.Código });
                Abastecimento(20, 110m, 0);
                Abastecimento(1000.5, 5502.75m, 5);
                Abastecimento(10, 55m, 1, usado: true);
                Abastecimento(30, 165m, 2, de: outro);
                db.SaveChanges();
            }

            string[] linhas = Linhas(terminal, Reports.Funcionario_AbastecimentoEmAberto);

            int i = Array.IndexOf(linhas, "Bico   Litros   R$/L    Total   Data/Hora");
            string dia = Hora.ToString("dd/MM");
            // Litres print with three decimals and a thousands dot, so 1.000,500 fills its column.
            // The total is 110 + 5.502,75 = 5.612,75.
            Assert.Equal(new[]
            {
                bico.PadRight(4) + "   20,000   5,50   110,00 " + dia + " 14:35",
                bico.PadRight(4) + "1.000,500   5,50 5.502,75 " + dia + " 14:40",
                new string('-', 41),
                Total("Abastecimentos", "2"),
                Total("Total", "5.612,75")
            }, linhas[(i + 1)..(i + 6)]);
        }

        /// <summary>
        /// Adds payments for two sales of this terminal plus one of the other terminal. The
        /// reversed 100 in cash and the other terminal's 50 are left out, so cash is 10 + 5,25 =
        /// 15,25 and the total is 1.234,50 + 15,25 = 1.249,75, with the forms listed by name.
        /// </summary>
        [Fact]
        public void CaixaFormasPagamento_SomaPorFormaAsVendasDoFuncionarioNoTurno()
        {
            var terminal = Semente.Terminal();
            var outro = Semente.Terminal();
            using (var db = new DbModel())
            {
                void Pagto(Códigos_de_Vendas venda, string forma, decimal valor, bool estornado = false) =>
                    db.T001_MeiosDePagtoUtilizadosNaECF.Add(new T001_MeiosDePagtoUtilizadosNaECF { IDECF = venda.IDECF.Value, IDVenda = venda.Código, T001_FormaPagto = forma, T001_Valor = valor, T001_Denominacao = "NF", T001_DataMovimento = Hora, T001_IsEstornado = estornado });
                var v1 = Venda(db, terminal);
                Pagto(v1, "Dinheiro", 10m);
                Pagto(v1, "Cartao TEF", 1234.5m);
                var v2 = Venda(db, terminal);
                Pagto(v2, "Dinheiro", 5.25m);
                Pagto(v2, "Dinheiro", 100m, estornado: true);
                Pagto(Venda(db, terminal, outro), "Dinheiro", 50m);
                db.SaveChanges();
            }

            string[] linhas = Linhas(terminal, Reports.Funcionario_CaixaFormasPagamento);

            int i = Array.IndexOf(linhas, Total("Forma de pagamento", "Valor"));
            Assert.Equal(new[] { Total("Cartao TEF", "1.234,50"), Total("Dinheiro", "15,25"), new string('-', 41), Total("Total", "1.249,75") }, linhas[(i + 1)..(i + 5)]);
        }

        [Fact]
        public void VendasPorProduto_QuantidadeEValorLiquidoPorProduto()
        {
            var terminal = Semente.Terminal();
            var outro = Semente.Terminal();
            var gasolina = Semente.Produto("GASOLINA COMUM", combustivel: true);
            var oleo = Semente.Produto("OLEO LUBRIFICANTE 1L");
            using (var db = new DbModel())
            {
                // Builds the item through Semente.Item, then points it at the given sale with its
                // own increase and discount, and saves it through this context.
                void Item(Códigos_de_Vendas venda, Produtos produto, double qtde, double preco, double acrescimo, double desconto)
                {
                    var item = Semente.Item(terminal, produto, qtde, preco);
                    (item.Código_Venda, item.Valor_Acrescimo, item.Valor_Desconto) = (venda.Código, acrescimo, desconto);
                    db.Movimentações_em_Vendas.Add(item);
                }
                var v1 = Venda(db, terminal);
                Item(v1, gasolina, 10.5, 5, 0, 2.5);
                Item(v1, oleo, 1, 30, 1.5, 0);
                Item(Venda(db, terminal), gasolina, 2, 5, 0, 0);
                Item(Venda(db, terminal, outro), gasolina, 100, 5, 0, 0);
                db.SaveChanges();
            }

            string[] linhas = Linhas(terminal, Reports.Funcionario_VendasPorProduto);

            int i = Array.IndexOf(linhas, "Produto                 Qtde        Valor");
            // The net value is price times quantity plus increase minus discount: fuel is 52,50 -
            // 2,50 + 10,00 = 60,00 over 12,500 L, and oil is 30 + 1,50 = 31,50. The other
            // terminal's 100 L are not counted, and the oil's long name is shown without its last
            // word.
            Assert.Equal(new[] { "GASOLINA COMUM        12,500        60,00", "OLEO LUBRIFICANTE      1,000        31,50", new string('-', 41), Total("Total", "91,50") }, linhas[(i + 1)..(i + 5)]);
        }

        /// <summary>
        /// A fresh terminal has nothing to report. Each report shows one centred no-records line
        /// between two dash lines, and everything from the second dash line onward is the footer.
        /// </summary>
        [Fact]
        public void SemNadaAMostrar_UmaLinhaEntreCabecalhoERodape()
        {
            var terminal = Semente.Terminal();

            foreach (Reports report in new[] { Reports.DFe, Reports.Funcionario_AbastecimentoEmAberto, Reports.Funcionario_CaixaFormasPagamento, Reports.Funcionario_VendasPorProduto })
            {
                string[] linhas = Linhas(terminal, report);
                int i = Array.IndexOf(linhas, "Nenhum registro encontrado".PadLeft(33).PadRight(41));
                Assert.Equal((new string('-', 41), new string('-', 41)), (linhas[i - 1], linhas[i + 1]));
                Assert.Equal(new OperacoesBD().Rodape(), string.Join(Environment.NewLine, linhas[(i + 1)..]));
            }
        }
    }
}
