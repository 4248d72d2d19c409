/*
 * Stand-in for SQL Server: the UseSqlServer and CommandTimeout that DbModel calls, and the
 * System.Data.SqlClient.SqlParameter it builds, handed on to the local PostgreSQL through Npgsql's
 * EF Core provider. What SQL Server has and PostgreSQL lacks (ntext, image, getdate(),
 * dbo._L034_Insert) is set up by stubs/SqlServer/start.
 */
using System;
using System.Data;
using System.Data.Common;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Npgsql;
using Npgsql.EntityFrameworkCore.PostgreSQL.Infrastructure;
using NpgsqlTypes;

namespace Microsoft.EntityFrameworkCore
{
    public static class SqlServerDbContextOptionsExtensions
    {
        /// <summary>
        /// Points the context at PostgreSQL: Data Source is the host, Initial Catalog the database,
        /// User Id and Password the login. DateTime values keep SQL Server's meaning (timestamp
        /// without time zone, any kind).
        /// </summary>
        public static DbContextOptionsBuilder UseSqlServer(this DbContextOptionsBuilder optionsBuilder, string connectionString, Action<SqlServerDbContextOptionsBuilder> sqlServerOptionsAction = null)
        {
            AppContext.SetSwitch("Npgsql.EnableLegacyTimestampBehavior", true);
            var sqlServer = new DbConnectionStringBuilder { ConnectionString = connectionString };
            var postgreSql = new NpgsqlConnectionStringBuilder
            {
                Host = (string)sqlServer["Data Source"],
                Database = (string)sqlServer["Initial Catalog"],
                Username = (string)sqlServer["User Id"],
                Password = (string)sqlServer["Password"]
            };
            return optionsBuilder.UseNpgsql(postgreSql.ConnectionString, npgsql => sqlServerOptionsAction?.Invoke(new SqlServerDbContextOptionsBuilder(npgsql)));
        }
    }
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
    /// <summary>A command parameter with SQL Server's types, sent as the PostgreSQL type that matches.</summary>
    public sealed class SqlParameter : NpgsqlParameter
    {
        public SqlParameter(string parameterName, SqlDbType dbType) : base(parameterName, TipoPostgreSql(dbType))
        {
        }

        public SqlParameter(string parameterName, SqlDbType dbType, int size) : base(parameterName, TipoPostgreSql(dbType), size)
        {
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
