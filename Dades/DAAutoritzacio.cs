/*
 * Records a rejection of a request as a new DBAUTORITZACIOSOLICITUD row stamped with the local
 * time. The row's key comes from idAuto, which reads the current largest IDAUTORITZACIO in its own
 * short-lived context before the insert context is opened.
 */
using System;
using System.Linq;
using GestioDespeses;

namespace Dades
{
    public class DAAutoritzacio
    {

          public void AfegirRebuig(int solicitud, string rebuig)
          {
              try
              {
                  // The key is fixed here, before the row is built and saved.
                  int primaryKey = idAuto();
                  //solicituds
                  using (var gestioSolicituds = new SolicitudsEntities())
                  {
                      DBAUTORITZACIOSOLICITUD nouRebuig = new DBAUTORITZACIOSOLICITUD();
                      nouRebuig.IDAUTORITZACIO = primaryKey;
                      nouRebuig.IDSOLICITUD = solicitud;
                      nouRebuig.AUTDESCRIPCIOREBUIG = rebuig;
                      nouRebuig.AUTDATAREBUIG = DateTime.Now;
                      
                      gestioSolicituds.DBAUTORITZACIOSOLICITUD.AddObject(nouRebuig);
                      gestioSolicituds.SaveChanges();

                  }

              }

              catch (System.Exception ex)
              {
                  // Only the message is carried into the new exception.
                  throw new System.Exception(ex.Message);
              }     

          }

          public int idAuto()
          {
              using (var gestioSolicituds = new SolicitudsEntities())
              {
                  int id;
                  //cerco el maxim de la columna idAutoritzacio, 
                  id = (from idAut in gestioSolicituds.DBAUTORITZACIOSOLICITUD select (int?)idAut.IDAUTORITZACIO).Max() ?? 0;
                  // On an empty table, Max over the nullable projection gives null, so ?? yields 0
                  // and the first key is 1. With keys 3 and 7, the next key is 8.
                  int idAutorizacio = id + 1; 
                  return idAutorizacio;
              }
          }

    }
}
