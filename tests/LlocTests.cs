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
        private const string C = Lloc.Camp;
        private readonly Lloc lloc = new Lloc();

        public LlocTests()
        {
            BaseDades.Inicial();
            DadesTests.Tipologia("Dietes");
            BLUsuari.AfegirUsuari(new Usuari { usudni = "11111111B", usucognom = "Puig", email = "puig@localhost", clau = "c1", idRol = 1, idDepartament = 1 });
        }

        private string NovaSolicitud(string boto, string descripcio)
        {
            lloc.Get("/Menu.aspx");
            return lloc.Post(new Dictionary<string, string> { { C + "txtImport", "12,5" }, { C + "txtData", "05/03/2026" }, { C + "DropDownList1", "Dietes" }, { C + "txtDescipcio", descripcio }, { C + boto, boto } },
                fitxer: "factura.pdf", contingut: new byte[] { 37, 80, 68, 70 });
        }

        /// <summary>el nom de la casella chkConsulta de la fila d'una sol·licitud</summary>
        private string Casella(int solicitud)
        {
            return Regex.Match(lloc.Html, "name=\"([^\"]+chkConsulta)\"[^>]*/>\\s*</td><td>" + solicitud + "</td>").Groups[1].Value;
        }

        [Fact]
        public void Login_AmbLaClauBonaVaAlMenuIAmbUnaDolentaTornaAlLogin()
        {
            lloc.Login("11111111B", "c1");
            Assert.EndsWith("/Menu.aspx", lloc.Url);
            Assert.Contains("puig@localhost", lloc.Html);
            Assert.Contains("href=\"/Consultar.aspx\"", lloc.Html);
            Assert.DoesNotContain("href=\"/Autoritzar.aspx\"", lloc.Html);

            Lloc altre = new Lloc();
            altre.Login("11111111B", "dolenta");
            Assert.EndsWith("/Account/Login.aspx", altre.Url);
        }

        [Fact]
        public void SenseSessio_VaAlLoginIUnaPaginaDAltreRol_AlMenu()
        {
            lloc.Get("/Consultar.aspx");
            Assert.EndsWith("/Account/Login.aspx", lloc.Url);

            lloc.Login("11111111B", "c1");
            lloc.Get("/Autoritzar.aspx");
            Assert.EndsWith("/Menu.aspx", lloc.Url);
            lloc.Get("/Configuracio.aspx");
            Assert.EndsWith("/Menu.aspx", lloc.Url);
        }

        [Fact]
        public void Sortir_TancaLaSessio()
        {
            lloc.Login("00000000A", "admin");
            Assert.Contains("href=\"/Alertes.aspx\"", lloc.Html);
            lloc.Post(new Dictionary<string, string>(), "ctl00$LinkButton1");
            Assert.EndsWith("/Account/Login.aspx", lloc.Url);
            lloc.Get("/Menu.aspx");
            Assert.EndsWith("/Account/Login.aspx", lloc.Url);
        }

        [Fact]
        public void GuardarISolicitarAutoritzacio_IEsTrobaAConsultar()
        {
            lloc.Login("11111111B", "c1");
            Assert.Contains("alert('Sol·licitud creada amb el número 1000')", NovaSolicitud("btnGuardar", "Dinar"));
            Assert.Contains("factura.pdf", BLArxiu.GetByArxiu(1000).Single().ARXNOM);
            string registre = DateTime.Now.ToString("d", new CultureInfo("ca-ES")) + "1001";
            Assert.Contains("alert('Sol·licitud 1001 enviada correctament amb el número de registre " + registre + "')", NovaSolicitud("btnAutoritzar", "Taxi"));

            lloc.Get("/Consultar.aspx");
            lloc.Post(new Dictionary<string, string> { { C + "txtSolicitud", "1001" }, { C + "txtData", "" }, { C + "ddlEstat", "Pendent" }, { C + "btnConsultar", "Consultar" } });
            Assert.Contains("<td>1001</td>", lloc.Html);
            Assert.Contains("<td>" + registre + "</td>", lloc.Html);
            Assert.DoesNotContain("<td>1000</td>", lloc.Html);
            lloc.Post(new Dictionary<string, string> { { C + "txtSolicitud", "" }, { C + "txtData", DateTime.Today.ToString("dd/MM/yyyy") }, { C + "ddlEstat", "" }, { C + "btnConsultar", "Consultar" } });
            Assert.Contains("<td>1000</td>", lloc.Html);
            Assert.Contains("<td>1001</td>", lloc.Html);
        }

        [Fact]
        public void Consultar_ObreLaSeleccionadaDesDelDetallIAnulaLes()
        {
            lloc.Login("11111111B", "c1");
            NovaSolicitud("btnGuardar", "Dinar");
            NovaSolicitud("btnGuardar", "Sopar");
            lloc.Get("/Consultar.aspx");
            lloc.Post(new Dictionary<string, string> { { C + "txtSolicitud", "" }, { C + "txtData", "" }, { C + "ddlEstat", "Oberta" }, { C + "btnConsultar", "Consultar" } });
            string fila = Casella(1001);
            lloc.Post(new Dictionary<string, string> { { fila, "on" } }, fila);
            lloc.Post(new Dictionary<string, string> { { fila, "on" }, { C + "btnEditar", "Editar" } });
            Assert.Contains("Select$0", lloc.Html);

            lloc.Post(new Dictionary<string, string> { { fila, "on" } }, "ctl00$MainContent$gwGridDetall", "Select$0");
            Assert.EndsWith("/Menu.aspx?id=1001", lloc.Url);
            Assert.Contains("value=\"5/3/2026\"", lloc.Html);
            Assert.Contains("Sopar", lloc.Html);

            lloc.Get("/Consultar.aspx");
            lloc.Post(new Dictionary<string, string> { { C + "txtSolicitud", "1001" }, { C + "txtData", "" }, { C + "ddlEstat", "" }, { C + "btnConsultar", "Consultar" } });
            fila = Casella(1001);
            lloc.Post(new Dictionary<string, string> { { fila, "on" } }, fila);
            lloc.Post(new Dictionary<string, string> { { fila, "on" }, { C + "btnGridEliminar", "Anul·lar" } });
            Assert.Equal("Anulada", BLSolicitud.GetSolicitudId(1001).SOLESTAT);
            Assert.Equal("Oberta", BLSolicitud.GetSolicitudId(1000).SOLESTAT);
        }
    }
}
