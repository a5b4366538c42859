// Stand-in for the EntityFramework6.Npgsql package, which no registry here serves:
// EF's own SQL Server provider writes the SQL, and Npgsql runs it on PostgreSQL.
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.SqlServer;

namespace Npgsql
{
    /// <summary>
    /// Unlike the real package, which writes PostgreSQL SQL itself, this stub only swaps bracket
    /// quoting for double quotes and keeps all other SQL Server syntax.
    /// </summary>
    public class NpgsqlServices : DbProviderServices
    {
        public static readonly NpgsqlServices Instance = new NpgsqlServices();

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            DbCommand sqlCommand = SqlProviderServices.Instance.CreateCommandDefinition(providerManifest, commandTree).CreateCommand();
            NpgsqlCommand command = new NpgsqlCommand(sqlCommand.CommandText.Replace('[', '"').Replace(']', '"'));
            foreach (DbParameter sqlParameter in sqlCommand.Parameters)
            {
                NpgsqlParameter parameter = command.CreateParameter();
                parameter.ParameterName = sqlParameter.ParameterName;
                parameter.DbType = sqlParameter.DbType;
                parameter.Value = sqlParameter.Value;
                command.Parameters.Add(parameter);
            }
            return CreateCommandDefinition(command);
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return "2008";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return SqlProviderServices.Instance.GetProviderManifest(manifestToken);
        }
    }
}
