/*
 * Manages incidents in DBINCIDENCIES through an open/closed life cycle. AfegirIncidencia inserts a
 * record in state "Oberta", with a key from idInci and the current time, and GetAll lists only the
 * records still in that state. ActualitzarIncidencia overwrites a record from the entity, marks it
 * "Tancada", stamps the closing time and then mails the response to the user who raised it. Each
 * method uses its own short-lived SolicitudsEntities context, and the public methods pass failures
 * to callers as a plain Exception carrying only the message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GestioDespeses;
using System.Net.Mail;
using System.Configuration;

namespace Dades
{
    /// <summary>
    /// Porta a terme el accés a dades de la classe Incidencies
    /// </summary>
    public class DAIncidencies
    {
        /// <summary>
        /// mostra el llistat d'incidencies
        /// </summary>
        /// <returns>llistat d'incidencies</returns>
        public List<DBINCIDENCIES> GetAll()
        {
            try
            {
                using (SolicitudsEntities SolicitudsEntities = new SolicitudsEntities())
                {
                    // Incidents that ActualitzarIncidencia has marked "Tancada" are left out, so
                    // the list holds only pending ones.
                    var res = SolicitudsEntities.DBINCIDENCIES.Where(inc => inc.INCESTAT == "Oberta");
                    return DadesDinamic.Llista<DBINCIDENCIES>(res);

                }
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// busca un registre en base al idIncidencia
        /// </summary>
        /// <param name="incidencia">idIncidencia</param>
        /// <returns>registre</returns>
        public DBINCIDENCIES GetIncidenciesId(int incidencia)
        {
            try
            {
                using (SolicitudsEntities solicituds = new SolicitudsEntities())
                {
                    // Returns null when no incident has that id.
                    var res = solicituds.DBINCIDENCIES.FirstOrDefault(x => x.IDINCIDENCIA == incidencia);
                    return res;
                }
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// afegeix una incidencia
        /// </summary>
        /// <param name="inc">class incidencies</param>
        public void AfegirIncidencia(Entities.clsIncidencies inc)
        {
            try
            {
                using (SolicitudsEntities SolicitudsEntities = new SolicitudsEntities())
                {
                    SolicitudsEntities.DBINCIDENCIES.AddObject(new DBINCIDENCIES()
                    {
                        IDINCIDENCIA = idInci(),
                        IDUSUARI = inc.idUsuari,
                        INCDESCRIPCIO = inc.descripcio,
                        INCESTAT = "Oberta",
                        INCALTA = DateTime.Now,
                        INCBREUDESCRIPCIO = inc.breudescripcio
                    });
                    SolicitudsEntities.SaveChanges();

                }
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// antualitza una incidencia
        /// </summary>
        /// <param name="inc">class incidencies</param>
        public void ActualitzarIncidencia(Entities.clsIncidencies inc)
        {
            try
            {
                using (SolicitudsEntities solicitudes = new SolicitudsEntities())
                {

                    // The incident must exist; with no match, the field assignments act on null
                    // and the error comes back through the catch.
                    var incidencia = solicitudes.DBINCIDENCIES.Where(inci => inci.IDINCIDENCIA == inc.idIncidencia).FirstOrDefault();
                    incidencia.IDINCIDENCIA = inc.idIncidencia;
                    incidencia.IDUSUARI = inc.idUsuari;
                    incidencia.INCDESCRIPCIO = inc.descripcio;
                    // Any update closes the incident: the state and the closing time are set here
                    // whatever the entity holds, while the creation date is copied back from
                    // inc.dataAlta.
                    incidencia.INCESTAT = "Tancada";
                    incidencia.INCALTA = inc.dataAlta;
                    incidencia.INCTANCAT = DateTime.Now;
                    incidencia.INCRESPOSTA = inc.resposta;
                    incidencia.INCBREUDESCRIPCIO = inc.breudescripcio;
                    solicitudes.SaveChanges();
                    // The mail is sent only after SaveChanges succeeds, so a mail failure still
                    // reaches the caller as an exception even though the closure is already
                    // stored.
                    enviarMail(inc);
                }
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// envia un mail al usuari que ha entrat l'incidencia
        /// </summary>
        /// <param name="inc">class incidencies</param>
        private void enviarMail(Entities.clsIncidencies inc)
        {
            MailMessage mail = new MailMessage();
            mail.Subject = "Resposta a la inciència" + inc.idIncidencia;
            DAUsuari usuari = new Dades.DAUsuari();
            // The recipient is the address that DAUsuari.GetMail returns for the incident's user.
            mail.To.Add(new MailAddress(usuari.GetMail(inc.idUsuari)));
            mail.From = new MailAddress("incidencies@empresa.example", "Nom Empresa");
            // The body lists the name, the short description, the full description and the
            // response, one per line, and ends with a fixed signature.
            mail.Body = inc.nom;
            mail.Body += System.Environment.NewLine;
            mail.Body += inc.breudescripcio;
            mail.Body += System.Environment.NewLine;
            mail.Body += inc.descripcio;
            mail.Body += System.Environment.NewLine;
            mail.Body += inc.resposta;
            mail.Body += System.Environment.NewLine;
            mail.Body += "Company corp.";
            // Server and port come from the ServidorSmtp and PortSmtp app settings; a non-numeric
            // PortSmtp makes Convert.ToInt32 throw a FormatException before any send is tried.
            using (SmtpClient client = new SmtpClient(ConfigurationManager.AppSettings["ServidorSmtp"], Convert.ToInt32(ConfigurationManager.AppSettings["PortSmtp"])))
            {
                client.Credentials = new System.Net.NetworkCredential("<SMTP_USER>", "<SMTP_PASSWORD>");
                client.EnableSsl = false;
                client.Send(mail);
            }
            mail.Dispose();
        }
        /// <summary>
        /// recupera el màxim registre + 1
        /// </summary>
        /// <returns>retorna el màxim més 1</returns>
        public int idInci()
        {
            using (SolicitudsEntities context = new SolicitudsEntities())
            {
                // Uses the same maximum-plus-one rule as the other key generators: an empty table
                // gives 1, and a highest key of 12 gives 13.
                var iduser = context.DBINCIDENCIES.Select(inci => (int?)inci.IDINCIDENCIA).Max();
                var id = (iduser != null ? iduser.Value : 0);
                int idd = id + 1;
                return idd;
            }
        }
    }
}
