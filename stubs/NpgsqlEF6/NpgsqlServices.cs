// Stand-in for an Entity Framework 6 provider for PostgreSQL (EntityFramework6.Npgsql is not
// served here): the DbProviderServices that EF6 finds through its static Instance, handing
// the SQL that SqlGenerator writes to Npgsql's commands.
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using Npgsql;

namespace NpgsqlEF6
{
    public sealed class NpgsqlServices : DbProviderServices
    {
        public static readonly NpgsqlServices Instance = new NpgsqlServices();

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            NpgsqlCommand comanda = new NpgsqlCommand();
            comanda.CommandText = new SqlGenerator(comanda).Generar(commandTree);
            foreach (var parametre in commandTree.Parameters)
            {
                NpgsqlParameter p = comanda.CreateParameter();
                p.ParameterName = parametre.Key;
                p.DbType = NpgsqlManifest.TipusDb(parametre.Value);
                comanda.Parameters.Add(p);
            }
            return CreateCommandDefinition(new ComandaAmbMemoria(comanda));
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return "15";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return new NpgsqlManifest();
        }
    }
}
