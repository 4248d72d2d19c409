using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using FenteDex.PosCardAndroid.Framework;
using FenteDex.PosCardAndroid.Model;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace FenteDex.PosCardAndroid.Tests.Model
{
    /// <summary>The stand-in's database, made afresh once with the model's tables, whatever an earlier model left there.</summary>
    public sealed class BancoFixture
    {
        public BancoFixture()
        {
            using (var db = new DbModel())
            {
                db.Database.EnsureDeleted();
                db.Database.EnsureCreated();
            }
        }
    }

    /// <summary>The tests that write to the database: one at a time, each on rows it writes.</summary>
    [CollectionDefinition(Nome)]
    public sealed class Banco : ICollectionFixture<BancoFixture>
    {
        public const string Nome = "Banco";
    }

    /// <summary>
    /// Rows the tests write, as the back office would have them: company, NFC-e model, terminal
    /// (ECF), employee, open shift, products, tank, fuellings, and the items and payments of a sale.
    /// </summary>
    public static class Semente
    {
        public const string ModeloTerminal = "LIO_V2";
        public const string CodigoNFCe = "NFCE65";

        /// <summary>Fills each [Required] string left null with "0", so that DbModel.SaveChanges takes the row.</summary>
        public static T Valido<T>(T linha)
        {
            foreach (var p in typeof(T).GetProperties().Where(p => p.PropertyType == typeof(string) && p.IsDefined(typeof(RequiredAttribute), false) && p.GetValue(linha) == null))
            {
                p.SetValue(linha, "0");
            }
            return linha;
        }

        /// <summary>A code of the given length that no row of the set has yet.</summary>
        public static string Codigo<T>(DbModel db, int tamanho, Func<string, System.Linq.Expressions.Expression<Func<T, bool>>> usado) where T : class
        {
            string codigo;
            do
            {
                codigo = Guid.NewGuid().ToString("N").Substring(0, tamanho).ToUpperInvariant();
            }
            while (db.Set<T>().Any(usado(codigo)));
            return codigo;
        }

        /// <summary>Company, state, units, the cards' chart account and the NFC-e model: made once.</summary>
        public static void Cadastros(DbModel db)
        {
            if (!db.Empresa.Any())
            {
                db.Empresa.Add(Valido(new Empresa { CNPJ = "00.000.000/0001-00", RazaoSocial = "POSTO EXEMPLO LTDA", InscricaoEstadual = "100000001", Endereco = "AV. CENTRAL", Numero = "100", Complemento = "QD 1", Bairro = "CENTRO", Cidade = "GOIANIA", UF = "GO", CEP = "74000-000", NumeroTelefone = "6200000000", EMail = "posto@exemplo.example", NFeInfo = "0123456789ABCDEF", LastUpdateDllMD5 = "FEDCBA9876543210" }));
                db.C005_UF.Add(new C005_UF { C005_ID = 52, C005_Sigla = "GO", C005_Nome = "GOIAS" });
                db.C003_UnidadesDeMedida.Add(new C003_UnidadesDeMedida { C003_Unidade = "UN", C003_Descricao = "UNIDADE" });
                db.Plano_de_Contas.Add(new Plano_de_Contas { Código = "101.001.0001", Descrição = "Cartoes a receber" });
                db.Modelo___Notas_Fiscais.Add(Valido(new Modelo___Notas_Fiscais { Código = CodigoNFCe, Descrição = "NFC-e", Modelo = "65", Serie = "1", SubSerie = "", IsNFEletronica = true, IsNFCe = true }));
            }
            if (db.C003_UnidadesDeMedida.Find("L") == null)
            {
                // the example's back office sells no fuel and makes the rest alone
                db.C003_UnidadesDeMedida.Add(new C003_UnidadesDeMedida { C003_Unidade = "L", C003_Descricao = "LITRO" });
            }
            db.SaveChanges();
        }

        /// <summary>The shift code, made or given the pumps it serves (';' between them, "" all, "*" none).</summary>
        public static void Turno(DbModel db, string codigo, string bicos)
        {
            var turno = db.Turnos.Find(codigo);
            if (turno == null)
            {
                db.Turnos.Add(new Turnos { Código = codigo, MultiCaixa_Bicos = bicos });
            }
            else
            {
                turno.MultiCaixa_Bicos = bicos;
            }
            db.SaveChanges();
        }

        /// <summary>
        /// A terminal ready to sell: a new ECF with its own MAC, a new employee and a new open shift
        /// of the given shift code, with the company and the NFC-e model.
        /// </summary>
        public static Terminal_InputValuesBD Terminal(string turno = "01", string bicos = "")
        {
            using (var db = new DbModel())
            {
                Cadastros(db);
                Turno(db, turno, bicos);
                string mac = string.Join(":", Guid.NewGuid().ToByteArray().Take(6).Select(b => b.ToString("X2")));
                var ecf = Valido(new Impressoras_Fiscais { Código = (db.Impressoras_Fiscais.Max(i => (int?)i.Código) ?? 0) + 1, Caixa = turno, Número_Série_ECF = TsCripto.EncriptarECF(mac), WorkStation = TsCripto.EncriptarECF(ModeloTerminal), IsUtilizaPDV_POS = true });
                var funcionario = new Funcionários { Código = Codigo<Funcionários>(db, 6, c => f => f.Código == c), Nome = "FRENTISTA EXEMPLO" };
                var caixa = new Movimentações { Caixa = turno, Data_Abertura = DateTime.Today, Hora_Abertura = DateTime.Now, Responsável = funcionario.Nome, Valor_Cartões = 0, Valor_Dinheiro = 0, Valor_Produtos = 0, Valor_Combustíveis = 0, Valor_Descontos = 0, Valor_Acrescimos = 0, Valor_Descontos_ClienteEspecial = 0, Valor_Acrescimos_ClienteEspecial = 0, Valor_Descontos_Vendas_Automático = 0, Valor_Acrescimos_Vendas = 0 };
                db.AddRange(ecf, funcionario, caixa);
                db.SaveChanges();
                return new Terminal_InputValuesBD
                {
                    BD_Empresa = db.Empresa.AsNoTracking().First(),
                    BD_Modelo_NFCe = db.Modelo___Notas_Fiscais.AsNoTracking().First(m => m.Código == CodigoNFCe),
                    BD_EcfTerminal = ecf,
                    BD_Funcionario = funcionario,
                    BD_CaixaAberto = caixa,
                    IsNFCe = true,
                    IsImprimirDANFE = true,
                    MacTerminal = mac,
                    ModeloTerminal = ModeloTerminal
                };
            }
        }

        /// <summary>Closes every open shift, as the back office does at the end of a day.</summary>
        public static void FecharTurnosAbertos()
        {
            using (var db = new DbModel())
            {
                db.Movimentações.Where(m => m.Data_Fechamento == null).ExecuteUpdate(s => s.SetProperty(m => m.Data_Fechamento, DateTime.Today).SetProperty(m => m.Hora_Fechamento, DateTime.Now));
            }
        }

        /// <summary>A product with 1000 in stock; with multiCaixaTurnos, in a new group of those shifts.</summary>
        public static Produtos Produto(string descricao, bool combustivel = false, string multiCaixaTurnos = null)
        {
            using (var db = new DbModel())
            {
                var produto = Valido(new Produtos { Código = Codigo<Produtos>(db, 14, c => p => p.Código == c), Descrição = descricao, Unidade = combustivel ? "L" : "UN", IsCombustivel = combustivel, Serviço = false, Alíquota = 0, Qtde_Atual = 1000, Qtde_Vendida = 0, Valor_Venda = 5 });
                if (multiCaixaTurnos != null)
                {
                    produto.Grupos = new Grupos { Descrição = "GRUPO " + descricao, MultiCaixa_Turnos = multiCaixaTurnos };
                }
                db.Produtos.Add(produto);
                db.SaveChanges();
                return produto;
            }
        }

        /// <summary>A tank of the fuel and a fuelling from it taken by the terminal's employee, not yet sold.</summary>
        public static Movimentações_em_Vendas___Automação Abastecimento(Terminal_InputValuesBD terminal, Produtos combustivel, double litros, decimal valorPorLitro)
        {
            using (var db = new DbModel())
            {
                var tanque = Valido(new Tanques { Código = Codigo<Tanques>(db, 3, c => t => t.Código == c), Descrição = "TANQUE " + combustivel.Descrição, IDCombustivel = combustivel.Código, Unidade = "L", Qtde_Atual = 10000, Qtde_Vendida = 0, GTIN = "" });
                var abastecimento = new Movimentações_em_Vendas___Automação { Qtde = litros, Data_Movimento = DateTime.Today, Hora_Movimento = DateTime.Now, ValorPorLitro = valorPorLitro, ValorTotalDaVenda = (decimal)litros * valorPorLitro, IsUtilizado = false, IDFuncionario = terminal.BD_Funcionario.Código, IDTanque = tanque.Código, IDECF = terminal.BD_EcfTerminal.Código };
                db.AddRange(tanque, abastecimento);
                db.SaveChanges();
                return abastecimento;
            }
        }

        /// <summary>An item of the sale; a fuel's item names its fuelling (Código_Venda) and tank.</summary>
        public static Movimentações_em_Vendas Item(Terminal_InputValuesBD terminal, Produtos produto, double qtde, double preco, Movimentações_em_Vendas___Automação abastecimento = null)
        {
            var item = new Movimentações_em_Vendas
            {
                Código_Produto = produto.Código, IDProduto = produto.Código, Descrição = produto.Descrição, Unidade = produto.Unidade, IAT = "T", IPPT = "T",
                Tipo = produto.IsCombustivel ? "C" : "P", Tanque = abastecimento?.IDTanque, Código_Venda = abastecimento?.Código,
                Qtde = qtde, Valor_Unitario = (decimal)preco, Valor_Venda = qtde * preco, Valor_Acrescimo = 0, Valor_Desconto = 0, ValorDePauta = 0, TaxaDoICMSDePauta = 0,
                Caixa = terminal.BD_CaixaAberto.Caixa, Data_Abertura = terminal.BD_CaixaAberto.Data_Abertura, Código_ECF = terminal.BD_EcfTerminal.Código,
                Funcionário = terminal.BD_Funcionario.Código, Data_Movimento = terminal.DataMovimento.Date, Hora_Movimento = terminal.DataMovimento
            };
            terminal.BD_Vendas.Add(item);
            return item;
        }

        /// <summary>A card payment as the terminal reports it (the card's name in Motorista).</summary>
        public static void Cartao(Terminal_InputValuesBD terminal, string nomeCartao, decimal valor)
        {
            terminal.BD_Mov_Cartao.Add(new Movimentações_em_Cartões_de_Crédito { Motorista = nomeCartao, Valor = valor, Data_Vencimento = DateTime.Today.AddDays(30), CodigoNSU = "000123", CodigoAUT = "A1B2C3", NumParcela = 1 });
            terminal.Armaz_Pgtos.Add(new Terminal_Pgto { FormaPgto = "Cartao TEF", NomeCartao = nomeCartao, Valor = valor, Valor_Liquido = valor });
        }

        /// <summary>A cash payment.</summary>
        public static void Dinheiro(Terminal_InputValuesBD terminal, decimal valor)
        {
            terminal.Armaz_Pgtos.Add(new Terminal_Pgto { FormaPgto = "Dinheiro", Valor = valor, Valor_Liquido = valor });
        }
    }
}
