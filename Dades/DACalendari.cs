/*
 * Reads and edits DBCALENDARI rows, each pairing an optional date in CALDIESFESTIUS with a
 * description. GetIdCalendari, GetDescripcioCalendari and IsFestiu match rows whose date equals
 * the given DateTime, time part included. They keep the value from the last row enumerated.
 * AfegirFestiu takes its key from idCalendari, one above the current maximum. EliminarFestiu
 * removes a row by that key. Each method opens and disposes its own SolicitudsEntities context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GestioDespeses;

namespace Dades
{
    public class DACalendari
    {

        /// <summary>
        /// Works the same as IsFestiu, except that it never returns 0.
        /// </summary>
        public int GetIdCalendari(DateTime data)
        {
            int calendari = 0;

            try
            {
                using (var gestioSolicituds = new SolicitudsEntities())
                {

                    // The query runs against the database only when the foreach enumerates it,
                    // while the context is still open.
                    var query = gestioSolicituds.DBCALENDARI.Where(cal => cal.CALDIESFESTIUS == data);

                    foreach (DBCALENDARI cal in query)
                    {
                        // When several rows share the date, each one overwrites the previous
                        // value.
                        calendari = cal.IDCALENDARI;
                    }
                    
                    //si no retorna res envio el codi de calendari 4003
                    if(calendari == 0)
                    {
                        calendari = 4003;
                    }
                }
                return calendari;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

        public string GetDescripcioCalendari(DateTime data)
        {
            // Stays empty when no row has this date.
            string calendariDescripcio = string.Empty;

            try
            {
                using (var gestioSolicituds = new SolicitudsEntities())
                {

                    var query = gestioSolicituds.DBCALENDARI.Where(cal => cal.CALDIESFESTIUS == data);

                    foreach (DBCALENDARI cal in query)
                    {
                        calendariDescripcio = cal.CALDESCRIPCIO;
                    }

                }
                return calendariDescripcio;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

        /// <summary>
        /// Rows with a null date are left out. ToList runs the query before the context is
        /// disposed, so the caller gets loaded entities rather than a deferred query.
        /// </summary>
        public List<DBCALENDARI> GetFestius()
        {
            using(var gestioSolicituds = new SolicitudsEntities())
            {
                var query = gestioSolicituds.DBCALENDARI.Where(cal => cal.CALDIESFESTIUS != null  );

                return query.ToList();
            }
        }

        public int IsFestiu(DateTime festiu)
        {
            using (var gestioSolicituds = new SolicitudsEntities())
            {
                // Remains 0 when no row has this date, so 0 means not found.
                int idFestiu = 0;
                var query = gestioSolicituds.DBCALENDARI.Where(cal => cal.CALDIESFESTIUS == festiu);

                //pongo el valor del tipo que me devuelve la consulta
                foreach (DBCALENDARI cal in query)
                {
                    idFestiu = cal.IDCALENDARI;
                }
                return idFestiu;
            }
        }

        public void AfegirFestiu(DateTime data, string descripcio)
        {
            try
            {
                using (var gestioSolicituds = new SolicitudsEntities())
                {
                    DBCALENDARI nouFestiu = new DBCALENDARI();
                    // idCalendari reads the maximum in a separate context before this row is
                    // added. On an empty table the first key is 1.
                    nouFestiu.IDCALENDARI = idCalendari();
                    nouFestiu.CALDIESFESTIUS = data;
                    nouFestiu.CALDESCRIPCIO = descripcio;

                    gestioSolicituds.DBCALENDARI.AddObject(nouFestiu);
                    gestioSolicituds.SaveChanges();

                }

            }

            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        
        }

        public int idCalendari()
        {
            using (var gestioSolicituds = new SolicitudsEntities())
            {
                int id;
                // With keys 2 and 5 the result is 6. An empty table gives null, then 0, then 1.
                id = (from idCal in gestioSolicituds.DBCALENDARI select (int?)idCal.IDCALENDARI).Max() ?? 0;
                int idCalendari = id + 1;
                return idCalendari;
            }
        }

        public void EliminarFestiu(int idFestiu)
        {
            try
            {
                using (var gestioSolicituds = new SolicitudsEntities())
                {
                    // For an unknown key FirstOrDefault yields null, and the method returns
                    // without deleting anything or raising an error.
                    var festiu = gestioSolicituds.DBCALENDARI.Where(cal => cal.IDCALENDARI == idFestiu).FirstOrDefault();
                    if (festiu != null)
                    {
                        // DeleteObject only marks the row; the delete reaches the database on
                        // SaveChanges.
                        gestioSolicituds.DBCALENDARI.DeleteObject(festiu);
                        gestioSolicituds.SaveChanges();
                    }
                }

            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

    }
}
