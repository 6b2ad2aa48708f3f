/*
 * Reads, creates, updates and deletes user rows in the DBUSUARI table through the
 * SolicitudsEntities Entity Framework context. Every method opens its own context, so no state is
 * shared between calls. Users are looked up by DNI, by user id, or by a request id joined through
 * DBSOLICITUD, and list results are passed to DadesDinamic.Llista. AfegirUsuari gets the new key
 * from idUsuari before it inserts. Most methods rewrap any failure as a plain Exception carrying
 * only the original message, but LoginUsuari returns 0 instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GestioDespeses;

namespace Dades
{
    public class DAUsuari
    {
        /// <summary>
        /// Returns the id of the user with the given DNI, or 0 when none matches. If several rows
        /// share the DNI, the loop keeps the last one enumerated.
        /// </summary>
        public int GetIdUsuari(string dni)
        {
            try
            {
                int idusuari = 0;
                using (var ctx = new SolicitudsEntities())
                {
                    var lstIdUsuari = from usu in ctx.DBUSUARI where usu.USUDNI == dni select usu;
                    foreach (var item in lstIdUsuari)
                    {
                        idusuari = item.IDUSUARI;
                    }
                    return idusuari;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        //Consulta per a trobar si l'usuari fa el login correct
        public int LoginUsuari(string _usuari, string _clau)
        {
            try
            {
                // Returns the id of the user whose DNI and password both match, or 0 when there is
                // no such user.
                int idusuari = 0;
                using (var ctx = new SolicitudsEntities())
                {
                    var lstLogin = from p in ctx.DBUSUARI where p.USUDNI == _usuari && p.USUCLAU == _clau select p;
                    foreach (var item in lstLogin)
                    {
                        idusuari = item.IDUSUARI;
                    }
                    return idusuari;
                }
            }
            catch (Exception)
            {
                // Any exception also gives 0, so callers cannot tell a database error from a
                // rejected login.
                return 0;
            }
        }
        //Consulta per a mostrar el DNI de l'usuari
        public List<DBUSUARI> GetDniUsuari(int idsolicitud)
        {
            try
            {

                using (var ctx = new SolicitudsEntities())
                {
                    // Joins users to requests on IDUSUARI and keeps the owner of request
                    // idsolicitud. The query yields no rows if the request does not exist.
                    var lstDades = from usu in ctx.DBUSUARI
                                   join sol in ctx.DBSOLICITUD on usu.IDUSUARI equals sol.IDUSUARI
                                   where sol.IDSOLICITUD == idsolicitud
                                   select usu;
                    // Called before the using block disposes the context, so the deferred query
                    // still has an open context if Llista enumerates it.
                    return DadesDinamic.Llista<DBUSUARI>(lstDades);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }
        /// <summary>
        /// Uses the same DNI filter as GetIdUsuari but returns the whole entities.
        /// </summary>
        public List<DBUSUARI> GetEditarUsuari(string usuari)
        {
            try
            {
                using (var ctx = new SolicitudsEntities())
                {
                    var lstEditar = from usu in ctx.DBUSUARI where usu.USUDNI == usuari select usu;
                    return DadesDinamic.Llista<DBUSUARI>(lstEditar);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DBUSUARI GetDni(int idusuari)
        {
            try
            {
                using (var ctx = new SolicitudsEntities())
                {
                    // Gives null when no user has this id. Callers must handle that case.
                    DBUSUARI usu = ctx.DBUSUARI.FirstOrDefault(x => x.IDUSUARI == idusuari);
                    return usu;
                }

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public string GetMail(int idUsuari)
        {
            try
            {
                // Stays string.Empty when no user has the id.
                string mail = string.Empty;

                using (var ctx = new SolicitudsEntities())
                {
                    var lstUsu = from p in ctx.DBUSUARI where p.IDUSUARI == idUsuari select p;
                    foreach (var item in lstUsu)
                    {
                        mail = item.USUEMAIL;
                    }
                    return mail;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public void AfegirUsuari(Entities.Usuari usu)
        {
            try
            {
                // The id comes from idUsuari, which uses its own context, and is assigned
                // explicitly instead of being left to the database.
                int idUsuari = this.idUsuari();

                using (var ctx = new SolicitudsEntities())
                {

                    ctx.DBUSUARI.AddObject(new DBUSUARI
                    {
                        IDUSUARI = idUsuari,
                        USUDNI = usu.usudni,
                        IDDEPARTAMENT = usu.idDepartament,
                        IDROL = usu.idRol,
                        USUCOGNOM = usu.usucognom,
                        USUEMAIL = usu.email,
                        USUALTA = DateTime.Now,
                        USUCLAU = usu.clau,
                        USUPREGUNTA = usu.pregunta,
                        USURESPOSTA = usu.resposta,
                        USUTELEFON = usu.telefon

                    });
                    ctx.SaveChanges();


                }


            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public int idUsuari()
        {
            using (SolicitudsEntities bd = new SolicitudsEntities())
            {
                // Casting to int? makes Max return null on an empty table instead of throwing, so
                // the first user gets 1. With existing ids 3 and 7, the result is 8.
                int? maxIdUsuari = bd.DBUSUARI.Select(idUsu => (int?)idUsu.IDUSUARI).Max();
                int idUsuari = maxIdUsuari.HasValue ? maxIdUsuari.Value : 0;
                return idUsuari + 1;
            }
        }

       //Update de l'usuari 
        public void UpdateUsuari(Entities.Usuari usu)
        {
            try
            {
                using (var ctx = new SolicitudsEntities())
                {
                    // If no row has usu.idUsuari, user is null and the first assignment below
                    // throws, which the catch rewraps.
                    var user = ctx.DBUSUARI.Where(usuari => usuari.IDUSUARI == usu.idUsuari).FirstOrDefault();

                    // Every editable column is overwritten, including DNI and password, so callers
                    // must supply full values and not just the changed ones.
                    user.USUDNI = usu.usudni;
                    user.USUCOGNOM = usu.usucognom;
                    user.USUEMAIL = usu.email;
                    user.USUTELEFON = usu.telefon;
                    user.USUCLAU = usu.clau;
                    user.USUPREGUNTA = usu.pregunta;
                    user.USURESPOSTA = usu.resposta;
                    user.IDDEPARTAMENT = usu.idDepartament;
                    user.IDROL = usu.idRol;

                    // The entity was loaded by this context, so change tracking turns the
                    // assignments into an update.
                    ctx.SaveChanges();


                }

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        public void EliminarUsuari(string usuDni)
        {
            try
            {
                using (var ctx = new SolicitudsEntities())
                {
                    // Only the first row with this DNI is removed. When no row matches, nothing is
                    // deleted and no error is raised.
                    var usuario = ctx.DBUSUARI.FirstOrDefault(usu => (usu.USUDNI == usuDni));
                    if (usuario != null)
                    {
                        ctx.DBUSUARI.DeleteObject(usuario);
                        ctx.SaveChanges();
                        
                    }
                    
                }
             


            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }

    }

}
