/*
 * Runs DbModel against the test database: raw SQL reads into an unmapped row class, discarding
 * tracked changes, validation on save, saving rows whose keys differ only in an integer, and a
 * stored function that lets one terminal take a fueling. The collection named by Banco.Nome keeps
 * these tests from running alongside the other tests in it that use the same database. Each test
 * opens its own contexts, and seeded data comes from Semente.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using FenteDex.PosCardAndroid.Model;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace FenteDex.PosCardAndroid.Tests.Model
{
    [Collection(Banco.Nome)]
    public class DbModelTests
    {
        /// <summary>
        /// Row shape for SqlQuery: its property names match the selected column names, and the date
        /// is nullable because the inserted row leaves it empty.
        /// </summary>
        public class Linha
        {
            public string Código { get; set; }
            public string Nome { get; set; }
            public DateTime? Data_Cadastro { get; set; }
        }

        [Fact]
        public void SqlQuery_LeAsLinhasComOuSemTransacao()
        {
            const string sql = "SELECT \"Código\", \"Nome\", \"Data_Cadastro\" FROM \"Funcionários\" WHERE \"Código\" = 'SQL001'";
            using (var db = new DbModel())
            {
                db.Funcionários.Add(new Funcionários { Código = "SQL001", Nome = "FRENTISTA EXEMPLO" });
                db.SaveChanges();
                // SaveChanges has already committed the row, so the raw query sees it before any
                // transaction is open.
                Assert.Equal("FRENTISTA EXEMPLO", Assert.Single(db.SqlQuery<Linha>(sql)).Nome);

                // The same query must also work while the context holds an open transaction;
                // nothing is written inside it.
                using (db.Database.BeginTransaction())
                {
                    var linha = Assert.Single(db.SqlQuery<Linha>(sql));
                    Assert.Equal(("SQL001", "FRENTISTA EXEMPLO", (DateTime?)null), (linha.Código, linha.Nome, linha.Data_Cadastro));
                    // count(*) is cast to int in the SQL so that it maps onto SqlQuery<int>;
                    // PostgreSQL's count otherwise returns a bigint.
                    Assert.Equal(new[] { 1 }, db.SqlQuery<int>("SELECT count(*)::int FROM \"Funcionários\" WHERE \"Código\" = 'SQL001'"));
                }
            }
        }

        [Fact]
        public void DiscardChanges_DesfazAsMudancasNaoGravadas()
        {
            var terminal = Semente.Terminal();
            using (var db = new DbModel())
            {
                var funcionario = db.Funcionários.Single(f => f.Código == terminal.BD_Funcionario.Código);
                var caixa = db.Movimentações.Single(m => m.Código == terminal.BD_CaixaAberto.Código);
                funcionario.Nome = "OUTRO";
                db.Movimentações.Remove(caixa);
                var novo = db.Funcionários.Add(new Funcionários { Código = "ZZZZZZ", Nome = "NOVO" });

                // Discarding puts the modified entity back to its loaded values, sets the deleted
                // one back to Unchanged and detaches the added one, so SaveChanges then writes 0
                // rows.
                db.DiscardChanges();

                Assert.Equal(("FRENTISTA EXEMPLO", EntityState.Unchanged), (funcionario.Nome, db.Entry(funcionario).State));
                Assert.Equal(EntityState.Unchanged, db.Entry(caixa).State);
                Assert.Equal(EntityState.Detached, novo.State);
                Assert.Equal(0, db.SaveChanges());
            }
        }

        [Fact]
        public void SaveChanges_RecusaLinhaNovaForaDasAnotacoes()
        {
            // A random suffix makes the description unique, so the check in the second context
            // cannot find a row left by an earlier run.
            string descricao = "GRUPO " + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var db = new DbModel())
            {
                db.Grupos.Add(new Grupos { Descrição = descricao, MultiCaixa_Turnos = "" });
                // An empty MultiCaixa_Turnos fails validation inside SaveChanges, and the
                // exception message names the property.
                Assert.Contains("MultiCaixa_Turnos", Assert.Throws<ValidationException>(() => db.SaveChanges()).Message);
            }
            // A new context reads the database rather than the first context's tracked rows, so
            // this shows that nothing was written.
            using (var db = new DbModel())
            {
                Assert.False(db.Grupos.Any(g => g.Descrição == descricao));
            }
        }

        [Fact]
        public void SaveChanges_GravaLinhasQueSoDiferemNaChaveInteira()
        {
            using (var db = new DbModel())
            {
                Semente.Cadastros(db);
                var cliente = Semente.Valido(new Clientes { Código = Semente.Codigo<Clientes>(db, 6, c => k => k.Código == c) });
                cliente.C001_Clientes_DiasDeFaturamento.Add(new C001_Clientes_DiasDeFaturamento { C001_Dia = 10 });
                cliente.C001_Clientes_DiasDeFaturamento.Add(new C001_Clientes_DiasDeFaturamento { C001_Dia = 25 });
                var vendas = new[] { new Códigos_de_Vendas { Caixa = "01" }, new Códigos_de_Vendas { Caixa = "01" } };
                var nf = new NotasFiscais_Movimentos { Numero_Nota_Fiscal = 1, Codigo_Modelo = Semente.CodigoNFCe };
                var caixa = new Movimentações { Caixa = "01" };
                caixa.S009_MediaDeConsumoPorPlaca.Add(new S009_MediaDeConsumoPorPlaca { Códigos_de_Vendas = vendas[0], S009_Placa = "ABC1D23" });
                db.AddRange(cliente, nf, caixa);
                db.Códigos_de_Vendas.AddRange(vendas);
                // The first save gives nf and the sales their keys, which the fiscal items added
                // next need for Codigo_NF and Codigo_Venda.
                db.SaveChanges();
                db.NotasFiscais_Itens.AddRange(vendas.Select(v => new NotasFiscais_Itens { Codigo_NF = nf.Codigo, Codigo_Venda = v.Código }));
                db.SaveChanges();

                // Both billing days (10 and 25) and both items are stored, even though each pair
                // differs only in its integer column.
                Assert.Equal(2, db.C001_Clientes_DiasDeFaturamento.Count(d => d.IDCliente == cliente.Código));
                Assert.Equal(2, db.NotasFiscais_Itens.Count(i => i.Codigo_NF == nf.Codigo));
                Assert.Equal(1, db.S009_MediaDeConsumoPorPlaca.Count(s => s.IDCaixa == caixa.Código));
            }
        }

        [Fact]
        public void f_L034_InsertSP_TomaOAbastecimentoUmaVez()
        {
            var terminal = Semente.Terminal();
            var abastecimento = Semente.Abastecimento(terminal, Semente.Produto("DIESEL", combustivel: true), 30, 6m);
            bool sucesso = false;

            using (var db = new DbModel())
            {
                // The first terminal takes the fueling: the call returns a positive number and
                // sets sucesso.
                Assert.True(db.f_L034_InsertSP(terminal.BD_EcfTerminal.Código, abastecimento.Código, ref sucesso) > 0);
                Assert.True(sucesso);
            }
            using (var db = new DbModel())
            {
                // A different terminal code asking for the same fueling afterwards gets sucesso
                // set to false.
                db.f_L034_InsertSP(terminal.BD_EcfTerminal.Código + 1, abastecimento.Código, ref sucesso);
                Assert.False(sucesso);
            }
        }
    }
}
