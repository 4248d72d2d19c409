/*
 * A SQL Server Entity Framework Core context that builds its connection string from app settings
 * (or from fixed values when initializing), exposes the tables as DbSets, and adds raw-SQL
 * helpers. One helper calls a stored procedure and one maps query rows onto objects. Both open and
 * close the connection that EF Core owns, through Database.OpenConnection/CloseConnection.
 * DiscardChanges rolls the change tracker back in memory. SaveChanges runs DataAnnotations
 * validation on newly added entities before writing.
 */
namespace FenteDex.PosCardAndroid.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.Reflection;
    using Android.Util;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Storage;
    using Plugin.Settings.Abstractions;
    using System.Data.SqlClient;

    public partial class DbModel : DbContext
    {
        #region Propriedades

        /// <summary>
        /// Propriedade com a connection string
        /// </summary>
        private readonly string _connectionString;

        /// <summary>
        /// Classe com as configurações do APP
        /// </summary>
        private SettingsFile _settingFile;
        private SettingsFile SettingFile
        {
            // The SettingsFile is created lazily on first read and then reused for the life of
            // this context.
            get { return _settingFile ?? (_settingFile = new SettingsFile()); }
        }

        #endregion

        /// <summary>
        /// With IsInitialize true, the settings file is never touched and fixed server, database
        /// and login values are used instead.
        /// </summary>
        public DbModel(bool IsInitialize = false)
        {
            _connectionString = "Data Source={0};Initial Catalog={1};Integrated Security=False;User Id={2};Password={3};MultipleActiveResultSets=True";

            // Each placeholder is replaced in order {0} to {3}, so a value that itself contains a
            // later placeholder such as "{2}" would be rewritten by the next step; for example a
            // server "srv" yields "Data Source=srv;Initial Catalog={1};...".
            _connectionString = _connectionString.Replace("{0}", IsInitialize ? "192.168.0.1" : SettingFile.Cred_ServerName);
            _connectionString = _connectionString.Replace("{1}", IsInitialize ? "DBTechPosto_VB" : SettingFile.Cred_Database);
            _connectionString = _connectionString.Replace("{2}", IsInitialize ? "sa" : SettingFile.Cred_User);
            _connectionString = _connectionString.Replace("{3}", IsInitialize ? "<PASSWORD>" : SettingFile.Cred_Password);
        }

        #region Tabelas

        /// <summary>
        /// Each DbSet property is discovered by EF Core when it builds the model, so renaming one
        /// changes the set name used in LINQ queries.
        /// </summary>
        public virtual DbSet<Bancos> Bancos { get; set; }
        public virtual DbSet<Bombas> Bombas { get; set; }
        public virtual DbSet<C001_Clientes_DiasDeFaturamento> C001_Clientes_DiasDeFaturamento { get; set; }
        public virtual DbSet<C002_Municipios> C002_Municipios { get; set; }
        public virtual DbSet<C003_UnidadesDeMedida> C003_UnidadesDeMedida { get; set; }
        public virtual DbSet<C004_CartoesIdentFID> C004_CartoesIdentFID { get; set; }
        public virtual DbSet<C005_UF> C005_UF { get; set; }
        public virtual DbSet<C009_TabelasEFD_PISCOFINS> C009_TabelasEFD_PISCOFINS { get; set; }
        public virtual DbSet<C013_CartoesFidelidade> C013_CartoesFidelidade { get; set; }
        public virtual DbSet<C018_PersonalizacaoVectoCliente> C018_PersonalizacaoVectoCliente { get; set; }
        public virtual DbSet<Cargos> Cargos { get; set; }
        public virtual DbSet<Cartões_de_Crédito> Cartões_de_Crédito { get; set; }
        public virtual DbSet<Clientes> Clientes { get; set; }
        public virtual DbSet<Clientes___Valores_Personalizados> Clientes___Valores_Personalizados { get; set; }
        public virtual DbSet<Códigos_de_Vendas> Códigos_de_Vendas { get; set; }
        public virtual DbSet<Configurações_do_PDV> Configurações_do_PDV { get; set; }
        public virtual DbSet<Configurações_do_PDV___Automação> Configurações_do_PDV___Automação { get; set; }
        public virtual DbSet<Contas_a_Receber> Contas_a_Receber { get; set; }
        public virtual DbSet<Contas_Correntes> Contas_Correntes { get; set; }
        public virtual DbSet<Cupons_Nominais> Cupons_Nominais { get; set; }
        public virtual DbSet<Dependentes> Dependentes { get; set; }
        public virtual DbSet<Descontos_Automáticos_em_Combustíveis_no_PDV> Descontos_Automáticos_em_Combustíveis_no_PDV { get; set; }
        public virtual DbSet<Empresa> Empresa { get; set; }
        public virtual DbSet<Fornecedores> Fornecedores { get; set; }
        public virtual DbSet<Funcionários> Funcionários { get; set; }
        public virtual DbSet<Grupos> Grupos { get; set; }
        public virtual DbSet<Impressoras_Fiscais> Impressoras_Fiscais { get; set; }
        public virtual DbSet<L030_MC_LivroCaixa> L030_MC_LivroCaixa { get; set; }
        public virtual DbSet<Modelo___Notas_Fiscais> Modelo___Notas_Fiscais { get; set; }
        public virtual DbSet<Movimentações> Movimentações { get; set; }
        public virtual DbSet<Movimentações_em_Cartões_de_Crédito> Movimentações_em_Cartões_de_Crédito { get; set; }
        public virtual DbSet<Movimentações_em_Vendas> Movimentações_em_Vendas { get; set; }
        public virtual DbSet<Movimentações_em_Vendas___Automação> Movimentações_em_Vendas___Automação { get; set; }
        public virtual DbSet<Movimentacoes_CancelamentosNaECF> Movimentacoes_CancelamentosNaECF { get; set; }
        public virtual DbSet<NotasFiscais_Clientes> NotasFiscais_Clientes { get; set; }
        public virtual DbSet<NotasFiscais_Itens> NotasFiscais_Itens { get; set; }
        public virtual DbSet<NotasFiscais_Movimentos> NotasFiscais_Movimentos { get; set; }
        public virtual DbSet<Plano_de_Contas> Plano_de_Contas { get; set; }
        public virtual DbSet<Produtos> Produtos { get; set; }
        public virtual DbSet<R001_ProdutosComercializados_CFOP> R001_ProdutosComercializados_CFOP { get; set; }
        public virtual DbSet<R011_Cartao_TEF> R011_Cartao_TEF { get; set; }
        public virtual DbSet<S009_MediaDeConsumoPorPlaca> S009_MediaDeConsumoPorPlaca { get; set; }
        public virtual DbSet<S010_CFOP> S010_CFOP { get; set; }
        public virtual DbSet<S041_IBPTAX> S041_IBPTAX { get; set; }
        public virtual DbSet<S050_ServicosSefaz> S050_ServicosSefaz { get; set; }
        public virtual DbSet<S051_BandeirasCartaoParaNFCe> S051_BandeirasCartaoParaNFCe { get; set; }
        public virtual DbSet<SubGrupos> SubGrupos { get; set; }
        public virtual DbSet<T001_MeiosDePagtoUtilizadosNaECF> T001_MeiosDePagtoUtilizadosNaECF { get; set; }
        public virtual DbSet<T002_BufferDaTelaPDV> T002_BufferDaTelaPDV { get; set; }
        public virtual DbSet<T006_CupomNominalPorMovimento> T006_CupomNominalPorMovimento { get; set; }
        public virtual DbSet<T008_Nfe_Solicitacoes> T008_Nfe_Solicitacoes { get; set; }
        public virtual DbSet<T009_Nfe_Retornos> T009_Nfe_Retornos { get; set; }
        public virtual DbSet<T010_NumerosDeNFEmitidas> T010_NumerosDeNFEmitidas { get; set; }
        public virtual DbSet<T011_ImagemDosMeiosDePagtoUtilizados> T011_ImagemDosMeiosDePagtoUtilizados { get; set; }
        public virtual DbSet<T012_ImagemDosMeiosDeTrocoUtilizados> T012_ImagemDosMeiosDeTrocoUtilizados { get; set; }
        public virtual DbSet<T038_PreVenda> T038_PreVenda { get; set; }
        public virtual DbSet<Tanques> Tanques { get; set; }
        public virtual DbSet<Turnos> Turnos { get; set; }
        public virtual DbSet<Configurações_do_Tech_Posto> Configurações_do_Tech_Posto { get; set; }
        public virtual DbSet<R014_Biometria> R014_Biometria { get; set; }
        #endregion

        #region Procedures

        public int f_L034_InsertSP(int iDPDV, int iDAbastecimento, ref bool isSucesso)
        {
            // The command is created on the context's own connection, so it shares that connection
            // with EF Core queries.
            using var cmd = Database.GetDbConnection().CreateCommand();
            cmd.CommandText = "dbo._L034_Insert";
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.Add(new SqlParameter("@IDPDV", SqlDbType.Int) { Value = iDPDV });
            cmd.Parameters.Add(new SqlParameter("@IDAbastecimento", SqlDbType.Int) { Value = iDAbastecimento });
            // Although it is given the caller's current value, this is an output parameter; the
            // value sent in is ignored by an output-only parameter and only the one returned
            // matters.
            cmd.Parameters.Add(new SqlParameter("@isSucesso", SqlDbType.Bit) { Value = isSucesso, Direction = ParameterDirection.Output });

            // A ReturnValue-direction parameter captures the integer from the procedure's RETURN
            // statement; its name is not sent to the server.
            var outputIdParam = new SqlParameter("@ReturnValue", SqlDbType.Int, 4) { Direction = ParameterDirection.ReturnValue };
            cmd.Parameters.Add(outputIdParam);

            // Opening through Database rather than the raw connection lets EF Core track the open
            // state so the CloseConnection below pairs with it.
            Database.OpenConnection();

            cmd.ExecuteNonQuery();

            // Output and return values are only populated after ExecuteNonQuery completes; the
            // direct casts need the procedure to set both, since a DBNull value would make the
            // cast throw.
            int result = (int)cmd.Parameters["@ReturnValue"].Value;
            isSucesso = (bool)cmd.Parameters["@isSucesso"].Value;
            Database.CloseConnection();

            return result;
        }

        #endregion

        /// <summary>
        /// Executes raw SQL and maps each row to a new T, returning null (not an empty list) on any
        /// error after logging it, so callers must check for null.
        /// </summary>
        public IList<T> SqlQuery<T>(string sql)
        {
            try
            {
                using (var command = Database.GetDbConnection().CreateCommand())
                {
                    command.CommandText = sql;
                    command.CommandType = CommandType.Text;
                    // Enlisting in the current EF Core transaction, if any, is needed because
                    // SqlClient rejects a command without it while the connection has a pending
                    // local transaction, and it lets the query see that transaction's uncommitted
                    // writes.
                    command.Transaction = Database.CurrentTransaction?.GetDbTransaction();
                    Database.OpenConnection();

                    // Every public property of T must match a column name in the result, since
                    // each one is read by name; a missing column throws, is caught below and makes
                    // the whole call return null.
                    var properties = typeof(T).GetProperties();
                    var list = new List<T>();

                    T obj;

                    using (var result = command.ExecuteReader())
                    {
                        while (result.Read())
                        {
                            // T needs a parameterless constructor; for a value type this yields
                            // its default value.
                            obj = Activator.CreateInstance<T>();

                            // A T with no public properties, such as int, is treated as a scalar;
                            // for example SqlQuery<int>("select count(*) from Bancos") casts
                            // column 0 of each row to int.
                            if (properties.Count() > 0)
                            {
                                foreach (var prop in properties)
                                {
                                    var val = result[prop.Name];
                                    // DBNull is turned into null before assignment because
                                    // DBNull.Value cannot be stored in a typed property.
                                    if (val == DBNull.Value)
                                    {
                                        prop.SetValue(obj, null);
                                    }
                                    else
                                    {
                                        // The column value is assigned as is, so its runtime type
                                        // must be assignable to the property type; no conversion
                                        // is done.
                                        prop.SetValue(obj, val);
                                    }
                                }
                            }
                            else
                            {
                                obj = (T)result[0];
                            }

                            list.Add(obj);
                        }
                    }

                    return list;
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged under the "SqlQuery" tag; the stack trace
                // is not.
                Log.Error("SqlQuery", ex.Message);
                return null;
            }
            finally
            {
                // Runs on success and on error alike, so the connection is released after the
                // reader has been disposed.
                Database.CloseConnection();
            }
        }

        /// <summary>
        /// Reverts every pending change tracked by this context without touching the database.
        /// </summary>
        public void DiscardChanges()
        {
            // The entries are copied to a list first because changing their states below would
            // alter the tracker's collection during enumeration.
            var entries = ChangeTracker.Entries().Where(x => x.State != EntityState.Unchanged).ToList();

            foreach (var entry in entries)
            {
                switch (entry.State)
                {
                    case EntityState.Modified:
                        // Copying the original values back undoes the property edits; setting
                        // Unchanged alone would keep the edited values.
                        entry.CurrentValues.SetValues(entry.OriginalValues);
                        entry.State = EntityState.Unchanged;
                        break;
                    case EntityState.Added:
                        // Added entities never existed in the database, so they are simply stopped
                        // from being tracked.
                        entry.State = EntityState.Detached;
                        break;
                    case EntityState.Deleted:
                        // A deleted entity still holds its values, so marking it Unchanged cancels
                        // the pending DELETE.
                        entry.State = EntityState.Unchanged;
                        break;
                }
            }
        }

        /// <summary>
        /// Validates only entities in the Added state; modified entities reach the database without
        /// this check. Only this parameterless overload validates, so SaveChangesAsync skips it.
        /// </summary>
        public override int SaveChanges()
        {
            var entidadesAdicionadas = from p in ChangeTracker.Entries()
                                       where p.State == EntityState.Added
                                       select p.Entity;

            // ToList materializes the added entities before validation starts.
            var validationContext = entidadesAdicionadas.ToList().Select(s => new ValidationContext(s));

            // Without validateAllProperties, ValidateObject checks [Required] properties and
            // class-level attributes; the first failure throws ValidationException, so nothing is
            // saved.
            foreach (var ctx in validationContext)
                Validator.ValidateObject(ctx.ObjectInstance, ctx);

            return base.SaveChanges();
        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            base.OnConfiguring(optionsBuilder);
            // The connection string is only applied when no provider has been configured already.
            if (!optionsBuilder.IsConfigured)
            {
                // CommandTimeout is in seconds, so each command may run up to 600 seconds (10
                // minutes) before timing out.
                optionsBuilder.UseSqlServer(_connectionString, a => a.CommandTimeout(600));
            }
        }
    }
}
