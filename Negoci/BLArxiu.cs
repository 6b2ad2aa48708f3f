/*
 * Forwards every archive operation to a new DAArxiu created for that one call, passing the
 * arguments through and returning its result unchanged; no state is kept between calls and no
 * check is added on the way.
 */
using System.Collections.Generic;
using Dades;
using GestioDespeses;

namespace Negoci
{
    /// <summary>
    /// Regles de negoci dels arxius de les sol·licituds
    /// </summary>
    public static class BLArxiu
    {
        /// <summary>
        /// length travels beside arxiu and is never compared with arxiu.Length here, so the caller
        /// keeps the two consistent.
        /// </summary>
        public static void AfegirArxiu(int solicitud, string nomArxiu, int length, byte[] arxiu)
        {
            new DAArxiu().AfegirArxiu(solicitud, nomArxiu, length, arxiu);
        }

        public static void ActualitzarArxiu(int solicitud, string nomArxiu, int length, byte[] arxiu)
        {
            new DAArxiu().ActualitzarArxiu(solicitud, nomArxiu, length, arxiu);
        }

        public static bool ExisteixArxiu(int idSolicitud)
        {
            return new DAArxiu().ExisteixArxiu(idSolicitud);
        }

        public static List<DBARXIUSOLICITUD> GetByArxiu(int idSolicitud)
        {
            return new DAArxiu().GetByArxiu(idSolicitud);
        }
    }
}
