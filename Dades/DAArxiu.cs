/*
 * Reads and writes the file attachments stored in DBARXIUSOLICITUD, each tied to a request through
 * IDSOLICITUD. Every method opens its own SolicitudsEntities context and disposes it before
 * returning. AfegirArxiu builds its context from the "SolicitudsEntities" connection string, while
 * the others use the parameterless constructor. New keys come from idArxiu, which reads the
 * current maximum in a separate context, so the key is fixed before the insert's own context
 * saves. Update, delete and the existence check all find the attachment by request id, not by
 * attachment id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GestioDespeses;
using System.Configuration;
using System.IO;

namespace Dades
{
    /// <summary>
    /// Accés a dades de l'arxiu
    /// </summary>
    public class DAArxiu
    {
        /// <summary>
        /// mostra el màxim idArxiu + 1
        /// </summary>
        /// <returns>numero</returns>
        public static int idArxiu()
        {
            using (SolicitudsEntities context = new SolicitudsEntities())
            {
                // The cast to int? makes Max return null on an empty table instead of throwing.
                // Null then becomes 0, so the first key is 1, and when the highest stored key is 7
                // the next one is 8.
                var maxId = context.DBARXIUSOLICITUD.Select(arx => (int?)arx.IDARXIU).Max();
                var id = (maxId != null ? maxId.Value : 0);
                int idd = id + 1;
                return idd;
            }
        }
        /// <summary>
        /// afegeix un registre
        /// </summary>
        /// <param name="nomArxiu">nom del fitxer</param>
        /// <param name="length">mida del fitxer</param>
        /// <param name="_arxiu">arxiu binary</param>
        public void AfegirArxiu(int solicitud, string nomArxiu, int length, byte[] _arxiu)
        {
            try
            {
                using (SolicitudsEntities SolicitudsEntities = new SolicitudsEntities(ConfigurationManager.ConnectionStrings["SolicitudsEntities"].ToString()))
                {
                    SolicitudsEntities.DBARXIUSOLICITUD.AddObject(new DBARXIUSOLICITUD()
                    {
                        IDARXIU = idArxiu(),
                        IDSOLICITUD = solicitud,
                        ARXNOM = new FileInfo(nomArxiu).Name,
                        ARXMIDA = length,
                        ARXIU = _arxiu
                    });
                    SolicitudsEntities.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception that holds only the original message; the
                // original exception type and the inner exception are not kept.
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// modifica un registre
        /// </summary>
        /// <param name="solicitud"></param>
        /// <param name="nomArxiu"></param>
        /// <param name="length"></param>
        /// <param name="_arxiu"></param>
        public void ActualitzarArxiu(int solicitud, string nomArxiu, int length, byte[] _arxiu)
        {
            try
            {
                using (SolicitudsEntities SolicitudsEntities = new SolicitudsEntities())
                {
                    // Only the first attachment of the request is changed, and a matching row must
                    // exist; with none, the assignments below act on null and the error reaches
                    // the caller through the catch.
                    var dBarxiu = SolicitudsEntities.DBARXIUSOLICITUD.Where(arx => arx.IDSOLICITUD == solicitud).FirstOrDefault();
                    dBarxiu.IDSOLICITUD = solicitud;
                    dBarxiu.ARXNOM = new FileInfo(nomArxiu).Name;
                    dBarxiu.ARXMIDA = length;
                    dBarxiu.ARXIU = _arxiu;
                    SolicitudsEntities.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Elimina un record
        /// </summary>
        /// <param name="Id">el ID a eliminar</param>
        public void DeleteById(int Id)
        {
            using (SolicitudsEntities solicitudes = new SolicitudsEntities())
            {
                // Removes at most one attachment, the first one found for the request; when none
                // exists nothing is deleted and nothing is saved.
                var reg = solicitudes.DBARXIUSOLICITUD.Where(p => p.IDSOLICITUD == Id).FirstOrDefault();
                if (reg != null)
                {
                    solicitudes.DBARXIUSOLICITUD.DeleteObject(reg);
                    solicitudes.SaveChanges();
                }
            }
        }
        /// <summary>
        /// mostra un arxiu per ID de solicitud
        /// </summary>
        /// <param name="idSolicitud"></param>
        /// <returns>retorna un llistat d'arxiudades</returns>
        public List<DBARXIUSOLICITUD> GetByArxiu(int idSolicitud)
        {
            try
            {
                using (SolicitudsEntities SolicitudsEntities = new SolicitudsEntities())
                {
                    // The join keeps only attachments whose request also exists in DBSOLICITUD.
                    var res = from tip in SolicitudsEntities.DBARXIUSOLICITUD
                              join sol in SolicitudsEntities.DBSOLICITUD on tip.IDSOLICITUD equals sol.IDSOLICITUD
                              where tip.IDSOLICITUD == idSolicitud
                              select tip;
                    // The query is passed to DadesDinamic.Llista inside the using block, while the
                    // context is still open.
                    return DadesDinamic.Llista<DBARXIUSOLICITUD>( res);
                }
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// mira si existeix un arxiu o no en base a un idSolicitud
        /// </summary>
        /// <param name="idSolicitud"></param>
        /// <returns>true si existeix i false si no</returns>
        public bool ExisteixArxiu(int idSolicitud)
        {
            int idSol=0;
            using (SolicitudsEntities SolicitudsEntities = new SolicitudsEntities())
            {
                var res = SolicitudsEntities.DBARXIUSOLICITUD.Where(sol => sol.IDSOLICITUD == idSolicitud);
                // Every matching row is read only to keep its IDSOLICITUD. For request 5 with two
                // attachments, idSol ends as 5 and the result is true; with no attachments it
                // stays 0.
                foreach (var item in res)
                {
                    idSol = item.IDSOLICITUD;
                }
                // Because the test is idSol > 0, a request id of zero or below always gives false,
                // even if rows match it.
                if (idSol > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
    }
}
