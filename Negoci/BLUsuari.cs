/*
 * Reads and maintains users by creating a data object per call and forwarding to it.
 * GetDadesUsuari alone uses DADadesLogin; every other method goes to DAUsuari. Users are looked up
 * by DNI string, by int id or by request id, and writes take a Usuari object.
 */
using System.Collections.Generic;
using Dades;
using Entities;
using GestioDespeses;

namespace Negoci
{
    /// <summary>
    /// Regles de negoci dels usuaris
    /// </summary>
    public static class BLUsuari
    {
        public static List<DBUSUARI> GetDadesUsuari(string dni)
        {
            return new DADadesLogin().GetDadesUsuari(dni);
        }

        public static int GetIdUsuari(string dni)
        {
            return new DAUsuari().GetIdUsuari(dni);
        }

        /// <summary>
        /// usuari and clau reach DAUsuari.LoginUsuari exactly as received, and its int result is
        /// returned without interpretation.
        /// </summary>
        public static int LoginUsuari(string usuari, string clau)
        {
            return new DAUsuari().LoginUsuari(usuari, clau);
        }

        public static DBUSUARI GetDni(int idusuari)
        {
            return new DAUsuari().GetDni(idusuari);
        }

        public static List<DBUSUARI> GetDniUsuari(int idsolicitud)
        {
            return new DAUsuari().GetDniUsuari(idsolicitud);
        }

        public static List<DBUSUARI> GetEditarUsuari(string usuari)
        {
            return new DAUsuari().GetEditarUsuari(usuari);
        }

        public static void AfegirUsuari(Usuari usu)
        {
            new DAUsuari().AfegirUsuari(usu);
        }

        public static void UpdateUsuari(Usuari usu)
        {
            new DAUsuari().UpdateUsuari(usu);
        }

        public static void EliminarUsuari(string usuDni)
        {
            new DAUsuari().EliminarUsuari(usuDni);
        }
    }
}
