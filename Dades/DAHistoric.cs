/*
 * Reads closed requests (SOLESTAT "Tancada") and returns the latest id, a count, a summed amount
 * or a list, filtered by typology description or, for the admin methods, by department
 * description, and/or by a date range. Each public method opens its own SolicitudsEntities context
 * in a using block, and the query runs inside it before the context is disposed. Lists are built
 * through DadesDinamic.Llista. Three filter combinations are recognised: name only, dates only
 * with an empty name, or name plus both dates. Count, amount and last-id methods return 0 on any
 * exception, while list methods rethrow.
 */
using System;
using System.Linq;
using System.Data.Entity.Core.Objects;
using System.Collections.Generic;
using GestioDespeses;

namespace Dades
{
    /// <summary>
    /// Every query here adds the closed-state condition, so open requests never reach any result. A
    /// null name is not equal to String.Empty, so the filter checks treat it as a given name.
    /// </summary>
    public class DAHistoric
    {
        #region "PRIVAT"

        /// <summary>
        /// Obté l'últim número de sol·licitud tancada d'una tipologia.
        /// </summary>
        /// <param name="tipologia">Tipologia</param>
        /// <returns>Últim id del historic</returns>
        public int GetSolicituds(string tipologia)
        {
            try
            {
                // Stays 0 when no closed request of that typology exists, which callers cannot
                // tell apart from the error path.
                int result = 0;

                //Context de dades.
                using (SolicitudsEntities dbHistoric = new SolicitudsEntities())
                {
                    ObjectSet<DBSOLICITUD> dbSolicituds = dbHistoric.DBSOLICITUD;
                    ObjectSet<DBTIPOLOGIA> dbTipologies = dbHistoric.DBTIPOLOGIA;

                    // The join keeps only requests whose typology row has the given description.
                    // The ascending order lets the loop below finish on the highest id.
                    var q = from sol in dbSolicituds
                            join tip in dbTipologies on sol.IDTIPOLOGIA equals tip.IDTIPOLOGIA
                            where tip.TIPDESCRIPCIO == tipologia && sol.SOLESTAT == "Tancada"
                            orderby sol.IDSOLICITUD
                            select sol;

                    // Enumerating runs the query inside the using block. With closed ids 3, 7 and
                    // 12, each pass overwrites result, and it ends as 12.
                    foreach (var solHistoric in q)
                    {
                        result = solHistoric.IDSOLICITUD;
                    }

                    //Retorna l'últim valor.
                    return result;
                }
            }
            catch (Exception)
            {
                // Any database or mapping failure is also reported as 0.
                return 0;
            }
        }

        /// <summary>
        /// Obté el llistat d'una solicitud complerta.
        /// </summary>
        /// <param name="idsolicitud">Identificador de la solicitud</param>
        /// <returns>Llista</returns>
        public List<DBSOLICITUD> GetSolicitudsHistoric(int idsolicitud)
        {
            // Unlike the count and amount methods, list methods do not hide failures from the
            // caller.
            try
            {
                //Context de dades.
                using (SolicitudsEntities dbHistoric = new SolicitudsEntities())
                {
                    ObjectSet<DBSOLICITUD> dbSolicituds = dbHistoric.DBSOLICITUD;
                    ObjectSet<DBTIPOLOGIA> dbTipologies = dbHistoric.DBTIPOLOGIA;

                    //Creem la consulta.
                    var q = from sol in dbSolicituds
                            join tip in dbTipologies on sol.IDTIPOLOGIA equals tip.IDTIPOLOGIA
                            where sol.IDSOLICITUD == idsolicitud && sol.SOLESTAT == "Tancada"
                            orderby sol.IDSOLICITUD
                            select sol;
                    //Retorna resultats.
                    return DadesDinamic.Llista(q);
                }
            }
            catch (Exception ex)
            {
                // The caller receives a plain Exception carrying only the original message. The
                // inner exception and its type are not attached.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Obté el número de elements.
        /// </summary>
        /// <param name="tipologia">Tipologia</param>
        /// <param name="dataAlta">Data alta</param>
        /// <param name="dataFi">Data fi</param>
        /// <returns>Número</returns>
        public int GetHistoricQuantitat(String tipologia, DateTime? dataAlta, DateTime? dataFi)
        {
            try
            {
                //Context de dades.
                using (SolicitudsEntities dbHistoric = new SolicitudsEntities())
                {
                    int result = 0;

                    // The three conditions are mutually exclusive, so at most one branch assigns
                    // result. Example: an empty name with no dates, or only one of the two dates,
                    // matches none, and 0 is returned.
                    if (tipologia != String.Empty && !dataAlta.HasValue && !dataFi.HasValue)
                    {
                        // Each closed request of the named typology adds one to the count.
                        result = (from sol in dbHistoric.DBSOLICITUD
                                  join tip in dbHistoric.DBTIPOLOGIA on sol.IDTIPOLOGIA equals tip.IDTIPOLOGIA
                                  where tip.TIPDESCRIPCIO == tipologia && sol.SOLESTAT == "Tancada"
                                  select new
                                  {
                                      IDSOLICITUD = sol.IDSOLICITUD
                                  }).Count();
                    }
                    if (tipologia == String.Empty && dataAlta.HasValue && dataFi.HasValue)
                    {
                        // The date-only branch has no typology join, so it counts closed requests
                        // of every typology. Both bounds are inclusive, and a request must start
                        // and end inside the range. For a range from day 10 to day 20, a request
                        // from day 8 to day 12 is excluded because its start is before dataAlta.
                        result = (from sol in dbHistoric.DBSOLICITUD
                                  where sol.SOLDATAALTA >= dataAlta
                                  && sol.SOLDATAFI <= dataFi
                                  && sol.SOLESTAT == "Tancada"
                                  select new
                                  {
                                      IDSOLICITUD = sol.IDSOLICITUD
                                  }).Count();
                    }
                    // Combines both filters. The request must match the typology and lie entirely
                    // within the date range.
                    if (tipologia != String.Empty && dataAlta.HasValue && dataFi.HasValue)
                    {
                        result = (from sol in dbHistoric.DBSOLICITUD
                                  join tip in dbHistoric.DBTIPOLOGIA on sol.IDTIPOLOGIA equals tip.IDTIPOLOGIA
                                  where tip.TIPDESCRIPCIO == tipologia
                                  && sol.SOLESTAT == "Tancada"
                                  && sol.SOLDATAALTA >= dataAlta
                                  && sol.SOLDATAFI <= dataFi
                                  select new
                                  {
                                      IDSOLICITUD = sol.IDSOLICITUD
                                  }).Count();
                    }
                    return result;
                }
            }
            catch (Exception)
            {
                // Failure, including one raised while summing, is returned as 0, the same value as
                // an empty match.
                return 0;
            }
        }

        /// <summary>
        /// Obté l'import
        /// </summary>
        /// <param name="tipologia">Tipologia</param>
        /// <param name="dataAlta">Data alta</param>
        /// <param name="dataFi">Data fi</param>
        /// <returns>Import</returns>
        public Single GetHistoricImport(string tipologia, DateTime? dataAlta, DateTime? dataFi)
        {
            try
            {
                //Context de dades.
                using (SolicitudsEntities dbHistoric = new SolicitudsEntities())
                {
                    // Uses the same three-way selection as GetHistoricQuantitat, but sums
                    // SOLIMPORT instead of counting rows.
                    Single result = 0;

                    if (tipologia != String.Empty && !dataAlta.HasValue && !dataFi.HasValue)
                    {
                        //Càlcul import.
                        result = (from sol in dbHistoric.DBSOLICITUD
                                  join tip1 in dbHistoric.DBTIPOLOGIA on
                                  sol.IDTIPOLOGIA equals tip1.IDTIPOLOGIA
                                  where tip1.TIPDESCRIPCIO == tipologia && sol.SOLESTAT == "Tancada"
                                  select sol.SOLIMPORT).Sum();
                    }
                    // No typology join here, so the amount covers closed requests of all
                    // typologies in the range.
                    if (tipologia == String.Empty && dataAlta.HasValue && dataFi.HasValue)
                    {
                        //Càlcul import.
                        result = (from sol in dbHistoric.DBSOLICITUD
                                  where sol.SOLDATAALTA >= dataAlta
                                  && sol.SOLDATAFI <= dataFi
                                  && sol.SOLESTAT == "Tancada"
                                  select sol.SOLIMPORT).Sum();
                    }
                    // Typology and the inclusive date range must both match for an amount to be
                    // included.
                    if (tipologia != String.Empty && dataAlta.HasValue && dataFi.HasValue)
                    {
                        //Càlcul import.
                        result = (from sol in dbHistoric.DBSOLICITUD
                                  join tip1 in dbHistoric.DBTIPOLOGIA on
                                  sol.IDTIPOLOGIA equals tip1.IDTIPOLOGIA
                                  where tip1.TIPDESCRIPCIO == tipologia
                                  && sol.SOLESTAT == "Tancada"
                                  && sol.SOLDATAALTA >= dataAlta
                                  && sol.SOLDATAFI <= dataFi
                                  select sol.SOLIMPORT).Sum();
                    }

                    return result;
                }
            }
            catch (Exception)
            {
                // Failures yield 0, so a caller cannot tell an error from an empty period.
                return 0;
            }
        }

        /// <summary>
        /// Obté el llistat d'elements
        /// </summary>
        /// <param name="tipologia">Tipologia</param>
        /// <param name="dataAlta">Data alta</param>
        /// <param name="dataFi">Data fi</param>
        /// <returns>Lista</returns>
        public List<DBSOLICITUD> GetHistoricLlista(string tipologia, DateTime? dataAlta, DateTime? dataFi)
        {
            try
            {
                // Only one of the mutually exclusive branches below assigns this query. For any
                // other combination it stays null when handed to DadesDinamic.Llista.
                IQueryable<DBSOLICITUD> query = null;

                //Context de dades.
                using (SolicitudsEntities dbHistoric = new SolicitudsEntities())
                {
                    // Every branch orders by IDSOLICITUD, so the returned list is in ascending id
                    // order.
                    if (tipologia != String.Empty && !dataAlta.HasValue && !dataFi.HasValue)
                    {
                        ObjectSet<DBSOLICITUD> dbSolicituds = dbHistoric.DBSOLICITUD;
                        ObjectSet<DBTIPOLOGIA> dbTipologies = dbHistoric.DBTIPOLOGIA;


                        var q = from sol in dbSolicituds
                                join tip in dbTipologies on sol.IDTIPOLOGIA equals tip.IDTIPOLOGIA
                                where tip.TIPDESCRIPCIO == tipologia
                                    && sol.SOLESTAT == "Tancada"
                                orderby sol.IDSOLICITUD
                                select sol;

                        //Assigne a query.
                        query = q;
                    }
                    // Only the request set is needed here, because this path applies no typology
                    // filter.
                    if (tipologia == String.Empty && dataAlta.HasValue && dataFi.HasValue)
                    {
                        ObjectSet<DBSOLICITUD> dbSolicituds = dbHistoric.DBSOLICITUD;

                        var q = from sol in dbSolicituds
                                where sol.SOLDATAALTA >= dataAlta
                                    && sol.SOLDATAFI <= dataFi
                                    && sol.SOLESTAT == "Tancada"
                                orderby sol.IDSOLICITUD
                                select sol;

                        //Assigne a query.
                        query = q;
                    }
                    // This branch needs the typology join as well as the date bounds.
                    if (tipologia != String.Empty && dataAlta.HasValue && dataFi.HasValue)
                    {
                        ObjectSet<DBSOLICITUD> dbSolicituds = dbHistoric.DBSOLICITUD;
                        ObjectSet<DBTIPOLOGIA> dbTipologies = dbHistoric.DBTIPOLOGIA;

                        var q = from sol in dbSolicituds
                                join tip in dbTipologies on sol.IDTIPOLOGIA equals tip.IDTIPOLOGIA
                                where tip.TIPDESCRIPCIO == tipologia
                                    && sol.SOLESTAT == "Tancada"
                                    && sol.SOLDATAALTA >= dataAlta
                                    && sol.SOLDATAFI <= dataFi
                                orderby sol.IDSOLICITUD
                                select sol;

                        //Assigne a query.
                        query = q;
                    }

                    //Carreguem i retornem llista. 
                    return DadesDinamic.Llista(query);
                }
            }
            catch (Exception ex)
            {
                // Rethrows with only the message, as GetSolicitudsHistoric does.
                throw new Exception(ex.Message);
            }
        }

        #endregion

        #region "ADMINISTRADOR"

        /// <summary>
        /// Consulta de les sol·licituds tancades d'un departament (per la seva descripció) i/o entre dates.
        /// </summary>
        private IQueryable<DBSOLICITUD> GetHistoricAdmin(SolicitudsEntities dbHistoric, string departament, DateTime? dataAlta, DateTime? dataFi)
        {
            // Builds the shared admin query without running it. The caller supplies the context
            // and must materialise the result before disposing it. The cast to int? matches the
            // type of sol.IDUSUARI for the join, and requests with no matching user or department
            // fall out of the inner joins.
            var q = from sol in dbHistoric.DBSOLICITUD
                    join usu in dbHistoric.DBUSUARI on sol.IDUSUARI equals (int?)usu.IDUSUARI
                    join dep in dbHistoric.DBDEPARTAMENT on usu.IDDEPARTAMENT equals dep.IDDEPARTAMENT
                    where sol.SOLESTAT == "Tancada"
                    select new { sol, dep };

            // Mirrors the typology methods' three combinations, but filters on the department
            // description reached through the request's user.
            if (departament != String.Empty && !dataAlta.HasValue && !dataFi.HasValue)
            {
                q = q.Where(h => h.dep.DEPDESCRIPCIO == departament);
            }
            else if (departament == String.Empty && dataAlta.HasValue && dataFi.HasValue)
            {
                // The dates-only case ignores department but still requires a user and department
                // row because of the joins above.
                q = q.Where(h => h.sol.SOLDATAALTA >= dataAlta && h.sol.SOLDATAFI <= dataFi);
            }
            else if (departament != String.Empty && dataAlta.HasValue && dataFi.HasValue)
            {
                q = q.Where(h => h.dep.DEPDESCRIPCIO == departament && h.sol.SOLDATAALTA >= dataAlta && h.sol.SOLDATAFI <= dataFi);
            }
            else
            {
                // For unsupported argument combinations, an empty-match condition keeps the return
                // type IQueryable. Callers therefore get zero, no amount or an empty list rather
                // than every closed request.
                q = q.Where(h => h.sol.IDSOLICITUD < 0);
            }
            // Projects back to the request entity, so callers can apply Count, Sum or OrderBy
            // before execution.
            return q.Select(h => h.sol);
        }

        /// <summary>
        /// Obté el número de elements d'un departament.
        /// </summary>
        public int GetHistoricQuantitatAdmin(String departament, DateTime? dataAlta, DateTime? dataFi)
        {
            try
            {
                using (SolicitudsEntities dbHistoric = new SolicitudsEntities())
                {
                    // Count is translated and run against the database while dbHistoric is still
                    // open.
                    return GetHistoricAdmin(dbHistoric, departament, dataAlta, dataFi).Count();
                }
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Obté l'import d'un departament.
        /// </summary>
        public Single GetHistoricImportAdmin(String departament, DateTime? dataAlta, DateTime? dataFi)
        {
            try
            {
                using (SolicitudsEntities dbHistoric = new SolicitudsEntities())
                {
                    // Sums SOLIMPORT over the filtered requests. Any exception raised here is
                    // returned as 0 by the catch below.
                    return GetHistoricAdmin(dbHistoric, departament, dataAlta, dataFi).Sum(sol => sol.SOLIMPORT);
                }
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Obté el llistat d'elements d'un departament.
        /// </summary>
        public List<DBSOLICITUD> GetHistoricLlistatAdmin(String departament, DateTime? dataAlta, DateTime? dataFi)
        {
            try
            {
                using (SolicitudsEntities dbHistoric = new SolicitudsEntities())
                {
                    // The helper returns unordered rows, so ordering by id is added here before
                    // the list is built, matching the order of the typology lists.
                    return DadesDinamic.Llista(GetHistoricAdmin(dbHistoric, departament, dataAlta, dataFi).OrderBy(sol => sol.IDSOLICITUD));
                }
            }
            catch (Exception ex)
            {
                // Keeps only the message, like the other list methods.
                throw new Exception(ex.Message);
            }
        }

        #endregion
    }
}
