// The app's part, played once: the back office's rows, a sale paid by card on the Cielo LIO
// stand-in and recorded in the database, and the employee's payment-method report printed.
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Android.App;
using Android.Graphics;
using Cielo.Orders.Domain;
using Cielo.Sdk.Order;
using Cielo.Sdk.Order.Payment;
using Cielo.Sdk.Printer;
using FenteDex.PosCardAndroid.Framework;
using FenteDex.PosCardAndroid.Model;
using Microsoft.EntityFrameworkCore;

static class Program
{
    const string Mac = "00:11:22:33:44:55", Modelo = "LIO_V2", Turno = "01", Produto = "7891000100103";

    /// <summary>
    /// One object takes the bind, payment and printer callbacks. Main treats a null Paid after
    /// checkout as "not paid", because only OnPayment sets it and the error and cancel callbacks
    /// leave it null.
    /// </summary>
    sealed class Listener : Java.Lang.Object, IServiceBindListener, IPaymentListener, IPrinterListener
    {
        public Order Paid;
        public void OnServiceBound() => Console.WriteLine("   Cielo: service bound");
        public void OnServiceBoundError(Java.Lang.Throwable p0) => Console.WriteLine("   Cielo: bind error " + p0.Message);
        public void OnServiceUnbound() => Console.WriteLine("   Cielo: service unbound");
        public void OnStart() => Console.WriteLine("   Cielo: payment started");
        public void OnPayment(Order p0) { Paid = p0; Console.WriteLine("   Cielo: paid {0} cents, order {1}", p0.PaidAmount, p0.Status); }
        public void OnErrorPayment(PaymentError p0) => Console.WriteLine("   Cielo: payment error " + p0.Description);
        public void OnCancelPayment() => Console.WriteLine("   Cielo: payment canceled");
        public void OnPrintSuccess() => Console.WriteLine("   Cielo: printed");
        public void OnError(Java.Lang.Throwable p0) => Console.WriteLine("   Cielo: print error " + p0.Message);
        public void OnWithoutPaper() => Console.WriteLine("   Cielo: no paper");
    }

    /// <summary>Fills each [Required] string left null with "0", as the back office's defaults do.</summary>
    static T Valido<T>(T row)
    {
        // Only public string properties that carry [Required] on the property itself and are still
        // null get "0". Values already set are kept, even empty ones such as SubSerie = "".
        foreach (var p in typeof(T).GetProperties().Where(p => p.PropertyType == typeof(string) && p.IsDefined(typeof(RequiredAttribute), false) && p.GetValue(row) == null))
            p.SetValue(row, "0");
        return row;
    }

    static int Main()
    {
        var settings = new SettingsFile { Cred_ServerName = "localhost", Cred_Database = "DBTechPosto_VB", Cred_User = "sa", Cred_Password = "PosCard#2026", Config_IdAdquirinte = (int)Enumerators.Adquirentes._002_CieloLioV2 };
        Console.WriteLine("1. Back office: database {0} on {1}", settings.Cred_Database, settings.Cred_ServerName);
        // BackOffice rebuilds the database, so every run starts from the same rows.
        var entradas = BackOffice();
        Produtos produto;
        // The product and its Grupos are loaded untracked in a context that is disposed right
        // away, so Get_Caixa and the sale lines work on a detached copy.
        using (var db = new DbModel())
            produto = db.Produtos.AsNoTracking().Include(p => p.Grupos).First(p => p.Código == Produto);

        string mensagem = string.Empty;
        var operacoes = new OperacoesBD();
        // Get_Caixa fills mensagem by ref. A false result ends the run with exit code 1 before any
        // payment is attempted.
        bool permitido = operacoes.Get_Caixa(entradas, produto, ref mensagem);
        Console.WriteLine("2. Get_Caixa: {0} may be sold in shift {1}: {2} {3}", produto.Descrição, entradas.BD_CaixaAberto?.Caixa, permitido, mensagem);
        if (!permitido)
            return 1;

        Console.WriteLine("3. Payment by card on the Cielo LIO stand-in");
        var activity = new Activity();
        var listener = new Listener();
        var manager = new OrderManager(new Credentials("poscard-client", "poscard-token"), activity);
        manager.Bind(activity, listener);
        var order = manager.CreateDraftOrder("VENDA " + DateTime.Now.ToString("HHmmss"));
        // Prices go in cents with quantity 2. For Valor_Venda 32.5 the unit price is 3250; the
        // long cast truncates any fraction of a cent.
        order.AddItem(produto.Código, produto.Descrição, (long)(produto.Valor_Venda * 100), 2, produto.Unidade);
        manager.PlaceOrder(order);
        // Charges both units as one cash credit payment: 32.5 × 200 = 6500 cents.
        manager.CheckoutOrder(order.Id, (long)(produto.Valor_Venda * 200), PaymentCodeType.CreditoAvista, listener);
        if (listener.Paid == null)
            return 1;

        // PaidAmount is in cents, so 6500 / 100m = 65.00. This one value feeds the sale, card and
        // payment rows so that they agree.
        decimal valor = listener.Paid.PaidAmount / 100m;
        // The sale line ties itself to the open shift, the terminal and the employee through
        // entradas. Valor_Unitario is the catalogue price and Valor_Venda is the paid total.
        entradas.BD_Vendas.Add(new Movimentações_em_Vendas
        {
            Código_Produto = produto.Código, IDProduto = produto.Código, Descrição = produto.Descrição, Unidade = produto.Unidade, IAT = "T", IPPT = "T", Tipo = "P",
            Qtde = 2, Valor_Unitario = produto.Valor_Venda.Value, Valor_Venda = (double)valor, Valor_Acrescimo = 0, Valor_Desconto = 0, ValorDePauta = 0, TaxaDoICMSDePauta = 0,
            Caixa = entradas.BD_CaixaAberto.Caixa, Data_Abertura = entradas.BD_CaixaAberto.Data_Abertura, Código_ECF = entradas.BD_EcfTerminal.Código,
            Funcionário = entradas.BD_Funcionario.Código, Data_Movimento = entradas.DataMovimento.Date, Hora_Movimento = entradas.DataMovimento
        });
        // The NSU is the first six characters of the order Id, so an Id shorter than six
        // characters would throw. The due date is 30 days from today.
        entradas.BD_Mov_Cartao.Add(new Movimentações_em_Cartões_de_Crédito { Motorista = "CIELO CREDITO", Valor = valor, Data_Vencimento = DateTime.Today.AddDays(30), CodigoNSU = order.Id.Substring(0, 6), CodigoAUT = "LIO", NumParcela = 1 });
        entradas.Armaz_Pgtos.Add(new Terminal_Pgto { FormaPgto = "Cartao TEF", NomeCartao = "CIELO CREDITO", Valor = valor, Valor_Liquido = valor });
        string erro = string.Empty;
        // SetVendaCompleta reads the three lists filled above and reports problems through erro.
        // The next line uses ?. so it still prints when BD_IDVenda or BD_IDNF is null.
        bool gravada = operacoes.SetVendaCompleta(entradas, ref erro, settings);
        Console.WriteLine("   SetVendaCompleta: {0} (sale {1}, NFC-e number {2}) {3}", gravada, entradas.BD_IDVenda?.Código, entradas.BD_IDNF?.T010_ID, erro);

        Console.WriteLine("4. Payment-method report of {0}, printed:", entradas.BD_Funcionario.Nome);
        string relatorio = new OperacoesBD().GetReport(entradas, Enumerators.Reports.Funcionario_CaixaFormasPagamento);
        // The report text is printed with an empty style dictionary, and the outcome arrives
        // through the listener's printer callbacks.
        new PrinterManager(activity).PrintText(relatorio, new Dictionary<string, Java.Lang.Integer>(), listener);
        // A blank 40×16 ARGB bitmap; only the length of DecodeBitmap's result is printed.
        var logo = Bitmap.CreateBitmap(40, 16, Bitmap.Config.Argb8888);
        Console.WriteLine("   DecodeBitmap of a {0}x{1} bitmap: {2} bytes", logo.Width, logo.Height, Utils.DecodeBitmap(logo).Length);
        manager.Unbind();
        // The exit code depends only on whether the sale was saved; print results do not affect
        // it.
        return gravada ? 0 : 1;
    }

    /// <summary>The back office's part, on the stand-in's database made afresh: company, NFC-e model, terminal, employee, open shift and product.</summary>
    static Terminal_InputValuesBD BackOffice()
    {
        using (var db = new DbModel())
        {
            // Drops and recreates the schema, so any earlier data is lost on each run.
            db.Database.EnsureDeleted();
            db.Database.EnsureCreated();
            db.Empresa.Add(Valido(new Empresa { CNPJ = "00.000.000/0001-00", RazaoSocial = "POSTO EXEMPLO LTDA", InscricaoEstadual = "100000001", Endereco = "AV. CENTRAL", Numero = "100", Complemento = "QD 1", Bairro = "CENTRO", Cidade = "GOIANIA", UF = "GO", CEP = "74000-000", NumeroTelefone = "6200000000", EMail = "posto@exemplo.example", NFeInfo = "0123456789ABCDEF", LastUpdateDllMD5 = "FEDCBA9876543210" }));
            db.C005_UF.Add(new C005_UF { C005_ID = 52, C005_Sigla = "GO", C005_Nome = "GOIAS" });
            db.C003_UnidadesDeMedida.Add(new C003_UnidadesDeMedida { C003_Unidade = "UN", C003_Descricao = "UNIDADE" });
            db.Plano_de_Contas.Add(new Plano_de_Contas { Código = "101.001.0001", Descrição = "Cartoes a receber" });
            db.Modelo___Notas_Fiscais.Add(Valido(new Modelo___Notas_Fiscais { Código = "NFCE65", Descrição = "NFC-e", Modelo = "65", Serie = "1", SubSerie = "", IsNFEletronica = true, IsNFCe = true }));
            // An empty MultiCaixa_Bicos means, by the Turnos rule, that the shift serves every
            // nozzle.
            db.Turnos.Add(new Turnos { Código = Turno, MultiCaixa_Bicos = "" });
            string mac = TsCripto.EncriptarECF(Mac), modelo = TsCripto.EncriptarECF(Modelo);
            db.Impressoras_Fiscais.Add(Valido(new Impressoras_Fiscais { Código = 1, Caixa = Turno, Número_Série_ECF = mac, WorkStation = modelo, IsUtilizaPDV_POS = true }));
            db.Funcionários.Add(new Funcionários { Código = "000001", Nome = "FRENTISTA EXEMPLO" });
            // Opens shift Turno today with every total at zero.
            db.Movimentações.Add(new Movimentações { Caixa = Turno, Data_Abertura = DateTime.Today, Hora_Abertura = DateTime.Now, Responsável = "FRENTISTA EXEMPLO", Valor_Cartões = 0, Valor_Dinheiro = 0, Valor_Produtos = 0, Valor_Combustíveis = 0, Valor_Descontos = 0, Valor_Acrescimos = 0, Valor_Descontos_ClienteEspecial = 0, Valor_Acrescimos_ClienteEspecial = 0, Valor_Descontos_Vendas_Automático = 0, Valor_Acrescimos_Vendas = 0 });
            // Valido fills the product's required strings that are still null. The product starts
            // with 1000 units in stock and none sold.
            db.Produtos.Add(Valido(new Produtos { Código = Produto, Descrição = "OLEO 1L", Unidade = "UN", IsCombustivel = false, Serviço = false, Alíquota = 0, Qtde_Atual = 1000, Qtde_Vendida = 0, Valor_Venda = 32.5m }));
            // Saved before the queries below, which read from the database rather than from the
            // change tracker.
            db.SaveChanges();

            // The rows are read back untracked, so the returned entities stay usable after the
            // context is disposed. MacTerminal and ModeloTerminal carry the plain values, not the
            // encrypted ones.
            return new Terminal_InputValuesBD
            {
                BD_Empresa = db.Empresa.AsNoTracking().First(),
                BD_Modelo_NFCe = db.Modelo___Notas_Fiscais.AsNoTracking().First(m => m.Código == "NFCE65"),
                BD_EcfTerminal = db.Impressoras_Fiscais.AsNoTracking().First(i => i.Número_Série_ECF == mac && i.WorkStation == modelo),
                BD_Funcionario = db.Funcionários.AsNoTracking().First(f => f.Código == "000001"),
                IsNFCe = true,
                IsImprimirDANFE = true,
                MacTerminal = Mac,
                ModeloTerminal = Modelo
            };
        }
    }
}
