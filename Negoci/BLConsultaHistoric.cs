/*
 * Queries the history of requests through a new DAHistoric per call, in two parallel sets that
 * take the same three filter arguments: one keyed by tipologia and the Admin methods keyed by
 * departament. Each set offers a count, a total import and the row list, which line up with the
 * QUANTITAT, IMPORT and detail columns of the clsDataTable history tables. Arguments and results
 * pass through unchanged.
 */
using System;
using System.Collections.Generic;
using Dades;
using GestioDespeses;

namespace Negoci
{
    /// <summary>
    /// Regles de negoci de la consulta de l'històric de sol·licituds tancades
    /// </summary>
    public static class BLConsultaHistoric
    {
        /// <summary>
        /// A null dataInici or dataFi is passed on as null; this class does not replace it with a
        /// default bound.
        /// </summary>
        public static int GetHistoricQuantitat(string tipologia, DateTime? dataInici, DateTime? dataFi)
        {
            return new DAHistoric().GetHistoricQuantitat(tipologia, dataInici, dataFi);
        }

        public static float GetHistoricImport(string tipologia, DateTime? dataInici, DateTime? dataFi)
        {
            return new DAHistoric().GetHistoricImport(tipologia, dataInici, dataFi);
        }

        public static List<DBSOLICITUD> GetHistoricLlista(string tipologia, DateTime? dataInici, DateTime? dataFi)
        {
            return new DAHistoric().GetHistoricLlista(tipologia, dataInici, dataFi);
        }

        public static List<DBSOLICITUD> GetSolicitudsHistoric(int idsolicitud)
        {
            return new DAHistoric().GetSolicitudsHistoric(idsolicitud);
        }

        public static int GetHistoricQuantitatAdmin(string departament, DateTime? dataInici, DateTime? dataFi)
        {
            return new DAHistoric().GetHistoricQuantitatAdmin(departament, dataInici, dataFi);
        }

        public static float GetHistoricImportAdmin(string departament, DateTime? dataInici, DateTime? dataFi)
        {
            return new DAHistoric().GetHistoricImportAdmin(departament, dataInici, dataFi);
        }

        public static List<DBSOLICITUD> GetHistoricLlistatAdmin(string departament, DateTime? dataInici, DateTime? dataFi)
        {
            return new DAHistoric().GetHistoricLlistatAdmin(departament, dataInici, dataFi);
        }
    }
}
