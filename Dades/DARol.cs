/*
 * Resolves roles through a SolicitudsEntities context opened and disposed on each call: one method
 * maps a user's USUDNI to a role description, the other maps a description to its IDROL.
 */
using System;
using System.Linq;
using GestioDespeses;

namespace Dades
{
    public class DARol
    {

        public string GetUsuariRol(string usuari)
        {
            string resul;
            try
            {
                resul = String.Empty;
                using (SolicitudsEntities dbdes = new SolicitudsEntities())
                {
                    // The join only drops users without a matching role row; the description
                    // itself is read through the DBROLUSUARI navigation property.
                    var replies = from usu in dbdes.DBUSUARI join usuRol in dbdes.DBROLUSUARI on usu.IDROL equals usuRol.IDROL where usu.USUDNI == usuari select usu;
                    // Each match overwrites resul, so the last row wins; with no match the empty
                    // string is returned.
                    foreach (DBUSUARI respost in replies)
                    {
                      resul=respost.DBROLUSUARI.ROLDESCRIPCIO ;
                    }
                    return resul;
                }             
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message) ;
            }
        }

        public int GetRol(string rol)
        {
          int resul ;
            try
            {
                resul = 0;
                using (SolicitudsEntities dbdes = new SolicitudsEntities())
                {
                    var replies = from p in dbdes.DBROLUSUARI where p.ROLDESCRIPCIO == rol select p;
                    foreach (DBROLUSUARI r in replies)
                    {
                        // The last match wins; with no match resul stays 0.
                        resul = r.IDROL;

                    }
                    return resul;
                }
            }
            catch (Exception )
            {
                // Errors also return 0, so callers cannot tell them from an unknown role.
                return 0;
            }

        }
    }
}
