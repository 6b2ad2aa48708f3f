/*
 * Maintains the typology table DBTIPOLOGIA, where each row pairs a numeric IDTIPOLOGIA with a
 * TIPDESCRIPCIO text. Two lookups translate between id and description, while the change methods
 * address rows by their description. Eliminar and Modificar act on the first row with the given
 * text, and Alta adds a row with a key from idTip. Missing rows are handled quietly: lookups
 * return 0 or an empty string and changes are skipped. Database errors come back as a plain
 * Exception with only the message.
 */
using System;
using System.Linq;
using GestioDespeses;

namespace Dades
{
    /// <summary>
    /// porta a terme el accés a dades de la Tipologia
    /// </summary>
    public class DATipologia
    {
        /// <summary>
        /// mostra un registre en base a la descripció
        /// </summary>
        /// <param name="tipologia">descripció</param>
        /// <returns>retorna el registre</returns>
        public int GetIdTipologia(string tipologia)
        {
            try
            {
                int tip=0;
                using (SolicitudsEntities sol = new SolicitudsEntities())
                {
                    var res = sol.DBTIPOLOGIA.Where(x => x.TIPDESCRIPCIO == tipologia);
                    // If several rows share the description, the loop leaves the id of the last
                    // one read; with none, 0 is returned, so callers can treat 0 as not found.
                    foreach (var d in res)
                    {
                        tip = d.IDTIPOLOGIA;
                    }
                    return tip;
                }

            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// mostra un registre en base al idTipologia
        /// </summary>
        /// <param name="tipologia">idTipologia</param>
        /// <returns>retorna el registre</returns>
        public string GetDescripcioTipologia(int tipologia)
        {
            try
            {
                string descripcio = string.Empty;
                using (SolicitudsEntities sol = new SolicitudsEntities())
                {
                    var res = sol.DBTIPOLOGIA.Where(tip => tip.IDTIPOLOGIA == tipologia);
                    // With no matching id the result stays string.Empty; otherwise it is the
                    // description of the last row read.
                    foreach (var d in res)
                    {
                        descripcio = d.TIPDESCRIPCIO;
                    }
                    return descripcio;
                }

            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// elimina el registre
        /// </summary>
        /// <param name="tipus">descripció de la tipologia</param>
        public void Eliminar(string tipus)
        {
            try
            {
                using (SolicitudsEntities sol = new SolicitudsEntities())
                {
                    // Only the first row with exactly this description is removed, and nothing is
                    // saved when no row matches.
                    var reg = sol.DBTIPOLOGIA.Where(p => p.TIPDESCRIPCIO == tipus).FirstOrDefault();

                    if (reg != null)
                    {
                        sol.DBTIPOLOGIA.DeleteObject(reg);
                        sol.SaveChanges();
                    }
                }
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// antualitza el registre
        /// </summary>
        /// <param name="tipus">descripció actual de la tipologia</param>
        /// <param name="descripcio">descripció</param>
        public void Modificar(string tipus, string descripcio)
        {
            try
            {
                using (SolicitudsEntities sol = new SolicitudsEntities())
                {
                    // Only the first row carrying the old description is renamed; its IDTIPOLOGIA
                    // is left unchanged.
                    var reg = sol.DBTIPOLOGIA.Where(p => p.TIPDESCRIPCIO == tipus).FirstOrDefault();
                    if (reg != null)
                    {
                        reg.TIPDESCRIPCIO = descripcio;
                        sol.SaveChanges();
                    }
                }
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// afegeix un registre
        /// </summary>
        /// <param name="descripcio">descripcio</param>
        public void Alta(string descripcio)
        {
            try
            {
                // The key is computed in a separate context before this one opens: an empty table
                // gives id 1, and a highest id of 4 gives 5.
                int idTipologia = idTip();
                using (SolicitudsEntities sol = new SolicitudsEntities())
                {
                    sol.DBTIPOLOGIA.AddObject(new DBTIPOLOGIA()
                    {
                        IDTIPOLOGIA=idTipologia,
                        TIPDESCRIPCIO=descripcio
                    });
                    sol.SaveChanges();
                }

            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// recupera el maxim +1
        /// </summary>
        /// <returns>número</returns>
        public int idTip()
        {
            using (SolicitudsEntities context = new SolicitudsEntities())
            {
                // Casting to int? lets Max return null on an empty table instead of throwing, and
                // the null becomes 0 below.
                var maxId = context.DBTIPOLOGIA.Select(idTip => (int?)idTip.IDTIPOLOGIA).Max();
                var id = (maxId != null ? maxId.Value : 0);
                int idd = id + 1;
                return idd;
            }
        }
    }
}
