/*
 * Calls Negoci methods directly against the database, with no pages. The tests cover request
 * lookups by DNI, rejecting with a reason, per-department historic counts, sums and lists, and
 * closing an incidence with a reply mail. Each test starts from BaseDades.Inicial, adds the
 * Compres department and puts Puig in idDepartament 2. Requests made with last argument 2 count
 * under Compres, and those made with 1 count under Administració.
 */
using System;
using System.IO;
using System.Linq;
using Dades;
using Entities;
using Negoci;
using Xunit;

namespace Tests
{
    /// <summary>el que la capa de negoci afegeix a les classes DA</summary>
    public class NegociTests
    {
        public NegociTests()
        {
            BaseDades.Inicial();
            // Compres is added first. LlocTests expects a newly added Compres to get id 2, the
            // idDepartament Puig is given here.
            BLDepartament.Alta("Compres");
            BLUsuari.AfegirUsuari(new Usuari { usudni = "11111111B", usucognom = "Puig", email = "puig@localhost", clau = "c1", idRol = 1, idDepartament = 2 });
        }

        [Fact]
        public void GetAllSolicituds_BuscaLUsuariPelSeuDni()
        {
            int meva = DadesTests.NovaSolicitud("Dietes", 1, new DateTime(2026, 3, 2), 2);
            // Only the request made with 2 is expected to belong to 11111111B, since the other
            // uses 1.
            DadesTests.NovaSolicitud("Dietes", 2, new DateTime(2026, 3, 2), 1);

            // With an empty date text, null and Oberta as filters, only that request comes back.
            // An unknown DNI gives an empty list.
            Assert.Equal(new[] { meva }, BLSolicitud.GetAllSolicituds("11111111B", "", null, "Oberta").Select(s => s.IDSOLICITUD));
            Assert.Equal(new[] { meva }, BLSolicitud.GetAllSolicitudsSenseFiltre("11111111B").Select(s => s.IDSOLICITUD));
            Assert.Empty(BLSolicitud.GetAllSolicitudsSenseFiltre("99999999Z"));
        }

        [Fact]
        public void UpdateEstatSolicitudRebutjar_DesaElMotiu()
        {
            int id = DadesTests.NovaSolicitud("Dietes", 1, new DateTime(2026, 3, 2), 2);
            // The request is sent first, so it is pending when it is rejected.
            BLSolicitud.UpdateEstatSolicitudAutoritzar(id);

            // The call is expected to return 1 and to store the reason in dbautoritzaciosolicitud.
            Assert.Equal(1, BLSolicitud.UpdateEstatSolicitudRebutjar(id, "Falta la factura"));
            Assert.Equal("Rebutjada", BLSolicitud.GetSolicitudId(id).SOLESTAT);
            Assert.Equal("Falta la factura", BaseDades.Valor("SELECT autdescripciorebuig FROM dbautoritzaciosolicitud WHERE idsolicitud = " + id));
        }

        [Fact]
        public void HistoricPerDepartament_CompteSumaILlista()
        {
            int a = DadesTests.NovaSolicitud("Dietes", 10, new DateTime(2026, 3, 2), 2);
            int b = DadesTests.NovaSolicitud("Viatges", 5.5f, new DateTime(2026, 3, 2), 2);
            int c = DadesTests.NovaSolicitud("Dietes", 100, new DateTime(2026, 3, 2), 1);
            DadesTests.NovaSolicitud("Dietes", 1000, new DateTime(2026, 3, 2), 2);
            // a (10, Dietes) and b (5.5, Viatges) belong to Compres and c (100) to Administració.
            // All three are closed on 2026-05-01, and the fourth stays open.
            BaseDades.Valor("UPDATE dbsolicitud SET solestat = 'Tancada', soldatafi = date '2026-05-01' WHERE idsolicitud IN (" + a + "," + b + "," + c + ")");
            DateTime inici = DateTime.Today.AddDays(-1), fi = new DateTime(2026, 5, 31);

            // Compres with no dates gives 2 requests totalling 15.5, listed in the order a, b.
            Assert.Equal(2, BLConsultaHistoric.GetHistoricQuantitatAdmin("Compres", null, null));
            Assert.Equal(15.5f, BLConsultaHistoric.GetHistoricImportAdmin("Compres", null, null));
            Assert.Equal(new[] { a, b }, BLConsultaHistoric.GetHistoricLlistatAdmin("Compres", null, null).Select(s => s.IDSOLICITUD));
            // All departments from yesterday to 2026-05-31 give 3 requests totalling 10 + 5.5 +
            // 100 = 115.5.
            Assert.Equal(3, BLConsultaHistoric.GetHistoricQuantitatAdmin("", inici, fi));
            Assert.Equal(115.5f, BLConsultaHistoric.GetHistoricImportAdmin("", inici, fi));
            Assert.Equal(new[] { c }, BLConsultaHistoric.GetHistoricLlistatAdmin("Administració", inici, fi).Select(s => s.IDSOLICITUD));
            // An end date of 2026-04-30, the day before the closing date, is expected to give 0.
            // An empty department with no dates also gives 0.
            Assert.Equal(0, BLConsultaHistoric.GetHistoricQuantitatAdmin("Compres", inici, new DateTime(2026, 4, 30)));
            Assert.Equal(0, BLConsultaHistoric.GetHistoricQuantitatAdmin("", null, null));
        }

        [Fact]
        public void ActualitzarIncidencia_LaTancaIEnviaLaRespostaPerCorreu()
        {
            BLIncidencies.AfegirIncidencia(new clsIncidencies { idUsuari = 2, breudescripcio = "Error", descripcio = "No puc desar" });
            // Single fails unless exactly one incidence exists.
            var incidencia = BLIncidencies.GetAll().Single();
            string resposta = "Resposta " + Guid.NewGuid();

            // The update passes the id and INCALTA read back from GetAll, plus the reply.
            BLIncidencies.ActualitzarIncidencia(new clsIncidencies { idIncidencia = incidencia.IDINCIDENCIA, idUsuari = 2, nom = "Puig", breudescripcio = "Error", descripcio = "No puc desar", resposta = resposta, dataAlta = incidencia.INCALTA });

            Assert.Equal("Tancada", BLIncidencies.GetIncidenciesId(incidencia.IDINCIDENCIA).INCESTAT);
            // Once the incidence is Tancada, it is expected to drop out of GetAll.
            Assert.Empty(BLIncidencies.GetAll());
            // Single requires exactly one mail file holding this reply, and that mail must go to
            // puig@localhost and quote the description.
            string correu = Directory.GetFiles("/tmp/gestiodespeses-correu/new").Select(File.ReadAllText).Single(text => text.Contains(resposta));
            Assert.Contains("To: puig@localhost", correu);
            Assert.Contains("No puc desar", correu);
        }
    }
}
