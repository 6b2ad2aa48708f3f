/*
 * Reads, adds and deletes department rows. Each method opens and disposes its own
 * SolicitudsEntities context, so nothing is shared between calls. Lookups go by description or by
 * IDDEPARTAMENT. Alta takes its new key from idDept, which reads the current maximum in a separate
 * context before the insert.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using GestioDespeses;

namespace Dades
{
    public class DADepartament
    {
        /// <summary>
        /// Returns the IDDEPARTAMENT of the last row whose description matches. It returns 0 when
        /// no row matches or when any exception is raised, so 0 also signals failure.
        /// </summary>
        public int GetDepartament(String departament)
        {
            int id;
            try
            {
                id = 0;
                using (SolicitudsEntities dba = new SolicitudsEntities())
                {
                    var llista= dba.DBDEPARTAMENT.Where(p => p.DEPDESCRIPCIO == departament);
                    foreach(DBDEPARTAMENT usu in llista)
                    {
                        id = usu.IDDEPARTAMENT;
                    }                    
                    return id;
                }
            }
            catch(Exception)
            { return 0; }
        }

        /// <summary>
        /// Yields an empty string when no row has that id. Failures come back as a plain Exception
        /// that carries only the original message.
        /// </summary>
        public string GetDescripcioDepartament(int departament)
        {
            string descripcio = string.Empty;
            try
            {
                using (SolicitudsEntities dba = new SolicitudsEntities())
                {
                    var llista = from p in dba.DBDEPARTAMENT where p.IDDEPARTAMENT == departament select p;
                    foreach (DBDEPARTAMENT depart in llista)
                    {
                        descripcio = depart.DEPDESCRIPCIO;
                    }
                    return descripcio;                    
                }
            }
            catch (Exception ex)
            { throw new Exception(ex.Message); }            
        }

        /// <summary>
        /// Elimina el departament del sistema
        /// </summary>
        /// <param name="departament">String, Descripció del departament</param>
        public void Eliminar(String departament)
        {
            try
            {                
                using (SolicitudsEntities bdd = new SolicitudsEntities())
                {
                    // Only the first row with this description is removed, and an unknown
                    // description leaves the table untouched.
                    var dep = bdd.DBDEPARTAMENT.Where(p => p.DEPDESCRIPCIO == departament).FirstOrDefault();
                    if (dep != null)
                    {
                        bdd.DBDEPARTAMENT.DeleteObject(dep);
                        bdd.SaveChanges();
                    }
                }
            }
            catch (Exception ex)
            { throw new Exception(ex.Message); }
        }

        public void Alta(string descripcio)
        {            
            try
            {
                int id = idDept();
                using (var bdd = new SolicitudsEntities())
                {
                    // DEPDATAALTA is stamped with the local time of the insert.
                    DBDEPARTAMENT dep = new DBDEPARTAMENT()
                    {
                       IDDEPARTAMENT = id, DEPDESCRIPCIO=descripcio, DEPDATAALTA=DateTime.Now
                    };
                    bdd.DBDEPARTAMENT.AddObject(dep);
                    bdd.SaveChanges();
                }
            }
            catch (Exception ex)
            { throw new Exception(ex.Message); }
        }

        public int idDept()
        {
            using (SolicitudsEntities bda = new SolicitudsEntities())
            {
                // The cast to int? makes Max return null on an empty table, which gives 0 and a
                // first id of 1. With ids 1, 2 and 5 the result is 6.
                int ultim = bda.DBDEPARTAMENT.Select(idDept => (int?)idDept.IDDEPARTAMENT).Max() ?? 0;
                int id = ultim + 1;
                return id;
            }
        }
    }
}
