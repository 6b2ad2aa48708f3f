/*
 * Drives the web pages end to end through Lloc. Tests treat each Lloc instance as a separate
 * visitor: it logs in, gets a page, posts form fields named with the prefix C, then reads back Url
 * and Html, or the test checks the database through the Negoci classes. xUnit builds a new
 * LlocTests for each test, so every test begins from BaseDades.Inicial, the Dietes tipologia and
 * two users: Puig with idRol 1 and Soler with idRol 2. A second Lloc, for the same or another
 * user, checks that ticks, searches and records stay with their own session. Casella and Marcar
 * read the current Html, so they only work while a grid page is the last one fetched.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Entities;
using Negoci;
using Xunit;

namespace Tests
{
    /// <summary>les feines del lloc per HTTP, pels camins que no mostren cap MessageBox</summary>
    public class LlocTests
    {
        /// <summary>
        /// C is prefixed to every field and button name posted below. P in CanviarClau extends it
        /// with the nested names of the password control.
        /// </summary>
        private const string C = Lloc.Camp;
        /// <summary>
        /// The main visitor of each test. Because each test gets a new instance, it starts with no
        /// login every time.
        /// </summary>
        private readonly Lloc lloc = new Lloc();

        public LlocTests()
        {
            // xUnit calls this constructor once for each test, so the calls below run before every
            // [Fact]. Tests that log in as 00000000A do not add that user here.
            BaseDades.Inicial();
            DadesTests.Tipologia("Dietes");
            // The tests expect this user to see Consultar but not Autoritzar, and expect
            // incidences with idUsuari 2 to show as Puig.
            BLUsuari.AfegirUsuari(new Usuari { usudni = "11111111B", usucognom = "Puig", email = "puig@localhost", clau = "c1", idRol = 1, idDepartament = 1 });
            // Soler, with idRol 2, is the user the tests sign in as for Autoritzar and the
            // non-admin Historic.
            BLUsuari.AfegirUsuari(new Usuari { usudni = "22222222C", usucognom = "Soler", email = "soler@localhost", clau = "c2", idRol = 2, idDepartament = 1 });
        }

        private void Marcar(int solicitud, string boto, Dictionary<string, string> camps)
        {
            // Casella reads the current Html, so the row's checkbox name is taken before the posts
            // below replace the page.
            string casella = Casella(solicitud);
            // The tick goes first, in a post of its own that names the checkbox as the second
            // argument of Post. The button is pressed only after that.
            lloc.Post(new Dictionary<string, string> { { casella, "on" } }, casella);
            // The button post repeats the tick, so camps carries the box, the button and any extra
            // field the caller added, such as txtMotiu.
            camps[casella] = "on";
            camps[C + boto] = boto;
            lloc.Post(camps);
        }

        private string NovaSolicitud(string boto, string descripcio)
        {
            // Menu is opened again for each request, so the post always starts from a fresh form.
            lloc.Get("/Menu.aspx");
            // The form posts an amount of 12,5 with a comma decimal, dated 05/03/2026, with
            // factura.pdf attached. boto picks btnGuardar to save or btnAutoritzar to send, and
            // the tests look for the alert in the returned text. The same four bytes are compared
            // with the stored ARXIU later.
            return lloc.Post(new Dictionary<string, string> { { C + "txtImport", "12,5" }, { C + "txtData", "05/03/2026" }, { C + "DropDownList1", "Dietes" }, { C + "txtDescripcio", descripcio }, { C + boto, boto } },
                fitxer: "factura.pdf", contingut: new byte[] { 37, 80, 68, 70 });
        }

        /// <summary>el nom de la casella chkConsulta de la fila d'una sol·licitud</summary>
        private string Casella(int solicitud)
        {
            // The pattern matches an input whose name ends in chkConsulta, closed by />, and
            // followed by a cell holding exactly the request number. For 1001 it needs
            // </td><td>1001</td> right after the box. With no such row, group 1 is empty, so an
            // empty name is returned. The pattern only reads lloc.Html, never another Lloc.
            return Regex.Match(lloc.Html, "name=\"([^\"]+chkConsulta)\"[^>]*/>\\s*</td><td>" + solicitud + "</td>").Groups[1].Value;
        }

        [Fact]
        public void Login_AmbLaClauBonaVaAlMenuIAmbUnaDolentaTornaAlLogin()
        {
            lloc.Login("11111111B", "c1");
            Assert.EndsWith("/Menu.aspx", lloc.Url);
            Assert.Contains("puig@localhost", lloc.Html);
            // Puig's menu is expected to offer Consultar but not Autoritzar.
            Assert.Contains("href=\"/Consultar.aspx\"", lloc.Html);
            Assert.DoesNotContain("href=\"/Autoritzar.aspx\"", lloc.Html);

            // A fresh Lloc is used so the failed login does not start from Puig's session.
            Lloc altre = new Lloc();
            altre.Login("11111111B", "dolenta");
            Assert.EndsWith("/Account/Login.aspx", altre.Url);
        }

        [Fact]
        public void SenseSessio_VaAlLoginIUnaPaginaDAltreRol_AlMenu()
        {
            // With no login, even a page open to role 1 sends the visitor to Login.
            lloc.Get("/Consultar.aspx");
            Assert.EndsWith("/Account/Login.aspx", lloc.Url);

            lloc.Login("11111111B", "c1");
            // Logged in as role 1, pages meant for other roles send the visitor back to Menu
            // instead of Login.
            lloc.Get("/Autoritzar.aspx");
            Assert.EndsWith("/Menu.aspx", lloc.Url);
            lloc.Get("/Configuracio.aspx");
            Assert.EndsWith("/Menu.aspx", lloc.Url);

            // també en un postback: el formulari d'una pàgina de l'administrador enviat sense sessió o amb la d'un altre rol
            Lloc admin = new Lloc();
            admin.Login("00000000A", "admin");
            admin.Get("/Administrador/GestioDepartament.aspx");
            var alta = new Dictionary<string, string> { { C + "ddlDepartament", "" }, { C + "txtDepartament", "Compres" }, { C + "btnAlta", "Alta" } };
            // anonim copies admin's page and address but not its login, so the administrator's
            // form is posted with no session.
            Lloc anonim = new Lloc { Html = admin.Html, Url = admin.Url };
            // alta is copied for each post, so both posts send the same fields whatever Post does
            // with its argument.
            anonim.Post(new Dictionary<string, string>(alta));
            Assert.EndsWith("/Account/Login.aspx", anonim.Url);
            // lloc is logged in as Puig and now posts the administrator's form.
            lloc.Html = admin.Html;
            lloc.Url = admin.Url;
            lloc.Post(new Dictionary<string, string>(alta));
            Assert.EndsWith("/Menu.aspx", lloc.Url);
            // GetDepartament is expected to return 0 here, which shows neither post added Compres.
            // Departaments_AltaIEliminacio expects 2 once Compres is really added.
            Assert.Equal(0, new Dades.DADepartament().GetDepartament("Compres"));

            // el Menu, sense sessió, no desa res
            lloc.Get("/Menu.aspx");
            // The same trick is applied to Menu: its form is posted by a visitor without a login.
            anonim = new Lloc { Html = lloc.Html, Url = lloc.Url };
            anonim.Post(new Dictionary<string, string> { { C + "txtImport", "1" }, { C + "txtData", "05/03/2026" }, { C + "DropDownList1", "Dietes" }, { C + "txtDescripcio", "Dinar" }, { C + "btnGuardar", "Guardar" } });
            Assert.EndsWith("/Account/Login.aspx", anonim.Url);
            // 1000 is the number the first saved request gets in GuardarISolicitarAutoritzacio, so
            // its absence shows nothing was saved.
            Assert.False(BLSolicitud.Existeix(1000));
        }

        [Fact]
        public void Sortir_TancaLaSessio()
        {
            lloc.Login("00000000A", "admin");
            // Only the administrator's menu is checked for the Alertes link.
            Assert.Contains("href=\"/Alertes.aspx\"", lloc.Html);
            // Naming ctl00$LinkButton1 as the second argument of Post presses the sign-out link.
            lloc.Post(new Dictionary<string, string>(), "ctl00$LinkButton1");
            Assert.EndsWith("/Account/Login.aspx", lloc.Url);
            // This later Get checks that the session is really gone, not just that a single
            // redirect happened.
            lloc.Get("/Menu.aspx");
            Assert.EndsWith("/Account/Login.aspx", lloc.Url);
        }

        [Fact]
        public void GuardarISolicitarAutoritzacio_IEsTrobaAConsultar()
        {
            lloc.Login("11111111B", "c1");
            // The first saved request is expected to get number 1000, and its attachment keeps the
            // posted name and bytes.
            Assert.Contains("alert('Sol·licitud creada amb el número 1000')", NovaSolicitud("btnGuardar", "Dinar"));
            Assert.Contains("factura.pdf", BLArxiu.GetByArxiu(1000).Single().ARXNOM);
            Assert.Equal(new byte[] { 37, 80, 68, 70 }, BLArxiu.GetByArxiu(1000).Single().ARXIU);
            // The expected register number is today's ca-ES short date with the id appended
            // directly, so request 1001 gives that date text followed by 1001. The next
            // NovaSolicitud gets 1001 and is sent with btnAutoritzar.
            string registre = DateTime.Now.ToString("d", new CultureInfo("ca-ES")) + "1001";
            Assert.Contains("alert('Sol·licitud 1001 enviada correctament amb el número de registre " + registre + "')", NovaSolicitud("btnAutoritzar", "Taxi"));

            lloc.Get("/Consultar.aspx");
            // Searching by id 1001 and the state Pendent is expected to find the sent request and
            // its register number, but not the saved request 1000.
            lloc.Post(new Dictionary<string, string> { { C + "txtSolicitud", "1001" }, { C + "txtData", "" }, { C + "ddlEstat", "Pendent" }, { C + "btnConsultar", "Consultar" } });
            Assert.Contains("<td>1001</td>", lloc.Html);
            Assert.Contains("<td>" + registre + "</td>", lloc.Html);
            Assert.DoesNotContain("<td>1000</td>", lloc.Html);
            // With no id and no state, today's date in dd/MM/yyyy is expected to list both
            // requests.
            lloc.Post(new Dictionary<string, string> { { C + "txtSolicitud", "" }, { C + "txtData", DateTime.Today.ToString("dd/MM/yyyy") }, { C + "ddlEstat", "" }, { C + "btnConsultar", "Consultar" } });
            Assert.Contains("<td>1000</td>", lloc.Html);
            Assert.Contains("<td>1001</td>", lloc.Html);
        }

        [Fact]
        public void Consultar_ObreLaSeleccionadaDesDelDetallIAnulaLes()
        {
            lloc.Login("11111111B", "c1");
            NovaSolicitud("btnGuardar", "Dinar");
            // The two saved requests become 1000 (Dinar) and 1001 (Sopar).
            NovaSolicitud("btnGuardar", "Sopar");
            lloc.Get("/Consultar.aspx");
            lloc.Post(new Dictionary<string, string> { { C + "txtSolicitud", "" }, { C + "txtData", "" }, { C + "ddlEstat", "Oberta" }, { C + "btnConsultar", "Consultar" } });
            // fila is read from the Oberta results and reused for the tick, the Editar press and
            // the detail post.
            string fila = Casella(1001);
            lloc.Post(new Dictionary<string, string> { { fila, "on" } }, fila);
            lloc.Post(new Dictionary<string, string> { { fila, "on" }, { C + "btnEditar", "Editar" } });
            Assert.Contains("Select$0", lloc.Html);

            // Selecting row 0 of the detail grid is expected to open Menu with id=1001 and fill
            // the form, showing 05/03/2026 as 5/3/2026.
            lloc.Post(new Dictionary<string, string> { { fila, "on" } }, "ctl00$MainContent$gwGridDetall", "Select$0");
            Assert.EndsWith("/Menu.aspx?id=1001", lloc.Url);
            Assert.Contains("value=\"5/3/2026\"", lloc.Html);
            Assert.Contains("Sopar", lloc.Html);
            // When Soler asks for the same id, the test expects plain Menu without Puig's data.
            Lloc altre = new Lloc();
            altre.Login("22222222C", "c2");
            altre.Get("/Menu.aspx?id=1001");
            Assert.EndsWith("/Menu.aspx", altre.Url);
            Assert.DoesNotContain("Sopar", altre.Html);

            // una cerca nova no guarda la selecció d'abans (1001), i s'anul·len totes les marcades
            NovaSolicitud("btnGuardar", "Taxi");
            lloc.Get("/Consultar.aspx");
            lloc.Post(new Dictionary<string, string> { { C + "txtSolicitud", "" }, { C + "txtData", "" }, { C + "ddlEstat", "Oberta" }, { C + "btnConsultar", "Consultar" } });
            // altre runs the same search in its own session, so it has no ticks of its own when it
            // presses Anul·lar below.
            altre.Get("/Consultar.aspx");
            altre.Post(new Dictionary<string, string> { { C + "txtSolicitud", "" }, { C + "txtData", "" }, { C + "ddlEstat", "Oberta" }, { C + "btnConsultar", "Consultar" } });
            string primera = Casella(1000), tercera = Casella(1002);
            lloc.Post(new Dictionary<string, string> { { primera, "on" } }, primera);
            // The second tick post resends the first, so both 1000 and 1002 are ticked.
            lloc.Post(new Dictionary<string, string> { { primera, "on" }, { tercera, "on" } }, tercera);
            altre.Post(new Dictionary<string, string> { { C + "btnGridEliminar", "Anul·lar" } });
            // 1000 stays Oberta after altre's press, which shows that lloc's ticks do not carry
            // over to another session.
            Assert.Equal("Oberta", BLSolicitud.GetSolicitudId(1000).SOLESTAT);
            lloc.Post(new Dictionary<string, string> { { primera, "on" }, { tercera, "on" }, { C + "btnGridEliminar", "Anul·lar" } });
            Assert.Equal("Anulada", BLSolicitud.GetSolicitudId(1000).SOLESTAT);
            Assert.Equal("Anulada", BLSolicitud.GetSolicitudId(1002).SOLESTAT);
            Assert.Equal("Oberta", BLSolicitud.GetSolicitudId(1001).SOLESTAT);
            // After the press, the grid is expected to keep showing 1001 and drop the annulled
            // 1000.
            Assert.Contains("<td>1001</td>", lloc.Html);
            Assert.DoesNotContain("<td>1000</td>", lloc.Html);

            // el detall de 11 marcades canvia de pàgina amb les seves files
            for (int i = 0; i < 10; i++)
            {
                // With 1000 and 1002 annulled, 1001 plus these ten requests makes 11 open
                // requests.
                DadesTests.NovaSolicitud("Dietes", 1, new DateTime(2026, 3, 2), 2);
            }
            lloc.Post(new Dictionary<string, string> { { C + "txtSolicitud", "" }, { C + "txtData", "" }, { C + "ddlEstat", "Oberta" }, { C + "btnConsultar", "Consultar" } });
            var marcades = new Dictionary<string, string>();
            // Each pass ticks every chkConsulta box on the current page, one post per box, and
            // each post resends the ticks made before it.
            for (int pagina = 1; pagina <= 2; pagina++)
            {
                foreach (Match casella in Regex.Matches(lloc.Html, "name=\"([^\"]+chkConsulta)\""))
                {
                    marcades[casella.Groups[1].Value] = "on";
                    lloc.Post(new Dictionary<string, string>(marcades), casella.Groups[1].Value);
                }
                if (pagina == 1)
                {
                    // Paging carries page 1's ticks. marcades is then emptied, so the page 2 posts
                    // send only the boxes found on that page.
                    lloc.Post(new Dictionary<string, string>(marcades), "ctl00$MainContent$gwGridConsultar", "Page$2");
                    marcades.Clear();
                }
            }
            // Editar opens the detail of all the ticked rows.
            lloc.Post(new Dictionary<string, string>(marcades) { { C + "btnEditar", "Editar" } });
            lloc.Post(new Dictionary<string, string>(marcades), "ctl00$MainContent$gwGridDetall", "Page$2");
            // &#39; is how the apostrophes in the postback call appear in Html. One Select$0 and
            // no Select$1 means the second detail page holds one row: the 11 rows fill a first
            // page of 10 and leave 1.
            Assert.Contains("gwGridDetall&#39;,&#39;Select$0", lloc.Html);
            Assert.DoesNotContain("gwGridDetall&#39;,&#39;Select$1", lloc.Html);
        }
    
        [Fact]
        public void Autoritzar_LesPendentsSAutoritzenOEsRebutgenAmbElMotiu()
        {
            int a = DadesTests.NovaSolicitud("Dietes", 1, new DateTime(2026, 3, 2), 2);
            int b = DadesTests.NovaSolicitud("Dietes", 2, new DateTime(2026, 3, 2), 2);
            // a and b are sent for authorisation while oberta stays open. Only b's register number
            // is kept for the check below.
            int oberta = DadesTests.NovaSolicitud("Dietes", 3, new DateTime(2026, 3, 2), 2);
            BLSolicitud.UpdateEstatSolicitudAutoritzar(a);
            string registre = BLSolicitud.UpdateEstatSolicitudAutoritzar(b);
            lloc.Login("22222222C", "c2");
            lloc.Get("/Autoritzar.aspx");
            // The pending list shows register numbers, and the open request is expected to be
            // missing from it.
            Assert.Contains("<td>" + registre + "</td>", lloc.Html);
            Assert.DoesNotContain("<td>" + oberta + "</td>", lloc.Html);
            // Both Casella(a) calls read the same page, because they run before the post replaces
            // it.
            lloc.Post(new Dictionary<string, string> { { Casella(a), "on" } }, Casella(a));
            Lloc altre = new Lloc();
            altre.Login("22222222C", "c2");
            altre.Get("/Autoritzar.aspx");
            // altre is Soler again, in a separate session. Its press with no ticks must leave a
            // Pendent, which shows that lloc's tick stays with lloc.
            altre.Post(new Dictionary<string, string> { { C + "btnAutoritzar", "btnAutoritzar" } });
            Assert.Equal("Pendent", BLSolicitud.GetSolicitudId(a).SOLESTAT);

            // Marcar ticks the row and presses the button. a is expected to move to Abonament.
            Marcar(a, "btnAutoritzar", new Dictionary<string, string>());
            Assert.Equal("Abonament", BLSolicitud.GetSolicitudId(a).SOLESTAT);
            // Rejecting needs txtMotiu in the same post. b becomes Rebutjada with that text stored
            // in dbautoritzaciosolicitud, while a keeps its state.
            Marcar(b, "btnEnviar", new Dictionary<string, string> { { C + "txtMotiu", "Falta el tiquet" } });
            Assert.Equal("Rebutjada", BLSolicitud.GetSolicitudId(b).SOLESTAT);
            Assert.Equal("Abonament", BLSolicitud.GetSolicitudId(a).SOLESTAT);
            Assert.Equal("Falta el tiquet", BaseDades.Valor("SELECT autdescripciorebuig FROM dbautoritzaciosolicitud WHERE idsolicitud = " + b));

            // A search by Puig's DNI and 02/03/2026 is expected to list the open request too, with
            // the page containing disabled.
            lloc.Post(new Dictionary<string, string> { { C + "txtDNI", "11111111B" }, { C + "txtData", "02/03/2026" }, { C + "txtRegistre", "" }, { C + "btnCercar", "Cercar" } });
            Assert.Contains("<td>" + oberta + "</td>", lloc.Html);
            Assert.Contains("disabled", lloc.Html);
        }

        [Fact]
        public void Historics_CompteISumaPerTipologiaIDepartamentIExportacio()
        {
            int a = DadesTests.NovaSolicitud("Dietes", 10, new DateTime(2026, 3, 2), 2);
            int b = DadesTests.NovaSolicitud("Dietes", 5.5f, new DateTime(2026, 3, 2), 2);
            DadesTests.NovaSolicitud("Dietes", 1000, new DateTime(2026, 3, 2), 2);
            // a (10) and b (5.5) are closed today. The 1000 request stays open, so the totals
            // below leave it out.
            BaseDades.Valor("UPDATE dbsolicitud SET solestat = 'Tancada', soldatafi = now() WHERE idsolicitud IN (" + a + "," + b + ")");

            lloc.Login("22222222C", "c2");
            lloc.Get("/Historic.aspx");
            lloc.Post(new Dictionary<string, string> { { C + "ddlTipologia", "Dietes" }, { C + "txtDataInici", "" }, { C + "txtDataFi", "" }, { C + "btnCercar", "Cercar" } });
            // The row is expected to show a count of 2 and a total of 10 + 5.5 = 15,5, written
            // with a comma.
            Assert.Contains("<td>2</td><td>Dietes</td><td>15,5</td>", lloc.Html);
            // altraCerca is a 2020 range run by another session, to show that it does not replace
            // lloc's own search.
            var altraCerca = new Dictionary<string, string> { { C + "txtDataInici", "01/01/2020" }, { C + "txtDataFi", "02/01/2020" }, { C + "btnCercar", "Cercar" } };
            Lloc altre = new Lloc();
            altre.Login("22222222C", "c2");
            altre.Get("/Historic.aspx");
            altre.Post(new Dictionary<string, string>(altraCerca) { { C + "ddlTipologia", "" } });
            lloc.Post(new Dictionary<string, string>(), "ctl00$MainContent$gwGridHistoric", "Select$0");
            // ImageButton1 is an image button, so it is posted as click coordinates .x and .y.
            // After row 0 is selected, the export is expected to be DetallHistoric.xls listing a
            // and b.
            lloc.Post(new Dictionary<string, string> { { C + "ImageButton1.x", "1" }, { C + "ImageButton1.y", "1" } });
            Assert.Equal("DetallHistoric.xls", lloc.Resposta.Content.Headers.ContentDisposition.FileName);
            Assert.Contains("<td>" + a + "</td>", lloc.Html);
            Assert.Contains("<td>" + b + "</td>", lloc.Html);

            Lloc admin = new Lloc();
            admin.Login("00000000A", "admin");
            admin.Get("/Administrador/Historic.aspx");
            admin.Post(new Dictionary<string, string> { { C + "ddlDepartament", "Administració" }, { C + "txtDataInici", "" }, { C + "txtDataFi", "" }, { C + "btnCercar", "Cercar" } });
            // Administració is department 1, the one Puig belongs to, and shows the same 2 and
            // 15,5. The ó appears as &#243; in Html.
            Assert.Contains("<td>2</td><td>Administraci&#243;</td><td>15,5</td>", admin.Html);
            // altre signs in again, now as admin, before running the 2020 search in its own
            // session.
            altre.Login("00000000A", "admin");
            altre.Get("/Administrador/Historic.aspx");
            altre.Post(new Dictionary<string, string>(altraCerca) { { C + "ddlDepartament", "" } });
            admin.Post(new Dictionary<string, string>(), "ctl00$MainContent$gwGridHistoric", "Select$0");
            // admin's row 0 still comes from its own search, so the detail lists b.
            Assert.Contains("<td>" + b + "</td>", admin.Html);
        }
    
        [Fact]
        public void Usuaris_CercaPerRolIDniIFinestraDAlta()
        {
            lloc.Login("00000000A", "admin");
            lloc.Get("/Administrador/Usuari.aspx");
            // DropDownList3 set to 2 filters by role, keeping Soler and dropping Puig.
            lloc.Post(new Dictionary<string, string> { { C + "txtDNI", "" }, { C + "txtNom", "" }, { C + "DropDownList3", "2" }, { C + "btnCercar", "Cercar" } });
            Assert.Contains("<td>22222222C</td>", lloc.Html);
            Assert.DoesNotContain("<td>11111111B</td>", lloc.Html);
            lloc.Post(new Dictionary<string, string> { { C + "txtDNI", "11111111B" }, { C + "txtNom", "" }, { C + "DropDownList3", "" }, { C + "btnCercar", "Cercar" } });
            Assert.Contains("<td>11111111B</td>", lloc.Html);
            Assert.DoesNotContain("<td>22222222C</td>", lloc.Html);
            for (int i = 10; i < 20; i++)
            {
                // This adds ten users with DNIs 00000010X to 00000019X (i = 10 gives "000000" + 10
                // + "X"), so the full list needs a second page.
                BLUsuari.AfegirUsuari(new Usuari { usudni = "000000" + i + "X", usucognom = "Usuari " + i, email = "u@localhost", clau = "c", idRol = 1, idDepartament = 1 });
            }
            lloc.Post(new Dictionary<string, string> { { C + "txtDNI", "" }, { C + "txtNom", "" }, { C + "DropDownList3", "" }, { C + "btnCercar", "Cercar" } });
            lloc.Post(new Dictionary<string, string>(), "ctl00$MainContent$gwGridConsultar", "Page$2");
            // Soler is expected on page 2 of the unfiltered list.
            Assert.Contains("<td>22222222C</td>", lloc.Html);

            // The new-user panel starts hidden, and btnNou is expected to switch its display to
            // block.
            Assert.Contains("panelAltaUsuari').style.display='none'", lloc.Html);
            lloc.Post(new Dictionary<string, string> { { C + "btnNou", "Nou usuari" } });
            Assert.Contains("panelAltaUsuari').style.display='block'", lloc.Html);
        }

        [Fact]
        public void Departaments_AltaIEliminacio()
        {
            lloc.Login("00000000A", "admin");
            lloc.Get("/Administrador/GestioDepartament.aspx");
            lloc.Post(new Dictionary<string, string> { { C + "ddlDepartament", "" }, { C + "txtDepartament", "Compres" }, { C + "btnAlta", "Alta" } });
            // Compres is expected to get id 2, since the users here are in department 1.
            // GetDepartament gives 0 once Compres is deleted.
            Assert.Equal(2, new Dades.DADepartament().GetDepartament("Compres"));
            lloc.Get("/Administrador/GestioDepartament.aspx");
            // The delete picks Compres from the list and leaves txtDepartament empty.
            lloc.Post(new Dictionary<string, string> { { C + "ddlDepartament", "Compres" }, { C + "txtDepartament", "" }, { C + "btnEliminar", "Eliminar" } });
            Assert.Equal(0, new Dades.DADepartament().GetDepartament("Compres"));
        }

        [Fact]
        public void Calendari_LlistaElsFestiusDeLAnyIElsSeusTipus()
        {
            DateTime nadal = new DateTime(DateTime.Today.Year, 12, 25);
            // These are two holidays of the same type, on 25 and 26 December of the current year.
            BLCalendari.AfegirFestiu(nadal, "Nadal");
            BLCalendari.AfegirFestiu(nadal.AddDays(1), "Nadal");
            lloc.Login("00000000A", "admin");
            lloc.Get("/Administrador/GestioCalendari.aspx");
            // The type list is expected to show Nadal once even though two days use it, and to
            // show no Laborable.
            Assert.Single(Regex.Matches(lloc.Html, "<option value=\"Nadal\">"));
            Assert.DoesNotContain("Laborable", lloc.Html);
            // Each holiday is expected to be listed as its ca-ES short date, then " - ", then its
            // type.
            Assert.Contains(nadal.ToString("d", new CultureInfo("ca-ES")) + " - Nadal", lloc.Html);
        }

        [Fact]
        public void Alertes_RespondreUnaObertaLaTancaIEnviaElCorreu()
        {
            BLIncidencies.AfegirIncidencia(new clsIncidencies { idUsuari = 2, breudescripcio = "Error", descripcio = "No puc desar" });
            lloc.Login("00000000A", "admin");
            lloc.Get("/Alertes.aspx");
            // The incidence added with idUsuari 2 is expected to show Puig's DNI and name, and the
            // state Oberta.
            Assert.Contains("<td>11111111B</td><td>Puig</td><td>Error</td><td>Oberta</td>", lloc.Html);

            // cerca holds the empty filters that are sent along with each grid post.
            var cerca = new Dictionary<string, string> { { C + "txtIncidencia", "" }, { C + "DropDownList1", "" }, { C + "txtDataInici", "" }, { C + "txtDataFi", "" } };
            lloc.Post(cerca, "ctl00$MainContent$gwGridPendents", "Select$0");
            Assert.Contains("panelEnviarResposta').style.display='block'", lloc.Html);
            // The Guid makes the reply unique, so the mail check can tell it apart from files
            // other tests left in the same folder.
            string resposta = "Resposta " + Guid.NewGuid();
            lloc.Post(new Dictionary<string, string>(cerca) { { C + "txtDetallDes", "No puc desar" }, { C + "txtResposta", resposta }, { C + "btnEnviar", "Enviar" } });
            // The first incidence is expected to have id 1 and to be Tancada after the reply.
            Assert.Equal("Tancada", BLIncidencies.GetIncidenciesId(1).INCESTAT);
            // Every file in /tmp/gestiodespeses-correu/new is read, and one of them must hold the
            // reply and be addressed to puig@localhost.
            Assert.Contains(System.IO.Directory.GetFiles("/tmp/gestiodespeses-correu/new").Select(System.IO.File.ReadAllText), correu => correu.Contains(resposta) && correu.Contains("To: puig@localhost"));

            // Filtering by id 1, Tancada and a range from today to tomorrow finds the incidence,
            // while an Oberta search no longer does.
            lloc.Post(new Dictionary<string, string> { { C + "txtIncidencia", "1" }, { C + "DropDownList1", "Tancada" }, { C + "txtDataInici", DateTime.Today.ToString("dd/MM/yyyy") }, { C + "txtDataFi", DateTime.Today.AddDays(1).ToString("dd/MM/yyyy") }, { C + "btnCercar", "Cercar" } });
            Assert.Contains("<td>1</td><td>Error</td><td>Tancada</td>", lloc.Html);
            lloc.Post(new Dictionary<string, string> { { C + "txtIncidencia", "" }, { C + "DropDownList1", "Oberta" }, { C + "txtDataInici", "" }, { C + "txtDataFi", "" }, { C + "btnCercar", "Cercar" } });
            Assert.DoesNotContain("<td>Error</td>", lloc.Html);

            // Eleven more open incidences push an Avis row onto page 2 of the pending grid.
            for (int i = 0; i < 11; i++)
            {
                BLIncidencies.AfegirIncidencia(new clsIncidencies { idUsuari = 2, breudescripcio = "Avis", descripcio = "No puc desar" });
            }
            lloc.Get("/Alertes.aspx");
            lloc.Post(cerca, "ctl00$MainContent$gwGridPendents", "Page$2");
            Assert.Contains("<td>Avis</td>", lloc.Html);
        }

        [Fact]
        public void CanviarClau_LaNovaEntraILaVellaNo()
        {
            const string P = C + "ChangeUserPassword$ChangePasswordContainerID$";
            // canviar reopens the page each time and posts Puig's current key and the new key
            // twice. It returns the resulting page text.
            Func<string, string, string> canviar = (actual, nova) =>
            {
                lloc.Get("/Account/ChangePassword.aspx");
                return lloc.Post(new Dictionary<string, string> { { P + "UserName", "11111111B" }, { P + "CurrentPassword", actual }, { P + "NewPassword", nova }, { P + "ConfirmNewPassword", nova }, { P + "ChangePasswordPushButton", "Canviar la clau" } });
            };
            // A wrong current key shows no success part, and LoginUsuari with c1 still returns 2.
            Assert.DoesNotContain("SuccessContainerID", canviar("dolenta", "nova"));
            Assert.Equal(2, BLUsuari.LoginUsuari("11111111B", "c1"));

            // With the right key, the success part appears, and Continuar leads to
            // ChangePasswordSuccess.
            Assert.Contains("SuccessContainerID", canviar("c1", "nova"));
            lloc.Post(new Dictionary<string, string> { { C + "ChangeUserPassword$SuccessContainerID$ContinuePushButton", "Continuar" } });
            Assert.EndsWith("/Account/ChangePasswordSuccess.aspx", lloc.Url);
            // Fresh visitors check that nova now logs in and c1 no longer does.
            Lloc nou = new Lloc();
            nou.Login("11111111B", "nova");
            Assert.EndsWith("/Menu.aspx", nou.Url);
            Lloc vell = new Lloc();
            vell.Login("11111111B", "c1");
            Assert.EndsWith("/Account/Login.aspx", vell.Url);
        }
    }
}
