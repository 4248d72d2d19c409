using Microsoft.EntityFrameworkCore;
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using FenteDex.PosCardAndroid.Framework;
using static FenteDex.PosCardAndroid.Framework.Enumerators;

namespace FenteDex.PosCardAndroid.Model
{
    public sealed partial class OperacoesBD
    {
        private const string CONST_RelatorioVazio = "Nenhum registro encontrado";

        /// <summary>
        /// Formato dos valores e quantidades impressos nos relatórios (1.234,56)
        /// </summary>
        private static readonly NumberFormatInfo FormatoRelatorio = new NumberFormatInfo() { NumberDecimalSeparator = ",", NumberGroupSeparator = "." };

        /// <summary>
        /// Relatório dos documentos fiscais eletrônicos das vendas do terminal no turno aberto
        /// </summary>
        /// <param name="entradas">Terminal, turno aberto e empresa</param>
        /// <returns>O relatório</returns>
        private string DocumentoFiscalEletronico(Terminal_InputValuesBD entradas)
        {
            string md5 = string.Empty, idUf = string.Empty;
            var sb = new StringBuilder(Cabecalho(entradas, ref md5, ref idUf));

            Titulo(sb, "DOCUMENTOS FISCAIS ELETRONICOS", $"Turno {entradas.BD_CaixaAberto.Caixa} - {entradas.BD_CaixaAberto.Data_Abertura:dd/MM/yyyy}");

            var vendas = VendasDoTurno(entradas).Where(v => v.IDECF == entradas.BD_EcfTerminal.Código).Select(v => v.Código);
            var notas = DBContext.NotasFiscais_Itens.AsNoTracking().Where(i => vendas.Contains(i.Codigo_Venda)).Select(i => i.Codigo_NF);

            var documentos = DBContext.NotasFiscais_Movimentos.AsNoTracking().Include(n => n.Modelo___Notas_Fiscais).Where(n => notas.Contains(n.Codigo)).OrderBy(n => n.DataHora_Movimento).ThenBy(n => n.Numero_Nota_Fiscal).ToList();

            if (!documentos.Any())
            {
                return RelatorioVazio(sb);
            }

            var solicitacoes = DBContext.T008_Nfe_Solicitacoes.AsNoTracking().Where(t => notas.Contains(t.T008_IDNF)).ToList();

            sb.AppendLine(Colunas(("Mod", 3, Alignment.Left), ("Numero", 9, Alignment.Right), ("Hora", 6, Alignment.Right), ("Total", 11, Alignment.Right), ("Situacao", 12, Alignment.Right)));

            foreach (var documento in documentos)
            {
                // pendente enquanto espera uma solicitação de emissão (0 ou 11); o pedido de e-mail (10) não muda a situação
                var pedidos = solicitacoes.Where(t => t.T008_IDNF == documento.Codigo && (t.T008_Tipo == 0 || t.T008_Tipo == 11)).ToList();
                string erro = pedidos.Select(t => t.T008_MensagemErro).FirstOrDefault(e => !string.IsNullOrEmpty(e));
                string situacao = erro != null ? "Erro" : pedidos.Any() ? "Pendente" : "Concluido";

                sb.AppendLine(Colunas((documento.Modelo___Notas_Fiscais?.Modelo, 3, Alignment.Left), (documento.Numero_Nota_Fiscal.ToString(), 9, Alignment.Right), ($"{documento.DataHora_Movimento:HH:mm}", 6, Alignment.Right), (Dinheiro(documento.ValorTotalDaNota), 11, Alignment.Right), (situacao, 12, Alignment.Right)));

                for (int i = 0; erro != null && i < erro.Length; i += TamanhoLinha)
                {
                    sb.AppendLine(erro.Substring(i, Math.Min(TamanhoLinha, erro.Length - i)));
                }
            }

            sb.AppendLine(new String('-', TamanhoLinha));
            sb.AppendLine(Total("Documentos", documentos.Count.ToString()));
            sb.AppendLine(Total("Total", Dinheiro(documentos.Sum(d => d.ValorTotalDaNota))));
            sb.AppendLine(string.Format("MD-5: {0}", md5).FormatFix(TamanhoLinha, true, Alignment.Left));
            sb.Append(Rodape());

            return sb.ToString();
        }

        /// <summary>
        /// Relatório dos abastecimentos do funcionário que ainda não foram utilizados em uma venda
        /// </summary>
        /// <param name="entradas">Terminal, funcionário e empresa</param>
        /// <returns>O relatório</returns>
        private string Funcionario_AbastecimentosEmAberto(Terminal_InputValuesBD entradas)
        {
            string md5 = string.Empty, idUf = string.Empty;
            var sb = new StringBuilder(Cabecalho(entradas, ref md5, ref idUf));

            Titulo(sb, "ABASTECIMENTOS EM ABERTO", $"Funcionario: {entradas.BD_Funcionario.Código} - {entradas.BD_Funcionario.Nome}");

            var abastecimentos = DBContext.Movimentações_em_Vendas___Automação.AsNoTracking().Where(a => a.IDFuncionario == entradas.BD_Funcionario.Código && !a.IsUtilizado).OrderBy(a => a.Data_Movimento).ThenBy(a => a.Hora_Movimento).ThenBy(a => a.Código).ToList();

            if (!abastecimentos.Any())
            {
                return RelatorioVazio(sb);
            }

            sb.AppendLine(Colunas(("Bico", 4, Alignment.Left), ("Litros", 9, Alignment.Right), ("R$/L", 7, Alignment.Right), ("Total", 9, Alignment.Right), ("Data/Hora", 12, Alignment.Right)));

            foreach (var abastecimento in abastecimentos)
            {
                sb.AppendLine(Colunas((abastecimento.Bomba, 4, Alignment.Left), (Quantidade(abastecimento.Qtde ?? 0), 9, Alignment.Right), (Dinheiro(abastecimento.ValorPorLitro), 7, Alignment.Right), (Dinheiro(abastecimento.ValorTotalDaVenda), 9, Alignment.Right), ($"{abastecimento.Hora_Movimento ?? abastecimento.Data_Movimento:dd/MM HH:mm}", 12, Alignment.Right)));
            }

            sb.AppendLine(new String('-', TamanhoLinha));
            sb.AppendLine(Total("Abastecimentos", abastecimentos.Count.ToString()));
            sb.AppendLine(Total("Total", Dinheiro(abastecimentos.Sum(a => a.ValorTotalDaVenda))));
            sb.Append(Rodape());

            return sb.ToString();
        }

        /// <summary>
        /// Relatório do caixa do funcionário no turno aberto por forma de pagamento
        /// </summary>
        /// <param name="entradas">Terminal, turno aberto, funcionário e empresa</param>
        /// <returns>O relatório</returns>
        private string Funcionario_CaixaFormasPagamento(Terminal_InputValuesBD entradas)
        {
            string md5 = string.Empty, idUf = string.Empty;
            var sb = new StringBuilder(Cabecalho(entradas, ref md5, ref idUf));

            Titulo(sb, "CAIXA POR FORMA DE PAGAMENTO", $"Turno {entradas.BD_CaixaAberto.Caixa} - {entradas.BD_CaixaAberto.Data_Abertura:dd/MM/yyyy}", $"Funcionario: {entradas.BD_Funcionario.Código} - {entradas.BD_Funcionario.Nome}");

            var vendas = VendasDoTurno(entradas).Where(v => v.IDFuncionario == entradas.BD_Funcionario.Código).Select(v => (int?)v.Código);

            var formas = DBContext.T001_MeiosDePagtoUtilizadosNaECF.AsNoTracking().Where(t => vendas.Contains(t.IDVenda) && !t.T001_IsEstornado).ToList()
                .GroupBy(t => t.T001_FormaPagto).Select(g => new { Forma = g.Key, Valor = g.Sum(t => t.T001_Valor) }).OrderBy(f => f.Forma).ToList();

            if (!formas.Any())
            {
                return RelatorioVazio(sb);
            }

            sb.AppendLine(Total("Forma de pagamento", "Valor"));

            foreach (var forma in formas)
            {
                sb.AppendLine(Total(forma.Forma, Dinheiro(forma.Valor)));
            }

            sb.AppendLine(new String('-', TamanhoLinha));
            sb.AppendLine(Total("Total", Dinheiro(formas.Sum(f => f.Valor))));
            sb.Append(Rodape());

            return sb.ToString();
        }

        /// <summary>
        /// Relatório das vendas do funcionário no turno aberto por produto
        /// </summary>
        /// <param name="entradas">Terminal, turno aberto, funcionário e empresa</param>
        /// <returns>O relatório</returns>
        private string Funcionario_VendasPorProduto(Terminal_InputValuesBD entradas)
        {
            string md5 = string.Empty, idUf = string.Empty;
            var sb = new StringBuilder(Cabecalho(entradas, ref md5, ref idUf));

            Titulo(sb, "VENDAS POR PRODUTO", $"Turno {entradas.BD_CaixaAberto.Caixa} - {entradas.BD_CaixaAberto.Data_Abertura:dd/MM/yyyy}", $"Funcionario: {entradas.BD_Funcionario.Código} - {entradas.BD_Funcionario.Nome}");

            var vendas = VendasDoTurno(entradas).Where(v => v.IDFuncionario == entradas.BD_Funcionario.Código).Select(v => (int?)v.Código);

            var produtos = DBContext.Movimentações_em_Vendas.AsNoTracking().Where(m => vendas.Contains(m.Código_Venda) && !m.IsEstornado).ToList()
                .GroupBy(m => m.Código_Produto)
                .Select(g => new { Descricao = g.First().Descrição, Qtde = g.Sum(m => m.Qtde ?? 0), Valor = g.Sum(m => (decimal)(m.Valor_Venda ?? 0) + (decimal)(m.Valor_Acrescimo ?? 0) - (decimal)(m.Valor_Desconto ?? 0)) })
                .OrderBy(p => p.Descricao).ToList();

            if (!produtos.Any())
            {
                return RelatorioVazio(sb);
            }

            sb.AppendLine(Colunas(("Produto", 18, Alignment.Left), ("Qtde", 10, Alignment.Right), ("Valor", 13, Alignment.Right)));

            foreach (var produto in produtos)
            {
                sb.AppendLine(Colunas((produto.Descricao, 18, Alignment.Left), (Quantidade(produto.Qtde), 10, Alignment.Right), (Dinheiro(produto.Valor), 13, Alignment.Right)));
            }

            sb.AppendLine(new String('-', TamanhoLinha));
            sb.AppendLine(Total("Total", Dinheiro(produtos.Sum(p => p.Valor))));
            sb.Append(Rodape());

            return sb.ToString();
        }

        /// <summary>
        /// As vendas (Códigos_de_Vendas) do turno aberto do terminal
        /// </summary>
        /// <param name="entradas">Terminal com o turno aberto</param>
        /// <returns>A consulta das vendas do turno</returns>
        private IQueryable<Códigos_de_Vendas> VendasDoTurno(Terminal_InputValuesBD entradas)
        {
            return DBContext.Códigos_de_Vendas.AsNoTracking().Where(v => v.Caixa == entradas.BD_CaixaAberto.Caixa && v.Data_Abertura == entradas.BD_CaixaAberto.Data_Abertura);
        }

        /// <summary>
        /// Imprime o título centralizado do relatório e suas linhas de identificação
        /// </summary>
        /// <param name="sb">O relatório</param>
        /// <param name="titulo">O título</param>
        /// <param name="linhas">Linhas de identificação (turno, funcionário)</param>
        private void Titulo(StringBuilder sb, string titulo, params string[] linhas)
        {
            sb.AppendLine(titulo.FormatFix(TamanhoLinha, true, Alignment.Center));

            foreach (var linha in linhas)
            {
                sb.AppendLine(linha.FormatFix(TamanhoLinha, true, Alignment.Center));
            }

            sb.AppendLine(new String('-', TamanhoLinha));
        }

        /// <summary>
        /// Fecha o relatório que não tem nada a mostrar
        /// </summary>
        /// <param name="sb">O relatório com cabeçalho e título</param>
        /// <returns>O relatório</returns>
        private string RelatorioVazio(StringBuilder sb)
        {
            sb.AppendLine(CONST_RelatorioVazio.FormatFix(TamanhoLinha, true, Alignment.Center));
            sb.Append(Rodape());

            return sb.ToString();
        }

        /// <summary>
        /// Monta uma linha de colunas de largura fixa
        /// </summary>
        /// <param name="colunas">Texto, largura e alinhamento de cada coluna</param>
        /// <returns>A linha</returns>
        private static string Colunas(params (string Texto, int Largura, Alignment Alinhamento)[] colunas)
        {
            return string.Concat(colunas.Select(c => c.Texto.FormatFix(c.Largura, true, c.Alinhamento)));
        }

        /// <summary>
        /// Monta uma linha de rótulo e valor
        /// </summary>
        /// <param name="rotulo">O rótulo, à esquerda</param>
        /// <param name="valor">O valor, à direita</param>
        /// <returns>A linha</returns>
        private string Total(string rotulo, string valor)
        {
            return Colunas((rotulo, TamanhoLinha - 14, Alignment.Left), (valor, 14, Alignment.Right));
        }

        /// <summary>
        /// Formata um valor em dinheiro (1.234,56)
        /// </summary>
        private static string Dinheiro(decimal valor)
        {
            return valor.ToString("N2", FormatoRelatorio);
        }

        /// <summary>
        /// Formata uma quantidade (1.234,567)
        /// </summary>
        private static string Quantidade(double qtde)
        {
            return qtde.ToString("N3", FormatoRelatorio);
        }
    }
}
