/*
 * Stand-in for SQL Server: the UseSqlServer and CommandTimeout that DbModel calls, and the
 * System.Data.SqlClient.SqlParameter it builds, handed on to the local PostgreSQL through Npgsql's
 * EF Core provider. It absorbs what differs: the SQL Server types and routines that PostgreSQL
 * lacks (ntext, image, getdate(), dbo._L034_Insert) are set up before EnsureCreated makes the
 * model's tables; names are kept under PostgreSQL's 63 bytes; DateTime keeps SQL Server's meaning;
 * a query's rows are read whole so that another command can run while they are walked
 * (MultipleActiveResultSets); output and return values of a procedure reach the SqlParameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Text.Json;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage;
using Npgsql;
using Npgsql.EntityFrameworkCore.PostgreSQL.Infrastructure;
using Npgsql.EntityFrameworkCore.PostgreSQL.Storage.Internal;
using NpgsqlTypes;

namespace Microsoft.EntityFrameworkCore
{
    public static class SqlServerDbContextOptionsExtensions
    {
        /// <summary>
        /// Points the context at PostgreSQL: Data Source is the host, Initial Catalog the database,
        /// User Id and Password the login.
        /// </summary>
        public static DbContextOptionsBuilder UseSqlServer(this DbContextOptionsBuilder optionsBuilder, string connectionString, Action<SqlServerDbContextOptionsBuilder> sqlServerOptionsAction = null)
        {
            // timestamp without time zone for every DateTime, whatever its kind, as SQL Server's datetime
            AppContext.SetSwitch("Npgsql.EnableLegacyTimestampBehavior", true);

            var sqlServer = new DbConnectionStringBuilder { ConnectionString = connectionString };
            var postgreSql = new NpgsqlConnectionStringBuilder
            {
                Host = (string)sqlServer["Data Source"],
                Database = (string)sqlServer["Initial Catalog"],
                Username = (string)sqlServer["User Id"],
                Password = (string)sqlServer["Password"],
                IncludeErrorDetail = true
            };
            var conexao = new NpgsqlConnection(postgreSql.ConnectionString);
            conexao.Notice += SqlParameter.ReceberSaidas;

            optionsBuilder.UseNpgsql(conexao, true, npgsql =>
            {
                npgsql.ExecutionStrategy(dependencies => new ComandosSqlServer(dependencies));
                sqlServerOptionsAction?.Invoke(new SqlServerDbContextOptionsBuilder(npgsql));
            });
            return optionsBuilder
                .ReplaceService<IModelCustomizer, ModeloSqlServer>()
                .ReplaceService<IRelationalDatabaseCreator, BancoSqlServer>();
        }
    }

    /// <summary>
    /// PostgreSQL cuts names at 63 bytes, and an accented letter takes two: EF's default names (of
    /// keys, indexes and the few longest columns) are kept short enough that no two end up the same.
    /// </summary>
    internal sealed class ModeloSqlServer : RelationalModelCustomizer
    {
        public ModeloSqlServer(ModelCustomizerDependencies dependencies) : base(dependencies)
        {
        }

        public override void Customize(ModelBuilder modelBuilder, DbContext context)
        {
            modelBuilder.Model.SetMaxIdentifierLength(57);
            base.Customize(modelBuilder, context);
        }
    }

    /// <summary>
    /// SQL Server's MultipleActiveResultSets: PostgreSQL runs one command at a time on a
    /// connection, so EF reads each query's rows whole (as it does for a strategy that may retry)
    /// and the app can query again while it walks them. Nothing is retried.
    /// </summary>
    internal sealed class ComandosSqlServer : ExecutionStrategy
    {
        public ComandosSqlServer(ExecutionStrategyDependencies dependencies) : base(dependencies, 0, TimeSpan.Zero)
        {
        }

        public override bool RetriesOnFailure => true;

        protected override void OnFirstExecution() => ExceptionsEncountered.Clear();

        protected override bool ShouldRetryOn(Exception exception) => false;
    }

    /// <summary>
    /// Before the model's tables are made, sets up what SQL Server has and PostgreSQL lacks: the
    /// column types ntext and image, getdate(), and the back office's procedure dbo._L034_Insert,
    /// which records which PDV took which fuelling (once per fuelling) and returns the new row's id.
    /// </summary>
#pragma warning disable EF1001 // Npgsql's own creator, extended
    internal sealed class BancoSqlServer : NpgsqlDatabaseCreator
    {
        private const string Preparacao = """
            DO $$ BEGIN
                IF to_regtype('ntext') IS NULL THEN CREATE DOMAIN ntext AS text; END IF;
                IF to_regtype('image') IS NULL THEN CREATE DOMAIN image AS bytea; END IF;
            END $$;
            CREATE OR REPLACE FUNCTION getdate() RETURNS timestamp LANGUAGE sql STABLE AS 'SELECT localtimestamp';
            CREATE SCHEMA IF NOT EXISTS dbo;
            CREATE TABLE IF NOT EXISTS dbo."L034_AbastecimentosNoPDV" (
                "L034_ID" serial PRIMARY KEY,
                "IDPDV" integer NOT NULL,
                "IDAbastecimento" integer NOT NULL UNIQUE,
                "L034_DataHora" timestamp NOT NULL DEFAULT localtimestamp);
            CREATE OR REPLACE PROCEDURE dbo._L034_Insert("IDPDV" integer, "IDAbastecimento" integer, OUT "isSucesso" boolean)
            LANGUAGE plpgsql AS $$
            DECLARE novo integer;
            BEGIN
                INSERT INTO dbo."L034_AbastecimentosNoPDV" ("IDPDV", "IDAbastecimento") VALUES ("IDPDV", "IDAbastecimento")
                    ON CONFLICT DO NOTHING RETURNING "L034_ID" INTO novo;
                "isSucesso" := novo IS NOT NULL;
                RAISE NOTICE USING MESSAGE = 'SqlParameter', DETAIL = json_build_object('isSucesso', "isSucesso", 'ReturnValue', coalesce(novo, 0));
            END $$;
            """;

        public BancoSqlServer(RelationalDatabaseCreatorDependencies dependencies, INpgsqlRelationalConnection connection, IRawSqlCommandBuilder rawSqlCommandBuilder)
            : base(dependencies, connection, rawSqlCommandBuilder)
        {
        }

        public override void CreateTables()
        {
            Dependencies.CurrentContext.Context.Database.ExecuteSqlRaw(Preparacao);
            base.CreateTables();
        }
    }
#pragma warning restore EF1001
}

namespace Microsoft.EntityFrameworkCore.Infrastructure
{
    /// <summary>The SQL Server options that DbModel sets.</summary>
    public class SqlServerDbContextOptionsBuilder
    {
        private readonly NpgsqlDbContextOptionsBuilder npgsql;

        public SqlServerDbContextOptionsBuilder(NpgsqlDbContextOptionsBuilder npgsql)
        {
            this.npgsql = npgsql;
        }

        public SqlServerDbContextOptionsBuilder CommandTimeout(int? commandTimeout)
        {
            npgsql.CommandTimeout(commandTimeout);
            return this;
        }
    }
}

namespace System.Data.SqlClient
{
    /// <summary>
    /// A command parameter with SQL Server's types, sent as the PostgreSQL type that matches.
    /// Npgsql fills no output value of a parameter type other than its own, and no return value:
    /// a procedure of the stand-in names them in a notice ('SqlParameter', detail a JSON object),
    /// and an output or return-value parameter then gives the value under its name.
    /// </summary>
    public sealed class SqlParameter : NpgsqlParameter
    {
        [ThreadStatic]
        private static Dictionary<string, JsonElement> saidas;

        public SqlParameter(string parameterName, SqlDbType dbType) : base(parameterName, TipoPostgreSql(dbType))
        {
        }

        public SqlParameter(string parameterName, SqlDbType dbType, int size) : base(parameterName, TipoPostgreSql(dbType), size)
        {
        }

        public override object Value
        {
            get
            {
                if (Direction == ParameterDirection.Input || saidas == null || !saidas.TryGetValue(ParameterName.TrimStart('@'), out JsonElement valor))
                {
                    return base.Value;
                }
                return NpgsqlDbType == NpgsqlDbType.Boolean ? valor.GetBoolean() : valor.GetInt32();
            }
            set { base.Value = value; }
        }

        internal static void ReceberSaidas(object sender, NpgsqlNoticeEventArgs e)
        {
            if (e.Notice.MessageText == nameof(SqlParameter))
            {
                saidas = JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(e.Notice.Detail);
            }
        }

        private static NpgsqlDbType TipoPostgreSql(SqlDbType dbType)
        {
            switch (dbType)
            {
                case SqlDbType.Int:
                    return NpgsqlDbType.Integer;
                case SqlDbType.Bit:
                    return NpgsqlDbType.Boolean;
                default:
                    throw new NotSupportedException("SqlDbType." + dbType);
            }
        }
    }
}
