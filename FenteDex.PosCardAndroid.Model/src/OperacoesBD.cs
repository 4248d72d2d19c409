/*
 * Records a completed sale at a fuel-station point of sale and answers related queries, all
 * through one lazily built DbModel context. SetVendaCompleta runs a fixed chain of private steps
 * inside one ReadCommitted transaction: sale and fiscal-note number, cards, payments, customer,
 * items, employee, fiscal document, then stock and shift totals. Most steps read values that
 * earlier steps left on the shared Terminal_InputValuesBD, so their order matters. Get_Caixa picks
 * the open shift a product may be sold in. GetWaitDFeAuthorization polls the fiscal-document
 * request queue. The rest write e-mail requests, clear the screen buffer and build the report
 * header and footer.
 */
using Android.Util;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Threading;
using FenteDex.PosCardAndroid.Framework;
using static FenteDex.PosCardAndroid.Framework.Enumerators;
using static FenteDex.PosCardAndroid.Framework.Extensions;
using static FenteDex.PosCardAndroid.Framework.Utils;

namespace FenteDex.PosCardAndroid.Model
{
    public sealed partial class OperacoesBD
    {
        /// <summary>
        /// Prefix put before the driver name when an acquirer is configured. SetCreateCards and
        /// SetMeioPagamento build the card name the same way, so the card row and the payment row
        /// carry matching descriptions.
        /// </summary>
        private const string CONST_CartaoPadrao = "TP-POS";

        /// <summary>
        /// Backing field for DBContext. SetVendaCompleta sets it to null after a failed save, so
        /// the next access builds a new context.
        /// </summary>
        private DbModel _context;
        /// <summary>
        /// Every database call in the instance methods goes through this property. It is created on
        /// first use and reused after that, so the steps of one sale share the same tracked
        /// entities and the same open transaction.
        /// </summary>
        private DbModel DBContext
        {
            get
            {
                // Lazy creation: a null field, at first use or after a failed save, is replaced by
                // a new DbModel(false).
                return _context ?? (_context = new DbModel(false));
            }
            set
            {
                _context = value;
            }
        }

        /// <summary>
        /// Busca a quantidade de espaços em uma linha de impressão
        /// </summary>
        private int TamanhoLinha
        {
            // Width in characters of a printed report line. Cabecalho and Rodape use it to centre
            // text and to draw the dashed separators.
            get { return 41; }
        }

        /// <summary>
        /// A partir do terminal busca o turno aberto para o terminal
        /// </summary>
        /// <param name="entradas">Inputs da venda</param>
        /// <param name="sMensagem1">Mensagem de retorno</param>
        /// <param name="IdBico">Bico de combustível</param>
        /// <returns>Se o item pode ser vendido no turno aberto</returns>
        public bool Get_Caixa(Terminal_InputValuesBD entradas, Produtos Produto, ref string sMensagem1, string IdBico = "Nenhum")
        {
            // Second line of the message. It is appended to sMensagem1 only when sMensagem1 is not
            // empty.
            string lsMensagem2 = String.Empty;

            // This query is deferred, and entradas is captured by reference. It runs only at the
            // Any() call below, after the reload, and the null check before it short-circuits when
            // no shift is set yet.
            IQueryable<Movimentações> caixasAbertos = DBContext.Movimentações.AsNoTracking().Where(a => a.Caixa == entradas.BD_CaixaAberto.Caixa && a.Data_Abertura == entradas.BD_CaixaAberto.Data_Abertura && a.Data_Fechamento == null);

            if (entradas.BD_CaixaAberto != null)
            {
                // Refreshes the cached shift from the database so the IsCaixaEmFechamento check
                // further down sees the current value rather than the one loaded earlier.
                DBContext.Entry(entradas.BD_CaixaAberto).Reload();
            }

            // A new shift is searched for when the terminal has none, or when the stored one no
            // longer matches an open row (same Caixa and Data_Abertura with no closing date).
            if (entradas.BD_CaixaAberto == null || !caixasAbertos.Any())
            {
                // Candidate shifts: rows with neither a closing date nor a closing time. The first
                // candidate that accepts the product wins, because each accepting branch breaks
                // out of the loop.
                var caixas = DBContext.Movimentações.AsQueryable().Where(a => a.Data_Fechamento == null && a.Hora_Fechamento == null);

                foreach (Movimentações caixa in caixas)
                {
                    // Shift settings are looked up by the shift's Caixa code. They decide which
                    // fuel nozzles the shift may sell.
                    Turnos gruposECaixa = DBContext.Turnos.AsQueryable().FirstOrDefault(w => w.Código == caixa.Caixa);

                    if (Produto.IsCombustivel)
                    {
                        // MultiCaixa_Bicos holds nozzle ids separated by ';'. For example "3;7"
                        // gives ["3","7"].
                        var multiCaixa_Bicos = gruposECaixa.MultiCaixa_Bicos?.Split(';');

                        // A "*" entry never takes a fuel item. Nothing is assigned, and the loop
                        // moves on to the next open shift.
                        if (gruposECaixa.MultiCaixa_Bicos == "*")
                        {
                            System.Console.Write("Nada faz...");
                        }
                        else
                        {
                            // Empty nozzle list: the shift accepts every nozzle, so it is taken at
                            // once.
                            if (String.IsNullOrEmpty(gruposECaixa.MultiCaixa_Bicos))
                            {
                                entradas.BD_CaixaAberto = caixa;
                                break;
                            }
                            else
                            {
                                // Exact match of the requested nozzle against the list. With "3;7"
                                // and IdBico "7" the shift is taken; with IdBico "5" the search
                                // continues.
                                if (multiCaixa_Bicos.Any(a => a == IdBico))
                                {
                                    entradas.BD_CaixaAberto = caixa;
                                    break;
                                }
                                else
                                {
                                    continue;
                                }
                            }
                        }
                    }
                    else
                    {
                        // For non-fuel items the allowed shifts come from the product's group
                        // instead, as ';'-separated shift codes.
                        var multiCaixa_Turnos = Produto.Grupos?.MultiCaixa_Turnos?.Split(';');

                        // A product with no group, or with an empty list, is accepted by the first
                        // open shift found.
                        if (String.IsNullOrEmpty(Produto.Grupos?.MultiCaixa_Turnos))
                        {
                            entradas.BD_CaixaAberto = caixa;
                            break;
                        }
                        else
                        {
                            // Compares shift codes exactly. With a group list "A;B", a shift coded
                            // "B" is chosen and a shift coded "C" is skipped.
                            if (multiCaixa_Turnos.Any(a => a == caixa.Caixa))
                            {
                                entradas.BD_CaixaAberto = caixa;
                                break;
                            }
                            else
                            {
                                continue;
                            }
                        }
                    }
                }
            }

            // Still null after the search: no open shift accepts this item.
            if (entradas.BD_CaixaAberto == null)
            {
                sMensagem1 = "Sem turno aberto para o item!";
                lsMensagem2 = "Checar Multi-Caixa (GRUPOS e TURNOS)!";
            }
            else
            {
                // A shift that is being closed blocks sales even when it would accept the item.
                if (entradas.BD_CaixaAberto.IsCaixaEmFechamento == true)
                {
                    sMensagem1 = "Turno em fechamando!";
                    lsMensagem2 = "Aguarde o fechamento do TURNO!";
                }
                else
                {
                    // Applies the same group and nozzle rules to the chosen shift. It returns an
                    // empty string when the item is allowed, which makes the method return true.
                    sMensagem1 = Get_Caixa_CheckItem(entradas, Produto, IdBico);
                    lsMensagem2 = "Checar Multi-Caixa (GRUPOS e TURNOS)!";
                }
            }
            // Joins both messages on failure. For example "Turno em fechamando!" becomes "Turno em
            // fechamando!\nAguarde o fechamento do TURNO!"; an empty message stays empty.
            sMensagem1 = string.IsNullOrEmpty(sMensagem1) ? string.Empty : sMensagem1 + "\n" + lsMensagem2;
            // True means the sale may go ahead. sMensagem1 is then empty.
            return string.IsNullOrEmpty(sMensagem1);
        }

        /// <summary>
        /// Salva a venda no bd e preenche a referência do terminal passado como parâmetro
        /// </summary>
        /// <param name="entradas">O terminal que efetuou a venda</param>
        /// <param name="mensagemErro">Mensagem de erro a ser retornada</param>
        /// <returns>Se salvou</returns>
        public bool SetVendaCompleta(Terminal_InputValuesBD entradas, ref string mensagemErro, SettingsFile settings)
        {
            // One ReadCommitted transaction wraps every step, so SaveChanges calls made inside the
            // steps stay uncommitted until Commit. A failure leaves nothing behind after the
            // rollback.
            using (IDbContextTransaction dbTransaction = DBContext.Database.BeginTransaction(System.Data.IsolationLevel.ReadCommitted))
            {
                try
                {
                    // FormaPgto is rebuilt from scratch for each sale. SetMeioPagamento appends
                    // "A" for cards and "D" for cash, and SetVenda then copies the result onto
                    // every item.
                    entradas.FormaPgto = string.Empty;

                    // The emission model (NFC-e or NF-e) chosen here is used by number assignment,
                    // CFOP lookup (through IdModeloEmissao) and the fiscal-document request.
                    Modelo___Notas_Fiscais modeloDFe = entradas.IsNFCe ? entradas.BD_Modelo_NFCe : entradas.BD_Modelo_NFe;

                    entradas.IdModeloEmissao = modeloDFe.Modelo;

                    // Header of the sale. Its Código becomes the key that the later steps attach
                    // payments, items and cash-book rows to.
                    entradas.BD_IDVenda = this.GetIDVenda(entradas);

                    entradas.BD_IDNF = this.GetIDNF(entradas, modeloDFe);

                    // Writes the sale header and the note number before the other steps run, so
                    // they copy the stored Código and T010_ID values.
                    DBContext.SaveChanges();

                    // Must run before the payment steps. It drops card entries without a driver
                    // name and fills in Cartão and Plano_Conta on the rest.
                    this.SetCreateCards(entradas, settings);

                    // Each step reports failure by returning false. That is turned into an
                    // InvalidCastException whose message names the step, and the catch below
                    // reports it with code "1".
                    if (!this.SetMeioPagamento(entradas, settings))
                        throw new InvalidCastException("Meio de Pagamento");

                    // Runs before SetPagamentos, SetVenda and SetDocumentoFiscal. It makes sure
                    // BD_ClienteNominal is not null and sets BD_T006_CfNominal, and those steps
                    // read both without null checks.
                    if (!this.SetCupomNominal(entradas))
                        throw new InvalidCastException("Cupom Nominal");

                    if (!this.SetPagamentos(entradas))
                        throw new InvalidCastException("Meio de Pagamento Cartao");

                    if (!this.SetImagemMeioPagamento(entradas))
                        throw new InvalidCastException("Imagem do Meio de Pagamento");

                    if (!this.SetVenda(entradas))
                        throw new InvalidCastException("Itens do Cupom Fiscal");

                    // Runs after SetVenda but needs only BD_Vendas and the employee.
                    if (!this.SetUpdateFuncionarios(entradas))
                        throw new InvalidCastException("Atualiza o saldo dos Funcionários");

                    // Issues its own InvalidCastException for the sub-step that failed. That
                    // exception reaches the same catch, so the reported text names the sub-step.
                    if (!this.SetDocumentoFiscal(entradas, modeloDFe))
                        throw new InvalidCastException("Solicitação da Nota Fiscal");

                    if (!this.SetUpdateProdutos(entradas))
                        throw new InvalidCastException("Atualiza os Produtos");

                    // Final flush of entities added by the steps that don't save on their own,
                    // such as items, images, card movements and stock updates.
                    DBContext.SaveChanges();

                    dbTransaction.Commit();

                    return true;
                }
                catch (InvalidCastException ex)
                {
                    // Each exception type gets a numeric prefix (1 to 6) so the logged message
                    // shows which kind of failure happened. The most specific types are caught
                    // first, with Exception as the last resort.
                    mensagemErro = "1 " + StackTrace(ex, false);
                    return false;
                }
                catch (RetryLimitExceededException ex)
                {
                    mensagemErro = "2 " + StackTrace(ex, false);
                    return false;
                }
                catch (DbUpdateConcurrencyException ex)
                {
                    mensagemErro = "3 " + StackTrace(ex, false);
                    return false;
                }
                catch (DbUpdateException ex)
                {
                    mensagemErro = "4 " + StackTrace(ex, false);
                    return false;
                }
                catch (ValidationException ex)
                {
                    mensagemErro = "5 " + StackTrace(ex, false);
                    return false;
                }
                catch (Exception ex)
                {
                    mensagemErro = "6 " + StackTrace(ex, false);
                    return false;
                }
                finally
                {
                    // A non-empty mensagemErro is read as failure. Every catch sets it, while the
                    // success path leaves it as the caller passed it in.
                    if (!String.IsNullOrEmpty(mensagemErro))
                    {
                        try
                        {
                            // Cleanup order: forget tracked changes, roll back the transaction,
                            // then drop the context so the next DBContext access creates a new
                            // DbModel. Errors during cleanup are swallowed so the original message
                            // is kept.
                            DBContext.DiscardChanges();
                            dbTransaction.Rollback();
                            DBContext = null;
                        }
                        catch
                        {
                        }

                        // The message returned to the caller and written to the Android log
                        // carries the database-error prefix.
                        mensagemErro = "Erro na operação de Banco de Dados (SAVE):\n" + mensagemErro;
                        Log.Error("Exemplo Sistemas - POSCard Android", mensagemErro);
                    }
                }
            }
        }

        /// <summary>
        /// Verifica se existe DF-E para ser impresso na tela
        /// </summary>
        /// <param name="entradas">O terminal utilizado</param>
        public OperacoesBDT008 GetWaitDFeAuthorization(Terminal_InputValuesBD entradas)
        {
            // Both stamps start equal. The loop runs while the seconds part of their difference is
            // below 30, and the switch below moves dataFinal to keep polling or to stop.
            DateTime dataInicial = DateTime.Now;
            DateTime dataFinal = DateTime.Now;

            var status = OperacoesBDT008.EmEspera;

            // When no DANFE will be printed there is nothing to wait for, so the sale is treated
            // as authorized at once.
            if (!entradas.IsImprimirDANFE)
            {
                return OperacoesBDT008.Autorizada;
            }

            var modeloDFe = entradas.IsNFCe ? entradas.BD_Modelo_NFCe : entradas.BD_Modelo_NFe;

            while (dataFinal.Subtract(dataInicial).Seconds < 30)
            {
                // The request queued by SetDocumentoFiscal_Solicitacao is found by note code,
                // terminal MAC and model.
                T008_Nfe_Solicitacoes T008 = DBContext.T008_Nfe_Solicitacoes.FirstOrDefault(f => f.T008_IDNF == entradas.BD_NFMovimento.Codigo && f.T008_Estacao == entradas.MacTerminal && f.T008_Modelo == modeloDFe.Modelo);

                // Request row gone: wait a second, then check for a return row for the same note.
                // If there is none, the request is reported as removed from processing.
                if (T008 == null)
                {
                    Thread.Sleep(1000);

                    T009_Nfe_Retornos T009 = DBContext.T009_Nfe_Retornos.FirstOrDefault(a => a.T009_IDNF == entradas.BD_NFMovimento.Codigo && a.T009_Modelo == modeloDFe.Modelo);

                    if (T009 == null)
                    {
                        status = OperacoesBDT008.RemovidoOperacao;

                        // Keeps the loop going. A later pass can still find a request and replace
                        // this status.
                        dataFinal = DateTime.Now;
                    }
                    else
                    {
                        // A return exists, so the request is read again in case it has come back.
                        T008 = DBContext.T008_Nfe_Solicitacoes.FirstOrDefault(f => f.T008_IDNF == entradas.BD_NFMovimento.Codigo && f.T008_Estacao == entradas.MacTerminal && f.T008_Modelo == modeloDFe.Modelo);
                    }
                }

                if (T008 != null)
                {
                    // Rows this context has modified are not reloaded, so local pending edits are
                    // not overwritten. Other rows are refreshed to pick up changes written by
                    // whatever processes the queue.
                    if (DBContext.Entry(T008).State != EntityState.Modified)
                    {
                        DBContext.Entry(T008).Reload();
                    }

                    // Checked in priority order: an error message first, then type 97, then type
                    // 99, then the offline contingency flag. Any other request stays EmEspera.
                    if (!string.IsNullOrEmpty(T008.T008_MensagemErro))
                    {
                        status = OperacoesBDT008.EncontrouErro;
                    }
                    else if (T008.T008_Tipo == 97)
                    {
                        status = OperacoesBDT008.Autorizada;
                    }
                    else if (T008.T008_Tipo == 99)
                    {
                        // Type 99 returns at once and leaves the request row in place, unlike type
                        // 97, which deletes it below.
                        return OperacoesBDT008.Autorizada;
                    }
                    else if (T008.T008_IsContingenciaOffLine)
                    {
                        status = OperacoesBDT008.ContingenciaOff;
                    }

                    switch (status)
                    {
                        case OperacoesBDT008.EncontrouErro:
                            // Moving dataFinal 30 seconds past now is how this switch ends the
                            // polling.
                            dataFinal = DateTime.Now.AddSeconds(30);
                            break;
                        case OperacoesBDT008.ContingenciaOff:
                            {
                                // An offline-contingency request is replaced by a new one with
                                // type 0, zero attempts and DANFE printing on. Note, station,
                                // model, time, user and contingency flag are copied from the old
                                // row.
                                DBContext.T008_Nfe_Solicitacoes.Remove(T008);

                                DBContext.T008_Nfe_Solicitacoes.Add(new T008_Nfe_Solicitacoes()
                                {
                                    T008_IDNF = T008.T008_IDNF,
                                    T008_DataHora = T008.T008_DataHora,
                                    T008_NumeroTentativas = 0,
                                    T008_Tipo = 0,
                                    T008_Estacao = T008.T008_Estacao,
                                    T008_IsPrintDANFE = true,
                                    T008_Modelo = T008.T008_Modelo,
                                    T008_IsContingenciaOffLine = T008.T008_IsContingenciaOffLine,
                                    T008_UsuarioSO = T008.T008_UsuarioSO
                                });

                                DBContext.SaveChanges();

                                dataFinal = DateTime.Now.AddSeconds(30);
                            }
                            break;
                        case OperacoesBDT008.Autorizada:
                            {
                                // Once authorized, the request is deleted and saved so it is not
                                // handled again.
                                DBContext.T008_Nfe_Solicitacoes.Remove(T008);

                                DBContext.SaveChanges();

                                dataFinal = DateTime.Now.AddSeconds(30);
                            }
                            break;
                        case OperacoesBDT008.EmEspera:
                        default:
                            // Pending: dataFinal is set to now, so polling continues until about
                            // 30 seconds have passed since the start.
                            dataFinal = DateTime.Now;
                            break;
                    }
                }
            }

            // Final status when time runs out or a terminal case ends the loop. EmEspera means
            // nothing conclusive was seen in time.
            return status;
        }

        /// <summary>
        /// Busca o relatório parametrizado
        /// </summary>
        /// <param name="entradas">Terminal</param>
        /// <param name="report">Opção do relatório</param>
        /// <returns>O relatório</returns>
        public String GetReport(Terminal_InputValuesBD entradas, Reports report)
        {
            // Each report value maps to one text-building method. Any other value yields an empty
            // string.
            switch (report)
            {
                case Reports.DFe:
                    return this.DocumentoFiscalEletronico(entradas);
                case Reports.Funcionario_AbastecimentoEmAberto:
                    return this.Funcionario_AbastecimentosEmAberto(entradas);
                case Reports.Funcionario_CaixaFormasPagamento:
                    return this.Funcionario_CaixaFormasPagamento(entradas);
                case Reports.Funcionario_VendasPorProduto:
                    return this.Funcionario_VendasPorProduto(entradas);
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Envia e-mail
        /// </summary>
        /// <param name="email">E-mail para ser enviado</param>
        /// <param name="entradas">O terminal utilizado</param>
        /// <returns>Confirmação do envio</returns>
        public bool SetSendEmail(string email, Terminal_InputValuesBD entradas)
        {
            // Note code comes from the link between note and sale in NotasFiscais_Itens. With no
            // link it falls back to 0.
            int idNotaFiscal = DBContext.NotasFiscais_Itens.AsNoTracking().FirstOrDefault(a => a.Codigo_Venda == entradas.BD_IDVenda.Código)?.Codigo_NF ?? 0;

            try
            {
                // A separate DbModel, so the e-mail request is saved at once and independently of
                // the shared context and any transaction on it.
                using (DbModel lobjDataBase = new DbModel(false))
                {
                    // Request type 10 carries the recipients in T008_Destinatarios. It joins the
                    // same T008 queue that GetWaitDFeAuthorization polls.
                    lobjDataBase.T008_Nfe_Solicitacoes.Add(new T008_Nfe_Solicitacoes()
                    {
                        T008_IDNF = idNotaFiscal,
                        T008_NumeroTentativas = 0,
                        T008_Tipo = 10,
                        T008_DataHora = DateTime.Now,
                        T008_IsPrintDANFE = true,
                        T008_IsContingenciaOffLine = false,
                        T008_UsuarioSO = string.Empty,
                        T008_Estacao = entradas.MacTerminal,
                        T008_Modelo = entradas.IdModeloEmissao,
                        T008_Destinatarios = email
                    });

                    lobjDataBase.SaveChanges();
                }

                return true;
            }
            catch (Exception)
            {
                // Any failure, including on save, is reported only as false.
                return false;
            }
        }

        /// <summary>
        /// Apaga o buffer da venda
        /// </summary>
        /// <param name="TerminalInput">Mac do Terminal</param>
        public void LimparBufferVenda(Terminal_InputValuesBD TerminalInput)
        {
            // The ECF row stores WorkStation and Número_Série_ECF in the form that
            // TsCripto.EncriptarECF produces, so the model and MAC are converted before comparing.
            string MacTerminal = TsCripto.EncriptarECF(TerminalInput.MacTerminal);
            string WorkStationTerminal = TsCripto.EncriptarECF(TerminalInput.ModeloTerminal);

            // Side effect: BD_EcfTerminal is replaced by the result of this lookup, and is null
            // when no ECF matches.
            TerminalInput.BD_EcfTerminal = DBContext.Impressoras_Fiscais.AsNoTracking().FirstOrDefault(i => i.WorkStation == WorkStationTerminal && i.Número_Série_ECF == MacTerminal);

            if (TerminalInput.BD_EcfTerminal != null)
            {
                // Every buffer row of this ECF is deleted and saved at once. When no ECF is found,
                // nothing is deleted.
                var bufferTelaPDV = DBContext.T002_BufferDaTelaPDV.Where(a => a.IDECF == TerminalInput.BD_EcfTerminal.Código);

                DBContext.T002_BufferDaTelaPDV.RemoveRange(bufferTelaPDV);

                DBContext.SaveChanges();
            }
        }

        /// <summary>
        /// Pega data e hora do banco
        /// </summary>
        /// <returns>Data e hora do banco que foi passado como parametro</returns>
        public static DateTime GetDateTimeDataBase(DbModel db)
        {
            // Reads the SQL Server clock with GETDATE so stored timestamps follow the database
            // server and not the terminal's clock. The connection is opened and closed here around
            // the single scalar query.
            DbConnection conn = db.Database.GetDbConnection();
            DbCommand cmd = conn.CreateCommand();
            conn.Open();

            cmd.CommandText = "SELECT GETDATE()";
            DateTime dbTime = (DateTime)cmd.ExecuteScalar();
            conn.Close();
            return dbTime;
        }

        /// <summary>
        /// Atualiza a última comunicação do ECF
        /// </summary>
        /// <param name="ecfCodigo">Código do ECF</param>
        public static void UpdateEcfLastComunication(int ecfCodigo)
        {
            // Uses its own short-lived context, so this update commits on its own, outside any
            // sale transaction.
            using (DbModel db = new DbModel(false))
            {
                try
                {
                    // If no ECF has this code, FirstOrDefault returns null and the property access
                    // throws. The catch then logs the message and nothing is saved.
                    db.Impressoras_Fiscais.FirstOrDefault(a => a.Código == ecfCodigo).DtHrUltCom = GetDateTimeDataBase(db);

                    db.SaveChanges();
                }
                catch (Exception ex)
                {
                    Log.Error("Exemplo Sistemas - POS CARD", ex.Message);
                }
            }
        }

        /// <summary>
        /// Chama todos os métodos que irão salvar os dados da nota fiscal
        /// </summary>
        /// <param name="entradas">O terminal utilizado</param>
        /// <param name="modeloDFe">O modelo dfe de emissão</param>
        /// <returns>Se a operação foi um sucesso</returns>
        private bool SetDocumentoFiscal(Terminal_InputValuesBD entradas, Modelo___Notas_Fiscais modeloDFe)
        {
            // Order matters: the movement links the client set by the first step, and the items
            // and request both need BD_NFMovimento from the movement step.
            if (!this.SetDocumentoFiscal_Cliente(entradas))
                throw new InvalidCastException("Nota Fiscal Clientes");

            if (!this.SetDocumentoFiscal_Movimento(entradas, modeloDFe))
                throw new InvalidCastException("Nota Fiscal Movimentos");

            if (!this.SetDocumentoFiscal_Itens(entradas))
                throw new InvalidCastException("Nota Fiscal Itens");

            if (!this.SetDocumentoFiscal_Solicitacao(entradas, modeloDFe))
                throw new InvalidCastException("T008_Nfe_Solicitacoes");

            return true;
        }

        /// <summary>
        /// Salva a parte de cliente da nota fiscal
        /// </summary>
        /// <param name="entradas">O terminal utilizado (caso seja necessário resgatar dados da venda)</param>
        /// <returns>Se a transação foi concluída ou não</returns>
        private bool SetDocumentoFiscal_Cliente(Terminal_InputValuesBD entradas)
        {
            // A fiscal-note client is created only when a nominal customer exists, identification
            // was requested and a CPF/CNPJ is present. In every other case BD_NFCliente is
            // cleared, so the note carries no client.
            if (entradas.BD_ClienteNominal != null && entradas.IsIdentifyClient)
            {
                if (!String.IsNullOrEmpty(entradas.BD_ClienteNominal.CPF_CGC))
                {
                    // NFC-e always uses "ISENTO". NF-e uses the customer's IE, or "ISENTO" when
                    // that is empty.
                    string _ie = entradas.IsNFCe ? "ISENTO" : String.IsNullOrEmpty(entradas.BD_ClienteNominal.IE) ? "ISENTO" : entradas.BD_ClienteNominal.IE;

                    // Empty CEP becomes a single space, empty complement an empty string and empty
                    // number "S/N". The other fields are copied as stored.
                    var lobjClientNF = new NotasFiscais_Clientes()
                    {
                        RazaoSocial = entradas.BD_ClienteNominal.Nome,
                        CPF_CNPJ = entradas.BD_ClienteNominal.CPF_CGC,
                        Endereco = entradas.BD_ClienteNominal.Endereço,
                        Bairro = entradas.BD_ClienteNominal.Bairro,
                        CEP = (string.IsNullOrEmpty(entradas.BD_ClienteNominal.CEP)) ? " " : entradas.BD_ClienteNominal.CEP,
                        Municipio = entradas.BD_ClienteNominal.Município,
                        Telefone = entradas.BD_ClienteNominal.Telefone,
                        UF = entradas.BD_ClienteNominal.UF,
                        IE = _ie,
                        Complemento = (String.IsNullOrEmpty(entradas.BD_ClienteNominal.Complemento)) ? String.Empty : entradas.BD_ClienteNominal.Complemento,
                        Numero = String.IsNullOrEmpty(entradas.BD_ClienteNominal.Numero) ? "S/N" : entradas.BD_ClienteNominal.Numero
                    };

                    entradas.BD_NFCliente = DBContext.NotasFiscais_Clientes.Add(lobjClientNF).Entity;
                }
                else
                {
                    entradas.BD_NFCliente = null;
                }
            }
            else
            {
                entradas.BD_NFCliente = null;
            }

            return true;
        }

        /// <summary>
        /// Salva a parte de movimento da nota fiscal, como valores totais de imposto
        /// </summary>
        /// <param name="entradas">O terminal utilizado (caso seja necessário resgatar dados da venda)</param>
        /// <param name="modeloDFe">O modelo DF-e que será emitido</param>
        /// <returns>Se a transação foi concluída ou não</returns>
        private bool SetDocumentoFiscal_Movimento(Terminal_InputValuesBD entradas, Modelo___Notas_Fiscais modeloDFe)
        {
            decimal ValorDePautaICMSST = 0, IcmsRetidoST = 0, BaseDeCalculoDoICMS = 0, ValorDoICMS = 0, ValorTotalVenda = 0, ValorTotalNota = 0, ValorDespesasAcessorias = 0, ValorDesconto = 0, ValorDePautaTotal = 0;
            double TaxaDoICMSDePauta = 0;
            string S010_ID = string.Empty;

            // Sums every sale item into note totals. The item net value is Valor_Venda +
            // Valor_Acrescimo - Valor_Desconto.
            foreach (var venda in entradas.BD_Vendas)
            {
                // For example Valor_Venda 100, Acrescimo 5, Desconto 10 adds 95 to the note total,
                // 100 to products, 5 to extra costs and 10 to discounts.
                ValorTotalNota += (decimal)venda.Valor_Venda.Value + (decimal)venda.Valor_Acrescimo.Value - (decimal)venda.Valor_Desconto.Value;

                ValorTotalVenda += (decimal)venda.Valor_Venda.Value;
                ValorDespesasAcessorias += (decimal)venda.Valor_Acrescimo.Value;
                ValorDesconto += (decimal)venda.Valor_Desconto.Value;

                // Only "TT" items with a positive rate count for ICMS. With net 95 and Alíquota
                // 17, the base grows by 95 and the ICMS by 95 × 0.17 = 16.15.
                if (venda.Situação_Tributária == "TT" && venda.Alíquota > 0)
                {
                    BaseDeCalculoDoICMS += (decimal)venda.Valor_Venda.Value + (decimal)venda.Valor_Acrescimo.Value - (decimal)venda.Valor_Desconto.Value;
                    ValorDoICMS += ((decimal)venda.Valor_Venda.Value + (decimal)venda.Valor_Acrescimo.Value - (decimal)venda.Valor_Desconto.Value) * ((decimal)venda.Alíquota.Value / 100);
                }

                // Items with both a list value and an ICMS-ST rate add their net value to the
                // retained-ST base. The retained amount uses TaxaDoICMSDePauta as the percentage,
                // so net 95 at 12 adds 11.40.
                if (venda.ValorDePauta > 0 && venda.Aliquota_ICMS_ST > 0)
                {
                    ValorDePautaICMSST += (decimal)venda.Valor_Venda.Value + (decimal)venda.Valor_Acrescimo.Value - (decimal)venda.Valor_Desconto.Value;
                    IcmsRetidoST += ((decimal)venda.Valor_Venda.Value + (decimal)venda.Valor_Acrescimo.Value - (decimal)venda.Valor_Desconto.Value) * ((decimal)venda.TaxaDoICMSDePauta.Value / 100);
                }

                // Summed over every item, whatever its tax case, so the rate field is a sum of
                // per-item rates and not an average.
                ValorDePautaTotal += venda.ValorDePauta.Value;
                TaxaDoICMSDePauta += venda.TaxaDoICMSDePauta.Value;

                // Called for each item and overwriting S010_ID each time, so the note takes the
                // CFOP found for the last item.
                this.GetCfop(ref S010_ID, venda.IDProduto, entradas);
            }

            var lobjNFMovimento = new NotasFiscais_Movimentos()
            {
                Finalidade = 1,
                NotasFiscais_Clientes = entradas.BD_NFCliente,
                Numero_Nota_Fiscal = entradas.BD_IDNF.T010_ID,
                KM = int.Parse(string.IsNullOrEmpty(entradas.BD_ClienteNominal.KM) ? "0" : entradas.BD_ClienteNominal.KM),
                Placa = entradas.BD_ClienteNominal.Placa,
                DataHora_Movimento = entradas.DataMovimento,
                S010_ID = S010_ID,
                Codigo_Modelo = modeloDFe.Código,
                ValorBaseCalculoICMSRetido = ValorDePautaICMSST,
                ValorICMSRetido = IcmsRetidoST,
                ValorBaseDeCalculoDoICMS = BaseDeCalculoDoICMS,
                ValorDoICMS = ValorDoICMS,
                ValorSeguro = 0,
                ValorDesconto = ValorDesconto,
                ValorOutrasDespesasAcessorias = ValorDespesasAcessorias,
                ValorIPI = 0,
                ValorTotalDosProdutos = ValorTotalVenda,
                ValorTotalDaNota = ValorTotalNota,
                ValorDePauta_VU = ValorDePautaTotal,
                ValorDePauta_TaxaDoICMS = TaxaDoICMSDePauta,
                DadosAdicionais = $"MD-5: {DBContext.Empresa.AsNoTracking().FirstOrDefault()?.NFeInfo}\r\nIMPOSTO RETIDO NOS TERMOS DO ANEXO VIII DO RCTE\r\n{DBContext.Configurações_do_PDV.AsNoTracking().FirstOrDefault()?.MensagemPromocional}",
                IsEmissaoPropria = true
            };

            // The tracked movement entity is kept on entradas so that the items link, the request
            // and GetWaitDFeAuthorization can read its Codigo.
            entradas.BD_NFMovimento = DBContext.NotasFiscais_Movimentos.Add(lobjNFMovimento).Entity;

            // Stamps the note number on this sale's item rows that the query returns.
            DBContext.Movimentações_em_Vendas.Where(w => w.Código_Venda == entradas.BD_IDVenda.Código).ToList().ForEach(f =>
            {
                f.Número_NF = entradas.BD_NFMovimento.Numero_Nota_Fiscal;
            });

            // Saves the client, movement and pending entities inside the open transaction, so the
            // movement's Codigo is stored before the items link and the request copy it.
            DBContext.SaveChanges();

            return true;
        }

        /// <summary>
        /// Salva os itens de venda na tabela de NotasFiscais_Itens
        /// </summary>
        /// <param name="entradas">O terminal que será utilizado</param>
        /// <returns>Se a operação foi un sucesso</returns>
        private bool SetDocumentoFiscal_Itens(Terminal_InputValuesBD entradas)
        {
            // Returns false without a movement, which SetDocumentoFiscal turns into the "Nota
            // Fiscal Itens" failure.
            if (entradas.BD_NFMovimento != null)
            {
                // One link row per sale, tying the note code to the sale code. SetSendEmail reads
                // this link to find the note for a sale.
                DBContext.NotasFiscais_Itens.Add(new NotasFiscais_Itens()
                {
                    Codigo_NF = entradas.BD_NFMovimento.Codigo,
                    Codigo_Venda = entradas.BD_IDVenda.Código
                });

                return true;
            }

            return false;
        }

        /// <summary>
        /// Insere uma mensagem de solicitação do documento fiscal na lista de DFe
        /// </summary>
        /// <param name="entradas">O terminal que será utilizado</param>
        /// <returns>Se a operação foi um sucesso</returns>
        private bool SetDocumentoFiscal_Solicitacao(Terminal_InputValuesBD entradas, Modelo___Notas_Fiscais modeloDFe)
        {
            // A new SettingsFile is created here instead of using the one passed to
            // SetVendaCompleta. Its Config_IdAdquirinte decides the request type.
            SettingsFile settings = new SettingsFile();

            if (entradas.BD_NFMovimento != null)
            {
                DBContext.T008_Nfe_Solicitacoes.Add(new T008_Nfe_Solicitacoes()
                {
                    T008_IDNF = entradas.BD_NFMovimento.Codigo,
                    T008_NumeroTentativas = 0,
                    T008_Tipo = settings.Config_IdAdquirinte == (int)Adquirentes._001_Nenhuma ? 0 : 11,
                    T008_DataHora = DateTime.Now,
                    T008_IsPrintDANFE = entradas.IsImprimirDANFE,
                    T008_IsContingenciaOffLine = false,
                    T008_UsuarioSO = string.Empty,
                    T008_Estacao = entradas.MacTerminal,
                    T008_Modelo = modeloDFe.Modelo
                });

                return true;
            }

            return false;
        }

        /// <summary>
        /// Preenche o folder de venda (Códigos_de_Vendas)
        /// </summary>
        /// <param name="entradas">Inputs do terminal aberto</param>
        /// <returns>O código da venda</returns>
        private Códigos_de_Vendas GetIDVenda(Terminal_InputValuesBD entradas)
        {
            // Only built and added here. SetVendaCompleta saves it, and needs BD_EcfTerminal,
            // BD_CaixaAberto and BD_Funcionario to be already set.
            Códigos_de_Vendas vendas = new Códigos_de_Vendas()
            {
                IDECF = entradas.BD_EcfTerminal.Código,
                Data_Abertura = entradas.BD_CaixaAberto.Data_Abertura,
                Caixa = entradas.BD_CaixaAberto.Caixa,
                IDFuncionario = entradas.BD_Funcionario.Código
            };

            return DBContext.Códigos_de_Vendas.Add(vendas).Entity;
        }

        /// <summary>
        /// Preenche o folder de NF (T010_NumerosDeNFEmitidas)
        /// </summary>
        /// <returns>O código de NF</returns>
        private T010_NumerosDeNFEmitidas GetIDNF(Terminal_InputValuesBD entradas, Modelo___Notas_Fiscais modeloDFe)
        {
            // trava o modelo até o fim da transação, para que dois terminais não tirem o mesmo número
            DBContext.Modelo___Notas_Fiscais.Where(a => a.Código == modeloDFe.Código).ExecuteUpdate(s => s.SetProperty(a => a.Modelo, a => a.Modelo));
            // Next number per model is the highest existing T010_ID plus one. With 41 and 42
            // stored the new note gets 43, and with none stored it gets 1.
            int t010_Id = (DBContext.T010_NumerosDeNFEmitidas.Where(a => a.IDModelo == modeloDFe.Código).Select(a => (int?)a.T010_ID).Max() ?? 0) + 1;
            T010_NumerosDeNFEmitidas t010 = new T010_NumerosDeNFEmitidas()
            {
                T010_DataHora = entradas.DataMovimento,
                T010_IsInutilizado = false,
                IDModelo = modeloDFe.Código,
                T010_ID = t010_Id
            };

            // Returned tracked and unsaved. SetVendaCompleta saves it together with the sale
            // header.
            return DBContext.T010_NumerosDeNFEmitidas.Add(t010).Entity;
        }

        /// <summary>
        /// Preenche a tabela de cartões caso a venda tenha sido paga com cartões avulsos
        /// </summary>
        /// <param name="entradas">Inputs do terminal</param>
        private void SetCreateCards(Terminal_InputValuesBD entradas, SettingsFile settings)
        {
            // Entries with an empty driver name are removed from the caller's list, so the payment
            // and card steps later see only named entries.
            entradas.BD_Mov_Cartao.RemoveAll(a => string.IsNullOrEmpty(a.Motorista));

            // Only entries without a card code are resolved here. Entries that already carry a
            // Cartão keep it.
            foreach (var card in entradas.BD_Mov_Cartao.Where(a => a.Cartão == 0 || a.Cartão == null))
            {
                // Card name depends on the acquirer setting. With no acquirer it is the driver
                // name; otherwise "TP-POS " plus the name, so driver "JOAO" becomes "TP-POS JOAO".
                string nameCard = settings.Config_IdAdquirinte == (int)Adquirentes._001_Nenhuma ? card.Motorista : $"{CONST_CartaoPadrao} {card.Motorista}";

                // Matched by exact description. An existing card is reused instead of creating a
                // duplicate.
                var cardExists = DBContext.Cartões_de_Crédito.AsNoTracking().FirstOrDefault(a => a.Descrição == nameCard);

                if (cardExists == null)
                {
                    // Template for the new card's account settings. It is the first card with a
                    // supplier, failing that any card, and failing that the defaults below.
                    Cartões_de_Crédito cardFirst = null;

                    //PEGA A CARTÃO COM O FORNECEDOR PARA CAPTURAR OS VALORES: CONTA CORRENTE, PLANO DE CONTA E FORNECEDOR
                    if (DBContext.Cartões_de_Crédito.AsNoTracking().Any(a => !string.IsNullOrEmpty(a.IDFornecedor)))
                    {
                        cardFirst = DBContext.Cartões_de_Crédito.AsNoTracking().FirstOrDefault(a => !string.IsNullOrEmpty(a.IDFornecedor));
                    }
                    //PEGA O PRIMEIRO CARTÃO E ASSOCIA SEUS VALORES
                    else if (DBContext.Cartões_de_Crédito.AsNoTracking().Any())
                    {
                        cardFirst = DBContext.Cartões_de_Crédito.AsNoTracking().FirstOrDefault();
                    }

                    string idCorrenteFirstCard = null;
                    string idPlanoFirstCard = null;
                    string idFornecedorFirstCard = null;
                    string idBandeiraCartao = null;

                    // Codes are copied only when the referenced account, chart entry or supplier
                    // still exists. Otherwise they stay null.
                    if (cardFirst != null)
                    {
                        //PEGA OS VALORES PADRÕES DO PRIMEIRO CARTÃO ASSOCIADO
                        Contas_Correntes contaCorrente = DBContext.Contas_Correntes.AsNoTracking().FirstOrDefault(f => f.Código == cardFirst.Conta_Corrente);
                        Plano_de_Contas planoRecebimento = DBContext.Plano_de_Contas.AsNoTracking().FirstOrDefault(f => f.Código == cardFirst.Plano_Conta);
                        Fornecedores fornecedor = DBContext.Fornecedores.AsNoTracking().FirstOrDefault(f => f.Código == cardFirst.IDFornecedor);

                        if (contaCorrente != null)
                        {
                            idCorrenteFirstCard = contaCorrente.Código;
                        }

                        if (planoRecebimento != null)
                        {
                            idPlanoFirstCard = planoRecebimento.Código;
                        }

                        if (fornecedor != null)
                        {
                            idFornecedorFirstCard = fornecedor.Código;
                        }
                    }
                    else
                    {
                        //CASO NÃO TENHA NENHUM CARTÃO COM FORNECEDOR ASSOCIADO OU CADASTRO
                        Fornecedores fornecedor = DBContext.Fornecedores.AsNoTracking().FirstOrDefault();
                        Contas_Correntes contaCorrente = DBContext.Contas_Correntes.AsNoTracking().FirstOrDefault();
                        // Without any template card, the first chart entry under "101.001" whose
                        // description contains "Cart" is tried first, then any "101.001" entry
                        // other than "101.001.0000".
                        Plano_de_Contas planoRecebimento = DBContext.Plano_de_Contas.AsNoTracking().FirstOrDefault(a => a.Código.StartsWith("101.001") && a.Descrição.Contains("Cart"));

                        if (planoRecebimento == null)
                        {
                            planoRecebimento = DBContext.Plano_de_Contas.AsNoTracking().FirstOrDefault(a => a.Código.StartsWith("101.001") && !a.Código.Contains("101.001.0000"));
                        }

                        if (contaCorrente != null)
                        {
                            idCorrenteFirstCard = contaCorrente.Código;
                        }

                        if (planoRecebimento != null)
                        {
                            idPlanoFirstCard = planoRecebimento.Código;
                        }

                        if (fornecedor != null)
                        {
                            idFornecedorFirstCard = fornecedor.Código;
                        }
                    }

                    // The card flag is taken from the first flag whose description contains
                    // "OUTROS". It stays null when none exists.
                    var cardSpecialFlag = DBContext.S051_BandeirasCartaoParaNFCe.FirstOrDefault(f => f.S051_Descricao.Contains("OUTROS"));

                    if (cardSpecialFlag != null)
                    {
                        idBandeiraCartao = cardSpecialFlag.S051_ID;
                    }

                    if (string.IsNullOrEmpty(idPlanoFirstCard))
                    {
                        // Literal fallback plan code used when no chart entry was found.
                        idPlanoFirstCard = "101.001.0001";
                    }

                    // New cards are created deactivated, as debit cards with two receipt copies
                    // and term 2, with no discount, balance or instalments.
                    Cartões_de_Crédito creditCard = new Cartões_de_Crédito()
                    {
                        Descrição = nameCard,
                        Desativado = true,
                        NumeroDeVias = 2,
                        IsCartaoDeDebito = true,
                        Prazo = 2,
                        TipoRecibo = 0,
                        Conta_Corrente = idCorrenteFirstCard,
                        IDFornecedor = idFornecedorFirstCard,
                        Plano_Conta = idPlanoFirstCard,
                        Rede = string.Empty,
                        Desconto = 0,
                        Saldo = 0,
                        Qtde_Maxima_Parcelas = 0,
                        Taxa_Parcelamento = 0,
                        Permitir_Parcelamento = false,
                        S051_ID = idBandeiraCartao
                    };

                    cardExists = DBContext.Cartões_de_Crédito.Add(creditCard).Entity;

                    // Saved at once so the new card gets its stored Código. Within the same
                    // transaction, a second entry with the same name in this sale then finds this
                    // card instead of creating another.
                    DBContext.SaveChanges();
                }

                // Both values are written back to the entry so that SetPagamentos links the card
                // movement to this card and plan.
                card.Cartão = cardExists.Código;
                card.Plano_Conta = cardExists.Plano_Conta;
            }
        }

        /// <summary>
        /// Busca o CFOP do produto para ser usado
        /// </summary>
        /// <param name="Cfop">String referência</param>
        /// <param name="IdProduto">IDProduto para utilizar na busca</param>
        /// <param name="entradas">Terminal com informações referentes a venda</param>
        private void GetCfop(ref string Cfop, string IdProduto, Terminal_InputValuesBD entradas)
        {
            // The customer's UF decides inside- or outside-state. An empty UF is handled as inside
            // the company's state.
            string UfAdotada = string.Empty;

            if (entradas.BD_ClienteNominal != null)
            {
                UfAdotada = !string.IsNullOrEmpty(entradas.BD_ClienteNominal.UF) ? entradas.BD_ClienteNominal.UF : string.Empty;
            }

            // The product is loaded with its CFOP rows. Both callers pass a product code taken
            // from the sale items.
            Produtos produto = DBContext.Produtos.Include(a => a.R001_ProdutosComercializados_CFOP).FirstOrDefault(a => a.Código == IdProduto);

            if (produto == null)
            {
                // Unknown product: literal defaults chosen by model and state. Model "65" gives
                // "5.656" inside the state and "5.667" outside; other models give "5.102" and
                // "6.102".
                if (entradas.IdModeloEmissao == "65")
                {
                    Cfop = string.IsNullOrEmpty(UfAdotada) ? "5.656" : UfAdotada == entradas.BD_Empresa.UF ? "5.656" : "5.667";
                }
                else
                {
                    Cfop = string.IsNullOrEmpty(UfAdotada) ? "5.102" : UfAdotada == entradas.BD_Empresa.UF ? "5.102" : "6.102";
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(UfAdotada))
                {
                    // Picks the first CFOP row whose inside-state flag matches the comparison of
                    // customer and company UF and whose model matches. With no such row, Cfop
                    // becomes null.
                    Cfop = produto.R001_ProdutosComercializados_CFOP.FirstOrDefault(a => a.R001_IsDentroUF == (UfAdotada == entradas.BD_Empresa.UF) && a.R001_Modelo == entradas.IdModeloEmissao)?.S010_ID;
                }
                else
                {
                    // No customer UF: only rows flagged as inside the state are considered.
                    Cfop = produto.R001_ProdutosComercializados_CFOP.FirstOrDefault(a => a.R001_IsDentroUF && a.R001_Modelo == entradas.IdModeloEmissao)?.S010_ID;
                }
            }
        }

        /// <summary>
        /// Retorna o imposto do IBPT
        /// </summary>
        /// <param name="Ncm">Ncm do produto</param>
        /// <param name="OrigemCompra">Origem da compra: 0 = nacional, 1 = internacional</param>
        /// <param name="ValorTotalVenda">Valor total da venda utilizado no calculo dos impostos</param>
        /// <param name="ImpostoFederal">Imposto federal retornado</param>
        /// <param name="ImpostoImportado">Imposto de importação retornado (caso acontece importação)</param>
        /// <param name="ImpostoEstadual">Imposto estadual retornado</param>
        /// <param name="ImpostoMunicipal">Imposto Municipal retornado</param>
        private void GetImpostosIbptax(string Ncm, int OrigemCompra, decimal ValorTotalVenda, ref decimal ImpostoFederal, ref decimal ImpostoImportado, ref decimal ImpostoEstadual, ref decimal ImpostoMunicipal)
        {
            // Rates are looked up by the product's NCM. With no row, all four outputs are reset to
            // 0.
            S041_IBPTAX ibptax = DBContext.S041_IBPTAX.FirstOrDefault(a => a.S041_Codigo == Ncm);

            if (ibptax != null)
            {
                // Origin 0 sets only the federal amount, and any other origin sets only the import
                // amount. The untouched output keeps whatever the caller passed in, which SetVenda
                // sets to 0.
                if (OrigemCompra == 0)
                {
                    // Amount = value × rate / 100, rounded to 2 places with decimal's default
                    // midpoint-to-even rounding. For example 200 at 4.2 gives 8.40.
                    ImpostoFederal = Math.Round((ValorTotalVenda * (decimal)ibptax.S041_AliquotaNacional) / 100, 2);
                }
                else
                {
                    ImpostoImportado = Math.Round((ValorTotalVenda * (decimal)ibptax.S041_AliquotaImportado) / 100, 2);
                }

                ImpostoEstadual = Math.Round((ValorTotalVenda * (decimal)ibptax.S041_AliquotaEstadual) / 100, 2);
                ImpostoMunicipal = Math.Round((ValorTotalVenda * (decimal)ibptax.S041_AliquotaMunicipal) / 100, 2);
            }
            else
            {
                ImpostoFederal = 0;
                ImpostoImportado = 0;
                ImpostoEstadual = 0;
                ImpostoMunicipal = 0;
            }
        }

        /// <summary>
        /// Busca informações de situação tributaria do produto para ser usado
        /// </summary>
        /// <param name="produto">Produto a ser pesquisado as referências</param>
        /// <param name="impressora">Impressora que deve ser comparada aos dados do produto</param>
        /// <param name="sST">Código de situação tributaria</param>
        /// <param name="sTxIcms">Valor em % do ICMS</param>
        /// <param name="sTotalizadorParcial">Código do totalizador parcial</param>
        private void GetSituacaoTributaria(Produtos produto, Impressoras_Fiscais impressora, ref string sST, ref double sTxIcms, ref string sTotalizadorParcial)
        {
            // The incoming sST is the product's own code. It is replaced by the printer-style
            // code, and the rate and partial totalizer are filled in.
            switch (sST)
            {
                case "TT":
                    // Reads every ECF property whose name contains "TP_" by reflection. These
                    // properties hold the tax rates configured on the printer.
                    var Impostos = impressora.GetType().GetProperties().Where(w => w.Name.Contains("TP_"));
                    foreach (var totalizador in Impostos)
                    {
                        // Every property whose value equals the product rate overwrites the
                        // outputs, so the last match wins. With no match sST stays "TT", the
                        // totalizer stays as passed and the rate stays as passed.
                        if (produto.Alíquota.Value == Convert.ToDouble(totalizador.GetValue(impressora, null)))
                        {
                            // Code is "S" for services or "T" otherwise, followed by the property
                            // name's first character.
                            sST = (produto.Serviço.Value ? "S" : "T") + totalizador.Name.Substring(0, 1);
                            // Totalizer is the property name without "TP_", plus S/T, plus the
                            // rate × 100 as four digits. A property "TP_01" holding 17 on a
                            // non-service product gives "01T1700".
                            sTotalizadorParcial = totalizador.Name.Replace("TP_", string.Empty) + (produto.Serviço.Value ? "S" : "T") + string.Format("{0:0000}", Convert.ToDouble(totalizador.GetValue(impressora, null)) * 100);
                            sTxIcms = Convert.ToDouble(totalizador.GetValue(impressora, null));
                        }
                    }
                    break;
                case "II":
                    // Exempt, non-taxed and the default substitution case get fixed codes, with
                    // services using the "S1" forms and a rate of 0.
                    sST = produto.Serviço.Value ? "IS1" : "II";
                    sTotalizadorParcial = produto.Serviço.Value ? "IS1" : "I1";
                    sTxIcms = 0;
                    break;
                case "NN":
                    sST = produto.Serviço.Value ? "NS1" : "NN";
                    sTotalizadorParcial = produto.Serviço.Value ? "NS1" : "N1";
                    sTxIcms = 0;
                    break;
                default:
                    sST = produto.Serviço.Value ? "FS1" : "FF";
                    sTotalizadorParcial = produto.Serviço.Value ? "FS1" : "F1";
                    sTxIcms = 0;
                    break;
            }
        }

        /// <summary>
        /// Salva os dados de venda (RG10)
        /// </summary>
        /// <param name="entradas">As informações inputadas do terminal</param>
        /// <returns>Se a operação foi um sucesso</returns>
        private bool SetVenda(Terminal_InputValuesBD entradas)
        {
            string cliente = String.Empty;

            string cpfCnpj = string.Empty;
            string nomeCliente = string.Empty;

            if (entradas.BD_ClienteNominal != null)
            {
                cpfCnpj = entradas.BD_ClienteNominal.CPF_CGC;
                nomeCliente = entradas.BD_ClienteNominal.Nome;
            }

            foreach (var venda in entradas.BD_Vendas)
            {
                string S010_ID = string.Empty;

                decimal ValorTotalImpostos_Federal, ValorTotalImpostos_Importacao, ValorTotalImpostos_Estadual, ValorTotalImpostos_Municipal;

                ValorTotalImpostos_Federal = 0;
                ValorTotalImpostos_Importacao = 0;
                ValorTotalImpostos_Estadual = 0;
                ValorTotalImpostos_Municipal = 0;

                // The clone is edited and added, so each persisted item is a new entity built from
                // the input item.
                Movimentações_em_Vendas lobjVenda = (Movimentações_em_Vendas)venda.Clone();

                Produtos produto = DBContext.Produtos.FirstOrDefault(a => a.Código == lobjVenda.IDProduto);

                // Items whose product code is no longer in Produtos are skipped without error.
                if (produto != null)
                {
                    // For a special customer who must not show discounts or surcharges at the PDV,
                    // both are folded into the price.
                    if (entradas.BD_ClienteEspecial != null &&
                        entradas.BD_ClienteEspecial.IsNaoPermitirADNoPDV)
                    {
                        lobjVenda.ValorUnitarioClienteEspecial = lobjVenda.Valor_Unitario;

                        // For example venda 100, desconto 10, acréscimo 0 and qtde 4: venda
                        // becomes 90, the unit price 22.50, and desconto and acréscimo are zeroed.
                        // The original unit price is kept in ValorUnitarioClienteEspecial.
                        lobjVenda.Valor_Venda = lobjVenda.Valor_Venda - lobjVenda.Valor_Desconto + lobjVenda.Valor_Acrescimo;

                        lobjVenda.Valor_Unitario = Math.Round((decimal)(lobjVenda.Valor_Venda / lobjVenda.Qtde).Value, 2);

                        lobjVenda.Valor_Desconto =
                        lobjVenda.Valor_Acrescimo = 0;
                    }

                    string Situacao_Tributária = produto.Situação_Tributária;
                    double Aliquota = 0;
                    string TotalizadorParcial = string.Empty;

                    // Rewrites the tax code, rate and totalizer using the terminal's ECF, whose
                    // rate properties decide the "TT" case.
                    this.GetSituacaoTributaria(produto, entradas.BD_EcfTerminal, ref Situacao_Tributária, ref Aliquota, ref TotalizadorParcial);

                    // Approximate taxes are computed on the final item value, after any folding
                    // for special customers.
                    this.GetImpostosIbptax(produto.NCM, produto.OrigemDaCompra, (decimal)lobjVenda.Valor_Venda.Value, ref ValorTotalImpostos_Federal, ref ValorTotalImpostos_Importacao, ref ValorTotalImpostos_Estadual, ref ValorTotalImpostos_Municipal);

                    this.GetCfop(ref S010_ID, produto.Código, entradas);

                    lobjVenda.Código_Venda = entradas.BD_IDVenda.Código;
                    // FormaPgto was built by SetMeioPagamento, which runs earlier in
                    // SetVendaCompleta. Moving this step before it would store an empty payment
                    // form.
                    lobjVenda.Forma_Pagto = entradas.FormaPgto;
                    lobjVenda.S010_ID = S010_ID;
                    lobjVenda.Número_NF = entradas.BD_IDNF.T010_ID;
                    // BD_ClienteNominal is never null here because SetCupomNominal runs first and
                    // creates a blank customer when none was given.
                    lobjVenda.Placa = entradas.BD_ClienteNominal.Placa;
                    lobjVenda.Alíquota = Aliquota;
                    lobjVenda.Situação_Tributária = Situacao_Tributária;
                    lobjVenda.TotalizadorParcial = TotalizadorParcial;

                    // Discount is stored as a positive number whatever sign it arrived with.
                    lobjVenda.Valor_Desconto = Math.Abs(lobjVenda.Valor_Desconto.Value);

                    lobjVenda.Valor_Desconto_SemRateio = lobjVenda.Valor_Desconto.Value;
                    lobjVenda.Valor_Acrescimo_SemRateio = lobjVenda.Valor_Acrescimo.Value;
                    // Total taxes are the sum of the four IBPT parts. Only one of federal and
                    // import is nonzero.
                    lobjVenda.ValorTotalImpostos = ValorTotalImpostos_Federal + ValorTotalImpostos_Importacao + ValorTotalImpostos_Estadual + ValorTotalImpostos_Municipal;
                    lobjVenda.ValorTotalImpostos_Federal = ValorTotalImpostos_Federal;
                    lobjVenda.ValorTotalImpostos_Importacao = ValorTotalImpostos_Importacao;
                    lobjVenda.ValorTotalImpostos_Estadual = ValorTotalImpostos_Estadual;
                    lobjVenda.ValorTotalImpostos_Municipal = ValorTotalImpostos_Municipal;
                    lobjVenda.Cliente = cliente;
                    lobjVenda.NomeDoCliente = nomeCliente;
                    lobjVenda.CPF_CNPJ = cpfCnpj;
                    lobjVenda.VL_Outras = 0;
                    lobjVenda.IsClienteEspecial = entradas.BD_ClienteEspecial != null;
                    lobjVenda.IDClienteEspecial = entradas.BD_ClienteEspecial?.Código;

                    DBContext.Movimentações_em_Vendas.Add(lobjVenda);
                }
            }

            return true;
        }

        /// <summary>
        /// Salva os meios de pagamento utilizados na venda e atualiza os valores do caixa
        /// </summary>
        /// <param name="entradas">O terminal que será utilizado</param>
        /// <returns>se a operação foi um sucesso</returns>
        private bool SetMeioPagamento(Terminal_InputValuesBD entradas, SettingsFile settings)
        {
            // VlDinheiro is the part of the sale not covered by cards, worked out after the card
            // loop.
            decimal ValorTotalCartao = 0, VlDinheiro;

            foreach (var cartao in entradas.BD_Mov_Cartao)
            {
                // "A" is appended once, however many cards were used.
                if (!entradas.FormaPgto.Contains("A"))
                {
                    entradas.FormaPgto = string.Concat(entradas.FormaPgto, "A");
                }

                DBContext.T001_MeiosDePagtoUtilizadosNaECF.Add(new T001_MeiosDePagtoUtilizadosNaECF()
                {
                    IDECF = entradas.BD_EcfTerminal.Código,
                    Códigos_de_Vendas = entradas.BD_IDVenda,
                    T001_DataMovimento = entradas.DataMovimento.Date,
                    T001_ComplementoFormaPagto = settings.Config_IdAdquirinte == (int)Adquirentes._001_Nenhuma ? cartao.Motorista : $"{CONST_CartaoPadrao} {cartao.Motorista}",
                    T001_Valor = (decimal)cartao.Valor,
                    T001_FormaPagto = "Cartao TEF",
                    T001_Denominacao = "NF",
                    T001_COO = 0,
                    T001_CCF = 0,
                    T001_GNF = 0
                });

                // The driver name is cleared once recorded, so later steps see an empty Motorista
                // on the card entries.
                cartao.Motorista = string.Empty;
                ValorTotalCartao += (decimal)cartao.Valor;
            }

            decimal ValorTotalVenda = entradas.BD_Vendas.Sum(s => (decimal)s.Valor_Venda.Value + (decimal)s.Valor_Acrescimo.Value - (decimal)s.Valor_Desconto.Value);

            // Cash covers any remainder. With a total of 150 and cards of 100, a "Dinheiro" row
            // and an "I" cash-book entry of 50 are added, and FormaPgto becomes "AD".
            if (ValorTotalVenda > ValorTotalCartao)
            {
                entradas.FormaPgto = string.Concat(entradas.FormaPgto, "D");

                DBContext.T001_MeiosDePagtoUtilizadosNaECF.Add(new T001_MeiosDePagtoUtilizadosNaECF()
                {
                    IDECF = entradas.BD_EcfTerminal.Código,
                    Códigos_de_Vendas = entradas.BD_IDVenda,
                    T001_DataMovimento = entradas.DataMovimento.Date,
                    T001_Valor = ValorTotalVenda - ValorTotalCartao,
                    T001_ComplementoFormaPagto = string.Empty,
                    T001_FormaPagto = "Dinheiro",
                    T001_Denominacao = "NF",
                    T001_COO = 0,
                    T001_CCF = 0,
                    T001_GNF = 0
                });

                DBContext.L030_MC_LivroCaixa.Add(new L030_MC_LivroCaixa()
                {
                    L030_ComputerName = entradas.ModeloTerminal,
                    L030_DataHoraMovimento = entradas.DataMovimento,
                    L030_Valor = (double)(ValorTotalVenda - ValorTotalCartao),
                    L030_Tipo = "I",
                    IDCaixa = entradas.BD_CaixaAberto.Código,
                    IDFuncionario = entradas.BD_Funcionario.Código,
                    Códigos_de_Vendas = entradas.BD_IDVenda
                });
            }

            // Card and cash totals are then added onto the open shift's running totals.
            VlDinheiro = ValorTotalVenda - ValorTotalCartao;

            DBContext.Movimentações.Where(w => w.Código == entradas.BD_CaixaAberto.Código).ToList().ForEach(fe =>
            {
                fe.Valor_Cartões = fe.Valor_Cartões + ValorTotalCartao;
                fe.Valor_Dinheiro = fe.Valor_Dinheiro + VlDinheiro;
            });

            // Saved here so the shift totals and payment rows are written before the later steps
            // run.
            DBContext.SaveChanges();

            return true;
        }

        /// <summary>
        /// Salva a imagem do meio de pagamento utilizado
        /// </summary>
        /// <param name="entradas">O terminal utilizado para venda</param>
        /// <returns>Se a transação foi um sucesso</returns>
        private bool SetImagemMeioPagamento(Terminal_InputValuesBD entradas)
        {
            List<T011_ImagemDosMeiosDePagtoUtilizados> lstaobjImagensMeios = new List<T011_ImagemDosMeiosDePagtoUtilizados>();

            foreach (var pgto in entradas.Armaz_Pgtos)
            {
                // Percentage is this payment's share of the sale total. 50 of 200 gives 25. A zero
                // total makes the division throw, and the sale fails through the general catch.
                decimal ValorTotalVenda = entradas.BD_Vendas.Sum(s => (decimal)s.Valor_Venda.Value + (decimal)s.Valor_Acrescimo.Value - (decimal)s.Valor_Desconto.Value);
                decimal percentual = ((pgto.Valor * 100) / ValorTotalVenda);

                lstaobjImagensMeios.Add(new T011_ImagemDosMeiosDePagtoUtilizados()
                {
                    IDCaixa = entradas.BD_CaixaAberto.Código,
                    IDECF = entradas.BD_EcfTerminal.Código,
                    Códigos_de_Vendas = entradas.BD_IDVenda,
                    T011_DataHoraMovimento = entradas.DataMovimento,
                    T011_Valor = pgto.Valor_Liquido,
                    T011_Percentual = (double)percentual,
                    T011_Historico = pgto.NomeCartao ?? string.Empty,
                    T011_FormaDePagto = pgto.FormaPgto == "Cartao TEF" ? "Cartão" : pgto.FormaPgto
                });
            }

            // Only added to the context. The final SaveChanges in SetVendaCompleta writes them.
            DBContext.T011_ImagemDosMeiosDePagtoUtilizados.AddRange(lstaobjImagensMeios);

            return true;
        }

        /// <summary>
        /// Salva a imagem do troco
        /// </summary>
        /// <param name="entradas">O terminal que será utilizado</param>
        /// <returns>Se a transação for bem sucessidade</returns>
        private bool SetImagemMeioTroco(Terminal_InputValuesBD entradas)
        {
            // Records the whole sale total as change paid in "Dinheiro", with percentage 0 and not
            // reversed.
            decimal ValorTotalVenda = entradas.BD_Vendas.Sum(s => (decimal)s.Valor_Venda.Value + (decimal)s.Valor_Acrescimo.Value - (decimal)s.Valor_Desconto.Value);

            DBContext.T012_ImagemDosMeiosDeTrocoUtilizados.Add(new T012_ImagemDosMeiosDeTrocoUtilizados()
            {
                IDCaixa = entradas.BD_CaixaAberto.Código,
                IDECF = entradas.BD_EcfTerminal.Código,
                Códigos_de_Vendas = entradas.BD_IDVenda,
                T012_Valor = ValorTotalVenda,
                T012_DataHoraMovimento = entradas.DataMovimento,
                T012_Historico = string.Empty,
                T012_Percentual = 0,
                T012_IsEstornado = false,
                T012_FormaDePagto = "Dinheiro"
            });

            return true;
        }

        /// <summary>
        /// Salva o cliente com o cupom nominal
        /// </summary>
        /// <param name="entradas">O terminal com as informações necessárias para a venda</param>
        private bool SetCupomNominal(Terminal_InputValuesBD entradas)
        {
            // Without a customer a blank one is created, using the company's city and UF, IE
            // "ISENTO", number "S/N" and KM "0". Later steps read it freely.
            if (entradas.BD_ClienteNominal == null)
            {
                entradas.BD_ClienteNominal = new Cupons_Nominais()
                {
                    Nome = string.Empty,
                    CPF_CGC = string.Empty,
                    Endereço = string.Empty,
                    Bairro = string.Empty,
                    CEP = string.Empty,
                    Município = entradas.BD_Empresa.Cidade,
                    UF = entradas.BD_Empresa.UF,
                    IE = "ISENTO",
                    Numero = "S/N",
                    Telefone = string.Empty,
                    Complemento = string.Empty,
                    Carro = string.Empty,
                    Motorista = string.Empty,
                    Placa = string.Empty,
                    KM = "0",
                    Data = entradas.DataMovimento
                };
            }

            // Same IE rule as the fiscal-note client: always "ISENTO" for NFC-e.
            string _ie = entradas.IsNFCe ? "ISENTO" : String.IsNullOrEmpty(entradas.BD_ClienteNominal.IE) ? "ISENTO" : entradas.BD_ClienteNominal.IE;

            T006_CupomNominalPorMovimento cupomNominal = new T006_CupomNominalPorMovimento()
            {
                T006_CPFCNPJ = entradas.BD_ClienteNominal.CPF_CGC,
                T006_IE = _ie,
                T006_NomeCliente = entradas.BD_ClienteNominal.Nome,
                T006_Endereco = entradas.BD_ClienteNominal.Endereço,
                T006_Numero = entradas.BD_ClienteNominal.Numero,
                T006_Complemento = entradas.BD_ClienteNominal.Complemento,
                T006_CEP = entradas.BD_ClienteNominal.CEP,
                T006_Bairro = entradas.BD_ClienteNominal.Bairro,
                T006_Telefone = entradas.BD_ClienteNominal.Telefone,
                T006_Municipio = entradas.BD_ClienteNominal.Município,
                T006_UF = string.IsNullOrEmpty(entradas.BD_ClienteNominal.UF) ? entradas.BD_Empresa.UF : entradas.BD_ClienteNominal.UF,
                T006_Motorista = entradas.BD_ClienteNominal.Motorista,
                T006_Carro = entradas.BD_ClienteNominal.Carro,
                T006_Placa = entradas.BD_ClienteNominal.Placa,
                T006_KM = int.Parse(string.IsNullOrEmpty(entradas.BD_ClienteNominal.KM) ? "0" : entradas.BD_ClienteNominal.KM),
                T006_Media = double.Parse(entradas.KmMedia),
                T006_EMail = entradas.BD_ClienteNominal.EMail,
                IDVenda = entradas.BD_IDVenda.Código,
                T006_MensagemRodape = null
            };

            // Kept on entradas so that SetPagamentos can link each card movement to this record.
            entradas.BD_T006_CfNominal = DBContext.T006_CupomNominalPorMovimento.Add(cupomNominal).Entity;

            if (entradas.IsSaveClientCustomer)
            {
                // When the flag is set the customer is added as a new Cupons_Nominais row, and
                // that includes the blank customer created above.
                DBContext.Cupons_Nominais.Add(entradas.BD_ClienteNominal);
            }

            if (!string.IsNullOrEmpty(entradas.BD_ClienteNominal.Placa))
            {
                // Consumption per plate is recorded only when fuel items ("C") add up to more than
                // zero litres.
                double totalLitros = entradas.BD_Vendas.Where(w => w.Tipo == "C").Sum(s => (double)s.Qtde);

                if (totalLitros > 0)
                {
                    DBContext.S009_MediaDeConsumoPorPlaca.Add(new S009_MediaDeConsumoPorPlaca()
                    {
                        S009_Placa = entradas.BD_ClienteNominal.Placa,
                        S009_KM = int.Parse(string.IsNullOrEmpty(entradas.BD_ClienteNominal.KM) ? "0" : entradas.BD_ClienteNominal.KM),
                        S009_Media = double.Parse(entradas.KmMedia),
                        S009_Litros = totalLitros,
                        S009_DataHoraDoMovimento = entradas.DataMovimento,
                        CodigoDeVenda = entradas.BD_IDVenda.Código,
                        IDCaixa = entradas.BD_CaixaAberto.Código
                    });
                }
            }

            return true;
        }

        /// <summary>
        /// Salva o débito realizado com cartão
        /// </summary>
        /// <param name="entradas">Os inputs do terminal</param>
        /// <returns>Se a operação foi um sucesso</returns>
        private bool SetPagamentos(Terminal_InputValuesBD entradas)
        {
            // Each card entry adds its value to the card's Saldo and creates a card movement for
            // this sale and shift.
            foreach (var cart in entradas.BD_Mov_Cartao)
            {
                DBContext.Cartões_de_Crédito.Where(w => w.Código == cart.Cartão).ToList().ForEach(f =>
                {
                    f.Saldo = f.Saldo + cart.Valor;
                });

                Movimentações_em_Cartões_de_Crédito cartaoCredito = new Movimentações_em_Cartões_de_Crédito()
                {
                    Cartão = cart.Cartão,
                    Plano_Conta = cart.Plano_Conta,
                    Código_Venda = entradas.BD_IDVenda.Código,
                    CodigoNSU = cart.CodigoNSU,
                    CodigoAUT = cart.CodigoAUT,
                    NumParcela = cart.NumParcela,
                    Data_Movimento = entradas.DataMovimento.Date,
                    Data_Vencimento = cart.Data_Vencimento.Value.Date,
                    Valor = cart.Valor,
                    IsParcela = cart.IsParcela,
                    IDFuncionario = entradas.BD_Funcionario.Código,
                    Caixa = entradas.BD_CaixaAberto.Caixa,
                    Data_Abertura = entradas.BD_CaixaAberto.Data_Abertura,
                    T006_CupomNominalPorMovimento = entradas.BD_T006_CfNominal,
                    KM = int.Parse(string.IsNullOrEmpty(entradas.BD_ClienteNominal.KM) ? "0" : entradas.BD_ClienteNominal.KM),
                    Placa = entradas.BD_ClienteNominal.Placa,
                    Motorista = string.Empty,
                    Media = 0,
                    Carro = string.Empty,
                    Número_Cupom_Fiscal = 0,
                    Remessa = 0,
                    Valor_Juros_Factory = 0,
                    Valor_Líquido_Factory = 0,
                    IsSelecionar = false,
                    IsPDVChecked = false,
                    Origem = "VENDA"
                };

                DBContext.Movimentações_em_Cartões_de_Crédito.Add(cartaoCredito);
            }

            return true;
        }

        /// <summary>
        /// Atualiza os dados dos produtos a serem atualizados
        /// </summary>
        /// <param name="entradas">O terminal necessário para efetuar o ajuste</param>
        /// <returns>Se a transação foi um sucesso</returns>
        private bool SetUpdateProdutos(Terminal_InputValuesBD entradas)
        {
            // Product ("P") and fuel ("C") items are handled separately. Each type updates its own
            // shift total, stock and, for fuel, tank and automation rows.
            var vendasProdutos = entradas.BD_Vendas.Where(a => a.Tipo == "P");

            decimal ValorTotalDescontoEAcrescimoProdutosCombustiveis = 0;
            decimal ValorTotalDescontoEAcrescimoClienteEspecial = 0;

            if (vendasProdutos.Any())
            {
                // Net surcharge minus discount goes to the special-customer bucket when there is
                // one, and to the PDV bucket otherwise. Only one of the two is nonzero for a given
                // sale.
                decimal valorAD_ClienteEsp_Prod = entradas.BD_ClienteEspecial == null ? 0 : (decimal)vendasProdutos.Sum(s => s.Valor_Acrescimo.Value - s.Valor_Desconto.Value);

                ValorTotalDescontoEAcrescimoClienteEspecial += valorAD_ClienteEsp_Prod;

                decimal valorAD_PersonalizacaoPDV_Prod = entradas.BD_ClienteEspecial != null ? 0 : (decimal)vendasProdutos.Sum(s => s.Valor_Acrescimo.Value - s.Valor_Desconto.Value);

                ValorTotalDescontoEAcrescimoProdutosCombustiveis += valorAD_PersonalizacaoPDV_Prod;

                DBContext.Movimentações.Where(w => w.Código == entradas.BD_CaixaAberto.Código).ToList().ForEach(fe =>
                {
                    fe.Valor_Produtos = fe.Valor_Produtos + (decimal)vendasProdutos.Sum(s => s.Valor_Venda + s.Valor_Acrescimo - s.Valor_Desconto).Value;
                    // A negative net adds its absolute value to discounts and a positive net to
                    // surcharges. For example acréscimo 0 and desconto 5 gives -5, which adds 5 to
                    // Valor_Descontos and to either the special-customer or the automatic-discount
                    // column.
                    fe.Valor_Descontos = fe.Valor_Descontos + (valorAD_ClienteEsp_Prod < 0 ? Math.Abs(valorAD_ClienteEsp_Prod) : 0);
                    fe.Valor_Descontos = fe.Valor_Descontos + (valorAD_PersonalizacaoPDV_Prod < 0 ? Math.Abs(valorAD_PersonalizacaoPDV_Prod) : 0);
                    fe.Valor_Acrescimos = fe.Valor_Acrescimos + (valorAD_ClienteEsp_Prod > 0 ? Math.Abs(valorAD_ClienteEsp_Prod) : 0);
                    fe.Valor_Acrescimos = fe.Valor_Acrescimos + (valorAD_PersonalizacaoPDV_Prod > 0 ? Math.Abs(valorAD_PersonalizacaoPDV_Prod) : 0);
                    fe.Valor_Descontos_ClienteEspecial = fe.Valor_Descontos_ClienteEspecial + (valorAD_ClienteEsp_Prod < 0 ? Math.Abs(valorAD_ClienteEsp_Prod) : 0);
                    fe.Valor_Acrescimos_ClienteEspecial = fe.Valor_Acrescimos_ClienteEspecial + (valorAD_ClienteEsp_Prod > 0 ? Math.Abs(valorAD_ClienteEsp_Prod) : 0);
                    fe.Valor_Descontos_Vendas_Automático = fe.Valor_Descontos_Vendas_Automático + (valorAD_PersonalizacaoPDV_Prod < 0 ? Math.Abs(valorAD_PersonalizacaoPDV_Prod) : 0);
                    fe.Valor_Acrescimos_Vendas = fe.Valor_Acrescimos_Vendas + (valorAD_PersonalizacaoPDV_Prod > 0 ? Math.Abs(valorAD_PersonalizacaoPDV_Prod) : 0);
                });

                foreach (var venda in vendasProdutos)
                {
                    DBContext.Produtos.Where(w => w.Código == venda.IDProduto).ToList().ForEach(f =>
                    {
                        // Stock is lowered and sold quantity raised by the item quantity, once per
                        // item line.
                        f.Qtde_Atual = f.Qtde_Atual - venda.Qtde;
                        f.Qtde_Vendida = f.Qtde_Vendida + venda.Qtde;
                        f.Data_Última_Venda = entradas.DataMovimento;
                    });
                }
            }

            var vendasCombustiveis = entradas.BD_Vendas.Where(a => a.Tipo == "C");

            if (vendasCombustiveis.Any())
            {
                decimal valorAD_ClienteEsp_Abs = entradas.BD_ClienteEspecial == null ? 0 : (decimal)vendasCombustiveis.Sum(s => s.Valor_Acrescimo.Value - s.Valor_Desconto.Value);

                ValorTotalDescontoEAcrescimoClienteEspecial += valorAD_ClienteEsp_Abs;

                decimal valorAD_PersonalizacaoPDV_Abs = entradas.BD_ClienteEspecial != null ? 0 : (decimal)vendasCombustiveis.Sum(s => s.Valor_Acrescimo.Value - s.Valor_Desconto.Value);

                ValorTotalDescontoEAcrescimoProdutosCombustiveis += valorAD_PersonalizacaoPDV_Abs;

                DBContext.Movimentações.Where(w => w.Código == entradas.BD_CaixaAberto.Código).ToList().ForEach(fe =>
                {
                    fe.Valor_Combustíveis = fe.Valor_Combustíveis + (decimal)vendasCombustiveis.Sum(s => s.Valor_Venda + s.Valor_Acrescimo - s.Valor_Desconto).Value;
                    fe.Valor_Descontos = fe.Valor_Descontos + (valorAD_ClienteEsp_Abs < 0 ? Math.Abs(valorAD_ClienteEsp_Abs) : 0);
                    fe.Valor_Descontos = fe.Valor_Descontos + (valorAD_PersonalizacaoPDV_Abs < 0 ? Math.Abs(valorAD_PersonalizacaoPDV_Abs) : 0);
                    fe.Valor_Acrescimos = fe.Valor_Acrescimos + (valorAD_ClienteEsp_Abs > 0 ? Math.Abs(valorAD_ClienteEsp_Abs) : 0);
                    fe.Valor_Acrescimos = fe.Valor_Acrescimos + (valorAD_PersonalizacaoPDV_Abs > 0 ? Math.Abs(valorAD_PersonalizacaoPDV_Abs) : 0);
                    fe.Valor_Descontos_ClienteEspecial = fe.Valor_Descontos_ClienteEspecial + (valorAD_ClienteEsp_Abs < 0 ? Math.Abs(valorAD_ClienteEsp_Abs) : 0);
                    fe.Valor_Acrescimos_ClienteEspecial = fe.Valor_Acrescimos_ClienteEspecial + (valorAD_ClienteEsp_Abs > 0 ? Math.Abs(valorAD_ClienteEsp_Abs) : 0);
                    fe.Valor_Descontos_Vendas_Automático = fe.Valor_Descontos_Vendas_Automático + (valorAD_PersonalizacaoPDV_Abs < 0 ? Math.Abs(valorAD_PersonalizacaoPDV_Abs) : 0);
                    fe.Valor_Acrescimos_Vendas = fe.Valor_Acrescimos_Vendas + (valorAD_PersonalizacaoPDV_Abs > 0 ? Math.Abs(valorAD_PersonalizacaoPDV_Abs) : 0);
                });

                // Fuel items are processed in item-code order, and each updates its tank, its
                // product and its automation record.
                foreach (var venda in vendasCombustiveis.OrderBy(o => o.Código_Ítem))
                {
                    DBContext.Tanques.Where(w => w.Código == venda.Tanque).ToList().ForEach(f =>
                    {
                        f.Qtde_Vendida = f.Qtde_Vendida + venda.Qtde;
                    });

                    DBContext.Produtos.Where(w => w.Código == venda.IDProduto).ToList().ForEach(f =>
                    {
                        f.Qtde_Atual = f.Qtde_Atual - venda.Qtde;
                        f.Qtde_Vendida = f.Qtde_Vendida + venda.Qtde;
                        f.Data_Última_Venda = entradas.DataMovimento;
                    });

                    // The automation record whose Código equals the item's Código_Venda is marked
                    // as used for sale "V" and linked to this sale.
                    DBContext.Movimentações_em_Vendas___Automação.Where(w => w.Código == venda.Código_Venda).ToList().ForEach(f =>
                    {
                        f.IsUtilizado = true;
                        f.TipoDeUso = "V";
                        f.IDVenda = entradas.BD_IDVenda.Código;
                        f.COO = 0;
                    });
                }
            }

            // At most one cash-book entry: the PDV net is written as "G" when negative or "C" when
            // positive. The special-customer net is used only when the PDV net is zero, as "D" or
            // "A".
            if (ValorTotalDescontoEAcrescimoProdutosCombustiveis != 0)
            {
                DBContext.L030_MC_LivroCaixa.Add(new L030_MC_LivroCaixa()
                {
                    L030_ComputerName = entradas.ModeloTerminal,
                    L030_DataHoraMovimento = entradas.DataMovimento,
                    L030_Valor = (double)Math.Abs(ValorTotalDescontoEAcrescimoProdutosCombustiveis),
                    L030_Tipo = ValorTotalDescontoEAcrescimoProdutosCombustiveis < 0 ? "G" : "C",
                    IDCaixa = entradas.BD_CaixaAberto.Código,
                    IDFuncionario = entradas.BD_Funcionario.Código,
                    Códigos_de_Vendas = entradas.BD_IDVenda
                });
            }
            else if (ValorTotalDescontoEAcrescimoClienteEspecial != 0)
            {
                DBContext.L030_MC_LivroCaixa.Add(new L030_MC_LivroCaixa()
                {
                    L030_ComputerName = entradas.ModeloTerminal,
                    L030_DataHoraMovimento = entradas.DataMovimento,
                    L030_Valor = (double)Math.Abs(ValorTotalDescontoEAcrescimoClienteEspecial),
                    L030_Tipo = ValorTotalDescontoEAcrescimoClienteEspecial < 0 ? "D" : "A",
                    IDCaixa = entradas.BD_CaixaAberto.Código,
                    IDFuncionario = entradas.BD_Funcionario.Código,
                    Códigos_de_Vendas = entradas.BD_IDVenda
                });
            }

            return true;
        }

        /// <summary>
        /// Atualiza a data do último movimento do usuário
        /// </summary>
        /// <param name="entradas">O terminal com o funcionário da venda</param>
        /// <returns>Se a transação foi bem sucedida</returns>
        private bool SetUpdateFuncionarios(Terminal_InputValuesBD entradas)
        {
            // Stores this sale's total as the employee's last sale value, replacing the previous
            // one instead of adding to it.
            decimal ValorTotalVendaContabilizado = entradas.BD_Vendas.Sum(s => (decimal)s.Valor_Venda.Value + (decimal)s.Valor_Acrescimo.Value - (decimal)s.Valor_Desconto.Value);

            DBContext.Funcionários.Where(w => w.Código == entradas.BD_Funcionario.Código).ToList().ForEach(f =>
            {
                f.Valor_Última_Venda = ValorTotalVendaContabilizado;
                f.Data_Última_Venda = entradas.DataMovimento;
            });

            return true;
        }

        /// <summary>
        /// Gerar o cabeçalho do relatório
        /// </summary>
        /// <param name="Entradas">operações bd input values</param>
        /// <param name="MD5">Md5 da dll</param>
        /// <param name="IDUf">Estado ID</param>
        /// <returns>O cabeçalho do relatório</returns>
        private string Cabecalho(Terminal_InputValuesBD Entradas, ref string MD5, ref string IDUf)
        {
            var data = new StringBuilder();

            // Output parameters: MD5 is always taken from the company. IDUf is set only when the
            // company's UF is found in C005_UF, and keeps its incoming value otherwise.
            MD5 = Entradas.BD_Empresa.LastUpdateDllMD5;

            var uf = DBContext.C005_UF.FirstOrDefault(a => a.C005_Sigla == Entradas.BD_Empresa.UF);
            if (uf != null)
            {
                IDUf = uf.C005_ID.ToString();
            }

            // Each header line goes through FormatFix with the line width and centre alignment.
            data.AppendLine(Entradas.BD_Empresa.RazaoSocial.FormatFix(TamanhoLinha, true, Alignment.Center));
            data.AppendLine(string.Format("CNPJ: {0}", Entradas.BD_Empresa.CNPJ).FormatFix(TamanhoLinha, true, Alignment.Center));
            data.AppendLine(string.Format("IE: {0}", Entradas.BD_Empresa.InscricaoEstadual).FormatFix(TamanhoLinha, true, Alignment.Center));
            data.AppendLine(string.Format("{0},{1}", Entradas.BD_Empresa.Endereco, Entradas.BD_Empresa.Numero).FormatFix(TamanhoLinha, true, Alignment.Center));
            data.AppendLine(string.Format("{0},{1}", Entradas.BD_Empresa.Complemento, Entradas.BD_Empresa.Bairro).FormatFix(TamanhoLinha, true, Alignment.Center));
            data.AppendLine(string.Format("{0} - {1}", Entradas.BD_Empresa.Cidade, Entradas.BD_Empresa.UF).FormatFix(TamanhoLinha, true, Alignment.Center));
            data.AppendLine(string.Format("Fone: {0}", Entradas.BD_Empresa.NumeroTelefone).FormatFix(TamanhoLinha, true, Alignment.Center));
            data.AppendLine(string.Format("CEP: {0}", Entradas.BD_Empresa.CEP).FormatFix(TamanhoLinha, true, Alignment.Center));
            // The company e-mail field may list several addresses separated by ';', and each gets
            // its own centred line.
            foreach (var mail in Entradas.BD_Empresa.EMail.Split(';'))
            {
                data.AppendLine(string.Format("{0}", mail).FormatFix(TamanhoLinha, true, Alignment.Center));
            }
            // A dashed line as wide as TamanhoLinha closes the header.
            data.AppendLine(new String('-', TamanhoLinha));
            return data.ToString();
        }

        /// <summary>
        /// Gera o rodapé do relatório
        /// </summary>
        /// <returns>O rodapé do relatório</returns>
        public string Rodape()
        {
            // Fixed footer text, centred and framed by dashed lines as wide as TamanhoLinha.
            var sb = new StringBuilder();

            sb.AppendLine(new String('-', TamanhoLinha));
            sb.AppendLine("Emitido pelo software de Gestao de".FormatFix(TamanhoLinha, true, Alignment.Center));
            sb.AppendLine("Posto de Combustivel - GESTOR POSTO".FormatFix(TamanhoLinha, true, Alignment.Center));
            sb.AppendLine("Exemplo Sistemas Informatica".FormatFix(TamanhoLinha, true, Alignment.Center));
            sb.AppendLine("www.exemplo-sistemas.example".FormatFix(TamanhoLinha, true, Alignment.Center));
            sb.AppendLine("www.exemplo-info.example".FormatFix(TamanhoLinha, true, Alignment.Center));
            sb.AppendLine("Contato: (00) 0000-0000 / (00) 0000-0001".FormatFix(TamanhoLinha, true, Alignment.Center));
            sb.AppendLine(new String('-', TamanhoLinha));

            return sb.ToString();
        }

        /// <summary>
        /// Checa se o item pode ser vendido naquele caixa
        /// </summary>
        /// <param name="entradas">Terminal de venda</param>
        /// <param name="Produto">Produto / Combustivel</param>
        /// <param name="IdBico">Bico de combustível</param>
        /// <returns>O resultado da pesquisa na query</returns>
        private string Get_Caixa_CheckItem(Terminal_InputValuesBD entradas, Produtos Produto, string IdBico = "Nenhum")
        {
            // Checks the shift already held by the terminal, using the same rules as the search
            // loop in Get_Caixa. An empty return means the item may be sold.
            Turnos gruposECaixa = DBContext.Turnos.FirstOrDefault(w => w.Código == entradas.BD_CaixaAberto.Caixa);

            if (Produto.IsCombustivel)
            {
                var multiCaixa_Bicos = gruposECaixa.MultiCaixa_Bicos?.Split(';');

                // A "*" shift only writes a console note. The code then falls through to the
                // rejection message, so fuel never passes here.
                if (gruposECaixa.MultiCaixa_Bicos == "*")
                {
                    System.Console.Write("Venda Somente para PRODUTOS! (Nenhum Bico)");
                }
                else
                {
                    if (String.IsNullOrEmpty(gruposECaixa.MultiCaixa_Bicos))
                    {
                        return String.Empty;
                    }
                    else
                    {
                        // For example with "3;7", IdBico "7" is allowed and "5" is rejected with
                        // the shift code in the message.
                        if (multiCaixa_Bicos.Any(a => a == IdBico))
                        {
                            return String.Empty;
                        }
                    }
                }
            }
            else
            {
                var multiCaixa_Turnos = Produto.Grupos?.MultiCaixa_Turnos?.Split(';');

                if (String.IsNullOrEmpty(Produto.Grupos?.MultiCaixa_Turnos))
                {
                    return String.Empty;
                }
                else
                {
                    // Products pass when their group lists no shifts, or lists this shift's code
                    // exactly.
                    if (multiCaixa_Turnos.Any(a => a == entradas.BD_CaixaAberto.Caixa))
                    {
                        return String.Empty;
                    }
                }
            }

            // Rejection message naming the shift. Get_Caixa appends its hint line to it.
            return $"Item nao pertence ao turno {entradas.BD_CaixaAberto.Caixa}!";
        }

        /// <summary>
        /// Result of GetWaitDFeAuthorization. EmEspera is the starting value and is returned when
        /// polling ends without a conclusive state.
        /// </summary>
        public enum OperacoesBDT008 : int
        {
            EmEspera = 0,
            EncontrouErro = 1,
            Autorizada = 2,
            ContingenciaOff = 3,
            /// <summary>
            /// Set when neither a request nor a return row exists for the note.
            /// </summary>
            RemovidoOperacao = 4,
        }
    }
}
