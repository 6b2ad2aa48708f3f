/*
 * Reads and writes expense requests in the DBSOLICITUD table through the SolicitudsEntities Entity
 * Framework context. Each method opens and disposes its own context, so calls share no state and
 * the returned rows outlive the context that loaded them. A request's life is tracked in the
 * SOLESTAT string. It is created "Oberta", becomes "Pendent" with a registration number, and is
 * then set to "Abonament" or "Rebutjada", or it is cancelled as "Anulada"; UpdateSolicitud returns
 * it to "Oberta". Query methods build an IQueryable and pass it to DadesDinamic.Llista to obtain
 * the list.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Entities;
using GestioDespeses;


namespace Dades
{
    public class DASolicitud
    {
        /// <summary>
        /// Returns every request of every user with no filter, loaded by ToList before the context
        /// is disposed.
        /// </summary>
        public List<DBSOLICITUD> Dades()
        {
            using (SolicitudsEntities gd = new SolicitudsEntities())
            {
                return gd.DBSOLICITUD.ToList();
            }
        }
        /// <summary>
        /// Inserts a new request with the id allocated by idSol, which runs in its own context
        /// before this one opens. The row gets today's date without time, state "Oberta" and
        /// SOLACTIVA "S", and the id is returned so the caller can refer to the new request.
        /// </summary>
        public int AfegirSolicitud(Entities.Solicitud sol, string nom, string email)
        {
            try
            {
                int idNou = idSol();
                using (SolicitudsEntities gd = new SolicitudsEntities())
                {
                    DBSOLICITUD dsol = new DBSOLICITUD
                    {
                        IDSOLICITUD = idNou,
                        IDCALENDARI = sol.idCalendari,
                        IDUSUARI = sol.idUsuari,
                        IDTIPOLOGIA = sol.idTipologia,
                        SOLDESCRIPCIO = sol.descripcio,
                        SOLDATAALTA = DateTime.Now.Date,
                        SOLESTAT = "Oberta",
                        SOLIMPORT = sol.import,
                        SOLACTIVA = "S",
                        SOLDATADESPESA = sol.dataDespesa,
                        SOLARXIU = sol.arxiu
                    };
                    
                    // AddObject only queues the insert on the ObjectSet; SaveChanges is what
                    // writes it to the database.
                    gd.DBSOLICITUD.AddObject(dsol);
                    gd.SaveChanges();
                   
                }
                return idNou;
            }
            catch (Exception ex)
            {
                // The rethrown Exception carries only the message text; the original exception
                // type, inner exception and stack trace are not passed on, and the same holds for
                // the other catch blocks in this class.
                throw (new Exception(ex.Message));
            }
        }

        /// <summary>
        /// Computes the next request id as the current maximum plus one. The cast to int? makes Max
        /// yield null instead of throwing on an empty table, and ?? turns that into 0.
        /// </summary>
        public int idSol()
        {
            int id = 0;
            using (SolicitudsEntities db = new SolicitudsEntities())
            {
                int IdMax = (from idSol in db.DBSOLICITUD select (int?)idSol.IDSOLICITUD).Max() ?? 0;

                // A maximum of 0 starts numbering at 1000: an empty table gives 1000, while a
                // table whose highest id is 1004 gives 1005.
                if (IdMax == 0)
                    id = 1000;
                else
                    id = IdMax + 1;


                return id;
            }
        }

        /// <summary>
        /// Soft delete: the row stays in the table, marked "Anulada" with SOLACTIVA "N" and a
        /// modification timestamp. If no row has this id, FirstOrDefault returns null and the next
        /// assignment throws, which reaches the catch.
        /// </summary>
        public void EliminarSolicitud(int idSolicitud)
        {
            try
            {
                using(SolicitudsEntities bd = new SolicitudsEntities())
                {
                    var solicitud = bd.DBSOLICITUD.Where(sol=>sol.IDSOLICITUD==idSolicitud).FirstOrDefault();
                    solicitud.SOLESTAT = "Anulada";
                    solicitud.SOLACTIVA = "N";
                    solicitud.SOLMODIFICACIO = DateTime.Now;
                    bd.SaveChanges();
                }
            }
            catch (Exception ex)
            {
               
                throw (new Exception(ex.Message));
            }
        }
        /// <summary>
        /// The inner join with DBTIPOLOGIA means a request whose IDTIPOLOGIA has no matching
        /// typology row is not returned. Only the request part of each joined pair is kept.
        /// </summary>
        public List<DBSOLICITUD> GetSolicitudsEditar(int idsolicitud)
        {
            try
            {
                using(SolicitudsEntities db = new SolicitudsEntities())
                {
                     var joined= db.DBSOLICITUD.Join(db.DBTIPOLOGIA,
                    sol => sol.IDTIPOLOGIA,
                    tip => tip.IDTIPOLOGIA,
                    (sol, tip) => new { sol = sol, tip = tip })
                    .Where(h => h.sol.IDSOLICITUD == idsolicitud)
                    .OrderBy(h => h.sol.IDSOLICITUD)
                    .Select(h => h.sol);
                
                    return DadesDinamic.Llista(joined);
                    
                }
              
            }
            catch (Exception ex)
            {
                throw (new Exception(ex.Message));
            }

        }
        /// <summary>
        /// Filters one user's requests by any combination of id text, creation date and state. An
        /// empty string marks _solicitud or _estat as absent, and null marks data as absent. Each
        /// if covers exactly one combination. When all three are absent, no branch applies and
        /// llista is still null when handed to DadesDinamic.Llista.
        /// </summary>
        public List<DBSOLICITUD> GetAllSolicituds(int usuari, string _solicitud, DateTime? data, string _estat)
        {
            
            IQueryable<DBSOLICITUD> llista=null;
            using (SolicitudsEntities bd = new SolicitudsEntities())
            {
                if (_solicitud != String.Empty && data==null && _estat==String.Empty)
                {
                    // Convert.ToInt32 throws FormatException on non-numeric text before any query
                    // runs, and this method has no catch to wrap it.
                    int solicitud = Convert.ToInt32(_solicitud);
                     llista = (bd.DBSOLICITUD.Where(sol => sol.IDUSUARI == usuari && sol.IDSOLICITUD == solicitud));

                }
                if (_solicitud == String.Empty && data!=null && _estat!=String.Empty)
                {
                    
                    // SOLDATAALTA must equal data exactly. AfegirSolicitud stores dates at
                    // midnight, so a data value with a time of day matches none of those rows.
                    llista = (bd.DBSOLICITUD.Where(sol => sol.IDUSUARI == usuari && sol.SOLDATAALTA == data && sol.SOLESTAT == _estat));
                }
                if (_solicitud == String.Empty && data == null && _estat != String.Empty)
                {
                    
                    llista = (bd.DBSOLICITUD.Where(sol => sol.IDUSUARI == usuari  && sol.SOLESTAT == _estat));
                }
                if (_solicitud != String.Empty && data != null && _estat != String.Empty)
                {
                    int solicitud = Convert.ToInt32(_solicitud);
                    llista = (bd.DBSOLICITUD.Where(sol => sol.IDUSUARI == usuari && sol.SOLDATAALTA == data && sol.SOLESTAT == _estat && sol.IDSOLICITUD==solicitud));
                }
                if (_solicitud == String.Empty && data != null && _estat == String.Empty)
                {
                    
                    llista = (bd.DBSOLICITUD.Where(sol => sol.IDUSUARI == usuari && sol.SOLDATAALTA == data ));
                }
                if (_solicitud != String.Empty && data == null && _estat != String.Empty)
                {
                    int solicitud = Convert.ToInt32(_solicitud);
                    llista = (bd.DBSOLICITUD.Where(sol => sol.IDUSUARI == usuari  && sol.SOLESTAT == _estat && sol.IDSOLICITUD == solicitud));
                }
                if (_solicitud != String.Empty && data != null && _estat == String.Empty)
                {
                    int solicitud = Convert.ToInt32(_solicitud);
                    llista = (bd.DBSOLICITUD.Where(sol => sol.IDUSUARI == usuari && sol.SOLDATAALTA == data && sol.IDSOLICITUD == solicitud));
                }
                
                return DadesDinamic.Llista(llista);
            }
        }

        
        /// <summary>
        /// Returns every request of the user in any state, including cancelled ones.
        /// </summary>
        public List<DBSOLICITUD> GetAllSolicitudsSenseFiltre(int usuari)
        {
            IQueryable<DBSOLICITUD> llista=null;
            using (SolicitudsEntities bd = new SolicitudsEntities())
            {
                llista =(bd.DBSOLICITUD.Where(sol => sol.IDUSUARI == usuari));
                return DadesDinamic.Llista(llista);
            }
        }

        /// <summary>
        /// Returns the id when a request with that id exists and its state is neither "Oberta" nor
        /// "Rebutjada", otherwise 0. For example, a "Pendent" request 1005 gives 1005 and an
        /// "Oberta" one gives 0. The loop keeps the id of the last matching row.
        /// </summary>
        public int GetSolicitudIdNoOberta(int idsolicitud)
        {
            try
            {
                int id=0;
                using (SolicitudsEntities bd = new SolicitudsEntities())
                {
                    var id2 = bd.DBSOLICITUD.Where(sol => sol.IDSOLICITUD == idsolicitud && sol.SOLESTAT!="Oberta" && sol.SOLESTAT!="Rebutjada");
                    foreach (DBSOLICITUD solicitud in id2)
                    {
                        id = solicitud.IDSOLICITUD;
                    }
                    return id;
                }
            }
            catch (Exception ex)
            {
                throw (new Exception(ex.Message));
            }



        }

        /// <summary>
        /// Returns the id when the request exists and its state is anything other than "Pendent". A
        /// result of 0 therefore means either that no such request exists or that it is already
        /// "Pendent".
        /// </summary>
        public int GetSolicitudIdPendent(int idsolicitud)
        {
            try
            {
                int id = 0;
                using (SolicitudsEntities bd = new SolicitudsEntities())
                {
                    var id2 = bd.DBSOLICITUD.Where(sol => sol.IDSOLICITUD == idsolicitud && sol.SOLESTAT != "Pendent");
                    foreach (DBSOLICITUD solicitud in id2)
                    {
                        id = solicitud.IDSOLICITUD;
                    }
                    return id;
                }
            }
            catch (Exception ex)
            {
                throw (new Exception(ex.Message));
            }



        }

        /// <summary>
        /// Returns the single matching entity, or null when no row has that id.
        /// </summary>
        public DBSOLICITUD GetSolicitudId(int? idsolicitud)
        {
            try
            {
                using (SolicitudsEntities db = new SolicitudsEntities())
                {
                    var sol = db.DBSOLICITUD.FirstOrDefault(x=>x.IDSOLICITUD==idsolicitud);
                    return sol;
                }
            }
            catch (Exception ex)
            {
                
                throw (new Exception(ex.Message));
            }
        }

        /// <summary>
        /// Lists "Pendent" requests of all users in ascending id order.
        /// </summary>
        public List<DBSOLICITUD> GetSolicitudsPendentsAutoritzar()
        {
            try
            {
                
                    using (SolicitudsEntities db = new SolicitudsEntities())
                    {
                       var consulta = db.DBSOLICITUD.Where(sol=>sol.SOLESTAT=="Pendent").OrderBy(sol=>sol.IDSOLICITUD);
                       return DadesDinamic.Llista(consulta);

                    }

            }
            catch (Exception ex)
            {
                
                throw (new Exception(ex.Message));
            }

        }

        /// <summary>
        /// Marks the request "Abonament" and returns the count SaveChanges reports. A missing id
        /// gives a null entity and an exception, which the catch rethrows.
        /// </summary>
        public int UpdateEstatSolicitud(int idsolicitud)
        {
            try
            {
                using (SolicitudsEntities db = new SolicitudsEntities())
                {
                    var solicitud=db.DBSOLICITUD.Where(sol=>sol.IDSOLICITUD==idsolicitud).FirstOrDefault();
                    solicitud.SOLESTAT = "Abonament";
                    var valor=db.SaveChanges();
                    return valor;
                }

            }
            catch (Exception ex)
            {
                throw (new Exception(ex.Message));
            }
        }

        /// <summary>
        /// Moves the request to "Pendent" and stores and returns a registration number. Each call
        /// overwrites any earlier number.
        /// </summary>
        public string UpdateEstatSolicitudAutoritzar(int idsolicitud)
        {
            try
            {
                using (SolicitudsEntities db = new SolicitudsEntities())
                {
                    var solicitud = db.DBSOLICITUD.Where(sol => sol.IDSOLICITUD == idsolicitud).FirstOrDefault();
                    solicitud.SOLESTAT = "Pendent";
                    // The number is today's ToShortDateString text followed directly by the id
                    // with no separator. That text follows the current thread culture, and
                    // GetSolicitudsAutoritzarConsultar compares against this exact string.
                    solicitud.SOLNUMREGISTRE = DateTime.Now.ToShortDateString()+solicitud.IDSOLICITUD;
                    db.SaveChanges();
                    return solicitud.SOLNUMREGISTRE;
                }

            }
            catch (Exception ex)
            {
                throw (new Exception(ex.Message));
            }
        }

        /// <summary>
        /// Marks the request "Rebutjada" and returns the count SaveChanges reports. A missing id
        /// throws in the same way as in UpdateEstatSolicitud.
        /// </summary>
        public int UpdateEstatSolicitudRebutjar(int idsolicitud, string motiu)
        {
            try
            {
                using (SolicitudsEntities db = new SolicitudsEntities())
                {
                    var solicitud = db.DBSOLICITUD.Where(sol => sol.IDSOLICITUD == idsolicitud).FirstOrDefault();
                    solicitud.SOLESTAT = "Rebutjada";
                    var valor = db.SaveChanges();
                    return valor;
                }

            }
            catch (Exception ex)
            {
                throw (new Exception(ex.Message));
            }
        }

        /// <summary>
        /// Overwrites the editable fields from soli and stamps SOLMODIFICACIO. The state is reset
        /// to "Oberta" whatever it was, so an edited "Pendent" or "Rebutjada" request becomes open
        /// again. IDUSUARI, SOLDATAALTA, SOLACTIVA and SOLNUMREGISTRE are left unchanged.
        /// </summary>
        public void UpdateSolicitud(Entities.Solicitud soli)
        {
            try
            {
                using (SolicitudsEntities db = new SolicitudsEntities())
                {
                    var solicitud = db.DBSOLICITUD.Where(sol => sol.IDSOLICITUD == soli.idSolicitud).FirstOrDefault();
                    solicitud.IDTIPOLOGIA = soli.idTipologia;
                    solicitud.IDCALENDARI = soli.idCalendari;
                    solicitud.SOLDESCRIPCIO = soli.descripcio;
                    solicitud.SOLESTAT = "Oberta";
                    solicitud.SOLIMPORT = soli.import;
                    solicitud.SOLMODIFICACIO = DateTime.Now;
                    solicitud.SOLDATADESPESA = soli.dataDespesa;
                    solicitud.SOLARXIU = soli.arxiu;
                    db.SaveChanges();
                }


            }
            catch (Exception ex)
            {
                throw (new Exception(ex.Message));
            }
        }

        /// <summary>
        /// Finds requests by the owner's USUDNI, reached through a join with DBUSUARI, optionally
        /// narrowed by expense date (SOLDATADESPESA, not the creation date) and registration
        /// number. The ifs run in order and later ones overwrite llista. With dni, data and
        /// registre all set, the third block replaces the second. With dni and registre set but no
        /// data, the fourth block replaces the first. With dni set and data given but registre
        /// empty, the second block gives the result. An empty dni matches no block and leaves
        /// llista null.
        /// </summary>
        public List<DBSOLICITUD> GetSolicitudsAutoritzarConsultar(DateTime? data, string dni, string registre)
        {
            IQueryable<DBSOLICITUD> llista=null;

            try
            {
                using (SolicitudsEntities bd = new SolicitudsEntities())
                {
                    if (dni != string.Empty && !data.HasValue)
                    {

                        llista = bd.DBSOLICITUD
                        .Join(bd.DBUSUARI,
                        sol => sol.IDUSUARI,
                        usu => usu.IDUSUARI,
                        (sol, usu) => new { sol = sol, usu = usu }).Where(h => h.usu.USUDNI == dni)
                        .OrderBy(h => h.sol.IDSOLICITUD).Select(h => h.sol);


                    }
                    if (dni != string.Empty && data.HasValue)
                    {
                        llista = bd.DBSOLICITUD
                       .Join(bd.DBUSUARI,
                       sol => sol.IDUSUARI,
                       usu => usu.IDUSUARI,
                       (sol, usu) => new { sol = sol, usu = usu }).Where(h => h.usu.USUDNI == dni && h.sol.SOLDATADESPESA == data)
                       .OrderBy(h => h.sol.IDSOLICITUD).Select(h => h.sol);

                    }
                    if (dni != string.Empty && data.HasValue && registre != string.Empty)
                    {
                        llista = bd.DBSOLICITUD
                       .Join(bd.DBUSUARI,
                       sol => sol.IDUSUARI,
                       usu => usu.IDUSUARI,
                       (sol, usu) => new { sol = sol, usu = usu }).Where(h => h.usu.USUDNI == dni && h.sol.SOLDATADESPESA == data && h.sol.SOLNUMREGISTRE==registre)
                       .OrderBy(h => h.sol.IDSOLICITUD).Select(h => h.sol);

                    }
                    if (dni != string.Empty && !data.HasValue && registre != string.Empty)
                    {
                        llista = bd.DBSOLICITUD
                       .Join(bd.DBUSUARI,
                       sol => sol.IDUSUARI,
                       usu => usu.IDUSUARI,
                       (sol, usu) => new { sol = sol, usu = usu }).Where(h => h.usu.USUDNI == dni &&  h.sol.SOLNUMREGISTRE == registre)
                       .OrderBy(h => h.sol.IDSOLICITUD).Select(h => h.sol);

                    }
                    return DadesDinamic.Llista(llista);
                }
                
            }
            catch (Exception ex)
            {
                
                throw (new Exception(ex.Message));
            }
        }


        /// <summary>
        /// Reports whether a request with this id exists. The loop copies the id of any matching
        /// row into idS.
        /// </summary>
        public Boolean Existeix(int idSolicitud)
        {
            int idS = 0;
            using (SolicitudsEntities bd = new SolicitudsEntities())
            {
                var llista = bd.DBSOLICITUD.Where(sol => sol.IDSOLICITUD == idSolicitud);
                foreach (DBSOLICITUD sol in llista)
                {
                    idS = sol.IDSOLICITUD;
                }

                // idS stays 0 when nothing matched. Ids allocated by idSol start at 1000, so any
                // request created through AfegirSolicitud yields true.
                if (idS > 0)
                    return true;
                else
                    return false;
            }
        }
	}
}
