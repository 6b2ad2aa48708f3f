/*
 * Gives the holiday calendar to the upper layers by creating a new DACalendari on each call and
 * forwarding the date, description or identifier to it unchanged.
 */
using System;
using System.Collections.Generic;
using Dades;
using GestioDespeses;

namespace Negoci
{
    /// <summary>
    /// Regles de negoci del calendari de festius
    /// </summary>
    public static class BLCalendari
    {
        public static void AfegirFestiu(DateTime data, string descripcio)
        {
            new DACalendari().AfegirFestiu(data, descripcio);
        }

        public static void EliminarFestiu(int idFestiu)
        {
            new DACalendari().EliminarFestiu(idFestiu);
        }

        public static List<DBCALENDARI> GetFestius()
        {
            return new DACalendari().GetFestius();
        }

        public static int GetIdCalendari(DateTime data)
        {
            return new DACalendari().GetIdCalendari(data);
        }

        /// <summary>
        /// The int from DACalendari.IsFestiu is returned as it is, not turned into a bool, so its
        /// meaning is set by that method alone.
        /// </summary>
        public static int IsFestiu(DateTime festiu)
        {
            return new DACalendari().IsFestiu(festiu);
        }
    }
}
