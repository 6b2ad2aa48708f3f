/*
 * Fetches the user rows whose USUDNI equals the given value, using a context that is opened and
 * disposed within the call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GestioDespeses;
using System.Linq.Expressions;

namespace Dades
{
    public class DADadesLogin
    {
        public List<DBUSUARI> GetDadesUsuari(string dni)
        {
            try
            {
                using (SolicitudsEntities dba = new SolicitudsEntities())
                {
                    var llista = from usu in dba.DBUSUARI where usu.USUDNI == dni select usu;
                    // This runs inside the using block because the query is deferred and needs the
                    // context to still be open.
                    return DadesDinamic.Llista(llista); 
                }
            }
            catch (Exception ex)
            { throw new Exception(ex.Message); }
        
        }
    }
}
