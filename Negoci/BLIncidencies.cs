/*
 * Adds, updates and reads incidents by handing them to a new DAIncidencies per call: writes take a
 * clsIncidencies object, while reads return DBINCIDENCIES rows, all of them from GetAll or a
 * single one by identifier.
 */
using System.Collections.Generic;
using Dades;
using Entities;
using GestioDespeses;

namespace Negoci
{
    /// <summary>
    /// Regles de negoci de les incidències
    /// </summary>
    public static class BLIncidencies
    {
        public static void AfegirIncidencia(clsIncidencies inc)
        {
            new DAIncidencies().AfegirIncidencia(inc);
        }

        public static void ActualitzarIncidencia(clsIncidencies inc)
        {
            new DAIncidencies().ActualitzarIncidencia(inc);
        }

        public static List<DBINCIDENCIES> GetAll()
        {
            return new DAIncidencies().GetAll();
        }

        public static DBINCIDENCIES GetIncidenciesId(int incidencia)
        {
            return new DAIncidencies().GetIncidenciesId(incidencia);
        }
    }
}
