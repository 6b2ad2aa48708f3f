/*
 * Builds new, empty DataTables with fixed column lists for the pages' grids; every public method
 * calls Taula with its names, so each call yields a separate table that the caller fills and
 * binds.
 */
using System.Data;

namespace Negoci
{
    /// <summary>
    /// Taules que les pàgines omplen i mostren als seus GridView
    /// </summary>
    public static class clsDataTable
    {
        /// <summary>
        /// DataColumnCollection.Add(string) gives each column the type string, so dates and imports
        /// are held and sorted as text; a repeated name would throw DuplicateNameException.
        /// </summary>
        private static DataTable Taula(params string[] columnes)
        {
            DataTable taula = new DataTable();
            foreach (string columna in columnes)
            {
                taula.Columns.Add(columna);
            }
            return taula;
        }

        public static DataTable TaulaEditar()
        {
            return Taula("IDSOLICITUD", "SOLIMPORT", "SOLDATADESPESA", "SOLDESCRIPCIO", "SOLARXIU");
        }

        public static DataTable TaulaHistoric()
        {
            return Taula("QUANTITAT", "TIPOLOGIA", "IMPORT", "DATAINICI", "DATAFI");
        }

        public static DataTable TaulaHistoricAdmin()
        {
            return Taula("QUANTITAT", "DEPARTAMENT", "IMPORT", "DATAINICI", "DATAFI");
        }

        public static DataTable TaulaDetallHistoric()
        {
            return Taula("USUDNI", "USUCOGNOM", "IDSOLICITUD", "SOLESTAT", "SOLDATADESPESA", "TIPOLOGIA", "SOLDESCRIPCIO", "SOLIMPORT", "SOLNUMREGISTRE", "SOLDATAALTA", "SOLDATAFI");
        }

        public static DataTable TaulaDetallHistoricAdmin()
        {
            // Same columns as TaulaDetallHistoric in the same order, plus SOLARXIU and DEPARTAMENT
            // at the end, so rows filled by position share one layout up to those two.
            return Taula("USUDNI", "USUCOGNOM", "IDSOLICITUD", "SOLESTAT", "SOLDATADESPESA", "TIPOLOGIA", "SOLDESCRIPCIO", "SOLIMPORT", "SOLNUMREGISTRE", "SOLDATAALTA", "SOLDATAFI", "SOLARXIU", "DEPARTAMENT");
        }

        public static DataTable TaulaPendents()
        {
            return Taula("IDINCIDENCIA", "USUDNI", "USUCOGNOM", "INCBREUDESCRIPCIO", "INCESTAT", "INCALTA");
        }
    }
}
