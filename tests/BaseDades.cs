/*
 * Gives tests raw SQL access to the PostgreSQL database that the Entity Framework model uses, and
 * resets it to the seed data.
 */
using System;
using System.Configuration;
using System.Data.Entity.Core.EntityClient;
using System.IO;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>accés directe a la base de dades de proves: cada prova comença amb les dades inicials</summary>
    public static class BaseDades
    {
        private static string Connexio
        {
            get
            {
                // The provider part of the SolicitudsEntities entity connection string is the
                // plain Npgsql connection string.
                return new EntityConnectionStringBuilder(ConfigurationManager.ConnectionStrings["SolicitudsEntities"].ConnectionString).ProviderConnectionString;
            }
        }

        /// <summary>
        /// Opens a connection for each call and returns the first column of the first row, or null
        /// when no rows come back.
        /// </summary>
        public static object Valor(string sql)
        {
            using (var connexio = new NpgsqlConnection(Connexio))
            {
                connexio.Open();
                return new NpgsqlCommand(sql, connexio).ExecuteScalar();
            }
        }

        public static void Inicial()
        {
            // The nine tables are truncated in one statement, and seed.sql from the test output
            // folder runs in the same command.
            Valor("TRUNCATE dbarxiusolicitud, dbautoritzaciosolicitud, dbsolicitud, dbincidencies, dbusuari, dbtipologia, dbcalendari, dbdepartament, dbrolusuari;"
                + File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.sql")));
        }
    }
}
