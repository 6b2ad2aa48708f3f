// Part of the stand-in Entity Framework 6 provider for PostgreSQL: Npgsql allows one open
// reader per connection, while EF lazy-loads a navigation property while it still reads a
// query. This command reads each result whole, so the connection is free again at once.
using System;
using System.Data;
using System.Data.Common;
using Npgsql;

namespace NpgsqlEF6
{
    internal class ComandaAmbMemoria : DbCommand, ICloneable
    {
        private readonly NpgsqlCommand comanda;

        public ComandaAmbMemoria(NpgsqlCommand comanda)
        {
            this.comanda = comanda;
        }

        public object Clone()
        {
            return new ComandaAmbMemoria(comanda.Clone());
        }

        /// <summary>
        /// Unlike Npgsql's reader, the one returned here has already read every row, names the
        /// columns c0, c1 and onward instead of the query's names, keeps only the first result set,
        /// and ignores SequentialAccess.
        /// </summary>
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            DataTable taula = new DataTable();
            using (DbDataReader lector = comanda.ExecuteReader(behavior & ~CommandBehavior.SequentialAccess))
            {
                for (int i = 0; i < lector.FieldCount; i++)
                {
                    taula.Columns.Add("c" + i, lector.GetFieldType(i));
                }
                object[] valors = new object[lector.FieldCount];
                while (lector.Read())
                {
                    lector.GetValues(valors);
                    taula.Rows.Add(valors);
                }
            }
            return taula.CreateDataReader();
        }

        public override string CommandText { get { return comanda.CommandText; } set { comanda.CommandText = value; } }
        public override int CommandTimeout { get { return comanda.CommandTimeout; } set { comanda.CommandTimeout = value; } }
        public override CommandType CommandType { get { return comanda.CommandType; } set { comanda.CommandType = value; } }
        public override UpdateRowSource UpdatedRowSource { get { return comanda.UpdatedRowSource; } set { comanda.UpdatedRowSource = value; } }
        public override bool DesignTimeVisible { get; set; }
        protected override DbConnection DbConnection { get { return comanda.Connection; } set { comanda.Connection = (NpgsqlConnection)value; } }
        protected override DbTransaction DbTransaction { get { return comanda.Transaction; } set { comanda.Transaction = (NpgsqlTransaction)value; } }
        protected override DbParameterCollection DbParameterCollection { get { return comanda.Parameters; } }
        public override void Cancel() { comanda.Cancel(); }
        public override int ExecuteNonQuery() { return comanda.ExecuteNonQuery(); }
        public override object ExecuteScalar() { return comanda.ExecuteScalar(); }
        public override void Prepare() { comanda.Prepare(); }
        protected override DbParameter CreateDbParameter() { return comanda.CreateParameter(); }
    }
}
