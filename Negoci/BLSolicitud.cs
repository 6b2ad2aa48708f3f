/*
 * Handles requests by forwarding to a new DASolicitud per call, with two methods that combine data
 * objects. The by-user listings take a DNI and first resolve it to a user id through DAUsuari, and
 * a rejection writes both the new state and a DAAutoritzacio record. Every other method passes its
 * arguments and result through unchanged.
 */
using System;
using System.Collections.Generic;
using Dades;
using Entities;
using GestioDespeses;

namespace Negoci
{
    /// <summary>
    /// Regles de negoci de les sol·licituds
    /// </summary>
    public static class BLSolicitud
    {
        public static int AfegirSolicitud(Solicitud sol, string nom, string email)
        {
            return new DASolicitud().AfegirSolicitud(sol, nom, email);
        }

        public static void EliminarSolicitud(int idSolicitud)
        {
            new DASolicitud().EliminarSolicitud(idSolicitud);
        }

        public static bool Existeix(int idSolicitud)
        {
            return new DASolicitud().Existeix(idSolicitud);
        }

        /// <summary>
        /// sol·licituds d'un usuari (pel seu DNI) filtrades per número, data i estat
        /// </summary>
        public static List<DBSOLICITUD> GetAllSolicituds(string dni, string solicitud, DateTime? data, string estat)
        {
            // The DNI is turned into an id before the query runs, so an unknown DNI reaches
            // GetAllSolicituds as whatever id GetIdUsuari yields for it; solicitud and estat stay
            // strings and data may be null.
            return new DASolicitud().GetAllSolicituds(new DAUsuari().GetIdUsuari(dni), solicitud, data, estat);
        }

        public static List<DBSOLICITUD> GetAllSolicitudsSenseFiltre(string dni)
        {
            return new DASolicitud().GetAllSolicitudsSenseFiltre(new DAUsuari().GetIdUsuari(dni));
        }

        public static DBSOLICITUD GetSolicitudId(int idsolicitud)
        {
            return new DASolicitud().GetSolicitudId(idsolicitud);
        }

        public static int GetSolicitudIdNoOberta(int idsolicitud)
        {
            return new DASolicitud().GetSolicitudIdNoOberta(idsolicitud);
        }

        public static int GetSolicitudIdPendent(int idsolicitud)
        {
            return new DASolicitud().GetSolicitudIdPendent(idsolicitud);
        }

        public static List<DBSOLICITUD> GetSolicitudsAutoritzarConsultar(DateTime? data, string dni, string registre)
        {
            return new DASolicitud().GetSolicitudsAutoritzarConsultar(data, dni, registre);
        }

        public static List<DBSOLICITUD> GetSolicitudsEditar(int idsolicitud)
        {
            return new DASolicitud().GetSolicitudsEditar(idsolicitud);
        }

        public static List<DBSOLICITUD> GetSolicitudsPendentsAutoritzar()
        {
            return new DASolicitud().GetSolicitudsPendentsAutoritzar();
        }

        public static int UpdateEstatSolicitud(int idsolicitud)
        {
            return new DASolicitud().UpdateEstatSolicitud(idsolicitud);
        }

        public static string UpdateEstatSolicitudAutoritzar(int idsolicitud)
        {
            return new DASolicitud().UpdateEstatSolicitudAutoritzar(idsolicitud);
        }

        /// <summary>
        /// rebutja la sol·licitud i en desa el motiu
        /// </summary>
        public static int UpdateEstatSolicitudRebutjar(int idsolicitud, string motiu)
        {
            // The state update runs first and its value is what the method returns; the reason is
            // then recorded as a rejection, so if AfegirRebuig throws, the caller gets the
            // exception instead of that value.
            int valor = new DASolicitud().UpdateEstatSolicitudRebutjar(idsolicitud, motiu);
            new DAAutoritzacio().AfegirRebuig(idsolicitud, motiu);
            return valor;
        }

        public static void UpdateSolicitud(Solicitud sol)
        {
            new DASolicitud().UpdateSolicitud(sol);
        }
    }
}
