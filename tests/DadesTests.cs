/*
 * Exercises the data access classes against the PostgreSQL test database, with each test starting
 * from the seed data. Helpers create typologies and requests through the same classes. Raw SQL
 * through BaseDades moves dates and states, so each query's filters can be checked against known
 * ids. Examples are 1000 for the first request and 4003 for the calendar id of a day that is not a
 * holiday.
 */
using System;
using System.Linq;
using Dades;
using Entities;
using GestioDespeses;
using Xunit;

namespace Tests
{
    /// <summary>les classes DA contra PostgreSQL; cada prova comença amb les dades inicials</summary>
    public class DadesTests
    {
        private readonly DASolicitud solicituds = new DASolicitud();

        /// <summary>
        /// xUnit builds a new instance for every test, so the reset runs before each one.
        /// </summary>
        public DadesTests()
        {
            BaseDades.Inicial();
        }

        /// <summary>
        /// Returns the id for a description, adding the description first when the lookup gives 0,
        /// so calling it twice with the same name adds no duplicate.
        /// </summary>
        public static int Tipologia(string descripcio)
        {
            DATipologia tipologia = new DATipologia();
            if (tipologia.GetIdTipologia(descripcio) == 0)
            {
                tipologia.Alta(descripcio);
            }
            return tipologia.GetIdTipologia(descripcio);
        }

        /// <summary>
        /// Builds a request for user 1 unless another user is given, using the calendar id of the
        /// expense date, arxiu set to N and empty extra strings, and returns the id that
        /// AfegirSolicitud gives.
        /// </summary>
        public static int NovaSolicitud(string tipologia, float import, DateTime dataDespesa, int usuari = 1)
        {
            Solicitud sol = new Solicitud
            {
                idCalendari = new DACalendari().GetIdCalendari(dataDespesa),
                idUsuari = usuari,
                idTipologia = Tipologia(tipologia),
                descripcio = "Despesa de " + tipologia,
                import = import,
                dataDespesa = dataDespesa,
                arxiu = "N"
            };
            return new DASolicitud().AfegirSolicitud(sol, "", "");
        }

        /// <summary>
        /// After the reset, ids start at 1000 and grow by one. A new request is Oberta, dated
        /// today, and for a day that is not a holiday it is linked to calendar id 4003, while id
        /// 999 does not exist.
        /// </summary>
        [Fact]
        public void AfegirSolicitud_ElPrimerIdEs1000_IEsLlegeixAmbGetSolicitudId()
        {
            int id = NovaSolicitud("Dietes", 12.5f, new DateTime(2026, 3, 2));
            Assert.Equal(1000, id);
            Assert.Equal(1001, NovaSolicitud("Dietes", 1, new DateTime(2026, 3, 2)));

            DBSOLICITUD sol = solicituds.GetSolicitudId(id);
            Assert.Equal("Oberta", sol.SOLESTAT);
            Assert.Equal(12.5f, sol.SOLIMPORT);
            Assert.Equal(new DateTime(2026, 3, 2), sol.SOLDATADESPESA);
            Assert.Equal(DateTime.Today, sol.SOLDATAALTA);
            Assert.Equal(4003, sol.IDCALENDARI);
            Assert.True(solicituds.Existeix(id));
            Assert.False(solicituds.Existeix(999));
            Assert.Equal("Dietes", new DATipologia().GetDescripcioTipologia(solicituds.GetSolicitudsEditar(id).Single().IDTIPOLOGIA));
        }

        /// <summary>
        /// Walks one request through its states. An open request gives 0 from
        /// GetSolicitudIdNoOberta. Authorizing returns today's short date text followed by the id,
        /// such as the date then 1000, and lists the request as pending. UpdateEstatSolicitud then
        /// moves it to Abonament and off that list.
        /// </summary>
        [Fact]
        public void EstatsDeLaSolicitud_PendentAbonamentAnuladaIModificada()
        {
            int id = NovaSolicitud("Dietes", 10, new DateTime(2026, 3, 2));
            Assert.Equal(0, solicituds.GetSolicitudIdNoOberta(id));

            Assert.Equal(DateTime.Now.ToShortDateString() + id, solicituds.UpdateEstatSolicitudAutoritzar(id));
            Assert.Equal(id, solicituds.GetSolicitudsPendentsAutoritzar().Single().IDSOLICITUD);
            Assert.Equal(id, solicituds.GetSolicitudIdNoOberta(id));
            Assert.Equal(0, solicituds.GetSolicitudIdPendent(id));

            Assert.Equal(1, solicituds.UpdateEstatSolicitud(id));
            Assert.Equal("Abonament", solicituds.GetSolicitudId(id).SOLESTAT);
            Assert.Empty(solicituds.GetSolicitudsPendentsAutoritzar());

            // Rejecting with a motive makes GetSolicitudIdNoOberta give 0 again.
            Assert.Equal(1, solicituds.UpdateEstatSolicitudRebutjar(id, "motiu"));
            Assert.Equal(0, solicituds.GetSolicitudIdNoOberta(id));

            // Elimination keeps the row, which reads back as Anulada with SOLACTIVA N.
            solicituds.EliminarSolicitud(id);
            DBSOLICITUD anulada = solicituds.GetSolicitudId(id);
            Assert.Equal("Anulada", anulada.SOLESTAT);
            Assert.Equal("N", anulada.SOLACTIVA);

            // A full update sets the request back to Oberta, replaces the description, amount and
            // expense date, and fills SOLMODIFICACIO.
            solicituds.UpdateSolicitud(new Solicitud { idSolicitud = id, idTipologia = Tipologia("Viatges"), idCalendari = 4003, descripcio = "Tren", import = 33, dataDespesa = new DateTime(2026, 4, 1), arxiu = "S" });
            DBSOLICITUD modificada = solicituds.GetSolicitudId(id);
            Assert.Equal("Oberta", modificada.SOLESTAT);
            Assert.Equal("Tren", modificada.SOLDESCRIPCIO);
            Assert.Equal(33f, modificada.SOLIMPORT);
            Assert.Equal(new DateTime(2026, 4, 1), modificada.SOLDATADESPESA);
            Assert.NotNull(modificada.SOLMODIFICACIO);
        }

        /// <summary>
        /// GetAllSolicituds takes a user, id text, registration date and state, and an empty string
        /// or null leaves that filter out.
        /// </summary>
        [Fact]
        public void GetAllSolicituds_CadaCombinacioDeFiltres()
        {
            int a = NovaSolicitud("Dietes", 1, new DateTime(2026, 3, 2));
            int b = NovaSolicitud("Dietes", 2, new DateTime(2026, 3, 3));
            solicituds.UpdateEstatSolicitudAutoritzar(b);
            // SQL moves request a to a January registration date and b is authorized, so the date
            // and state filters split them. Because b's registration date is today, b combined
            // with January gives nothing.
            BaseDades.Valor("UPDATE dbsolicitud SET soldataalta = date '2026-01-15' WHERE idsolicitud = " + a);
            DateTime gener = new DateTime(2026, 1, 15);

            Assert.Equal(new[] { a }, solicituds.GetAllSolicituds(1, a.ToString(), null, "").Select(s => s.IDSOLICITUD));
            Assert.Equal(new[] { a }, solicituds.GetAllSolicituds(1, "", gener, "Oberta").Select(s => s.IDSOLICITUD));
            Assert.Equal(new[] { b }, solicituds.GetAllSolicituds(1, "", null, "Pendent").Select(s => s.IDSOLICITUD));
            Assert.Empty(solicituds.GetAllSolicituds(1, b.ToString(), gener, "Pendent"));
            Assert.Equal(new[] { b }, solicituds.GetAllSolicituds(1, b.ToString(), DateTime.Today, "Pendent").Select(s => s.IDSOLICITUD));
            Assert.Equal(new[] { a }, solicituds.GetAllSolicituds(1, "", gener, "").Select(s => s.IDSOLICITUD));
            Assert.Empty(solicituds.GetAllSolicituds(1, a.ToString(), null, "Pendent"));
            Assert.Equal(new[] { a }, solicituds.GetAllSolicituds(1, a.ToString(), gener, "").Select(s => s.IDSOLICITUD));
            // User 2 owns no requests, so even a valid id gives nothing, while the unfiltered
            // variant returns both of user 1's requests.
            Assert.Empty(solicituds.GetAllSolicituds(2, a.ToString(), null, ""));
            Assert.Equal(2, solicituds.GetAllSolicitudsSenseFiltre(1).Count);
        }

        /// <summary>
        /// Filters by the DNI of the seed user, by expense date (a on 2 March, b on 3 March) and by
        /// the registre string that authorization returned. With no date and an empty registre,
        /// both requests come back in id order.
        /// </summary>
        [Fact]
        public void GetSolicitudsAutoritzarConsultar_PerDniDataIRegistre()
        {
            int a = NovaSolicitud("Dietes", 1, new DateTime(2026, 3, 2));
            int b = NovaSolicitud("Dietes", 2, new DateTime(2026, 3, 3));
            string registre = solicituds.UpdateEstatSolicitudAutoritzar(b);

            Assert.Equal(new[] { a, b }, solicituds.GetSolicitudsAutoritzarConsultar(null, "00000000A", "").Select(s => s.IDSOLICITUD));
            Assert.Equal(new[] { b }, solicituds.GetSolicitudsAutoritzarConsultar(new DateTime(2026, 3, 3), "00000000A", "").Select(s => s.IDSOLICITUD));
            Assert.Equal(new[] { b }, solicituds.GetSolicitudsAutoritzarConsultar(new DateTime(2026, 3, 3), "00000000A", registre).Select(s => s.IDSOLICITUD));
            Assert.Empty(solicituds.GetSolicitudsAutoritzarConsultar(new DateTime(2026, 3, 2), "00000000A", registre));
            Assert.Equal(new[] { b }, solicituds.GetSolicitudsAutoritzarConsultar(null, "00000000A", registre).Select(s => s.IDSOLICITUD));
            // A DNI with no user gives an empty result.
            Assert.Empty(solicituds.GetSolicitudsAutoritzarConsultar(null, "11111111B", ""));
        }

        /// <summary>
        /// SQL closes three requests with end date 1 May 2026, while a fourth Dietes request of
        /// 1000 stays open and never counts. For closed Dietes this gives 2 requests and 10.5 + 4 =
        /// 14.5.
        /// </summary>
        [Fact]
        public void DAHistoric_CompteISumaDeLesTancades()
        {
            int a = NovaSolicitud("Dietes", 10.5f, new DateTime(2026, 3, 2));
            int b = NovaSolicitud("Dietes", 4, new DateTime(2026, 3, 3));
            int c = NovaSolicitud("Viatges", 100, new DateTime(2026, 3, 3));
            NovaSolicitud("Dietes", 1000, new DateTime(2026, 3, 3));
            BaseDades.Valor("UPDATE dbsolicitud SET solestat = 'Tancada', soldatafi = date '2026-05-01' WHERE idsolicitud IN (" + a + "," + b + "," + c + ")");
            // Request a gets a different description before the queries, and
            // GetSolicituds("Dietes") is then expected to return b.
            BaseDades.Valor("UPDATE dbsolicitud SET soldescripcio = 'Dinar' WHERE idsolicitud = " + a);
            DAHistoric historic = new DAHistoric();
            // With an empty typology, the window from yesterday to 31 May 2026 counts all three
            // closed requests, 10.5 + 4 + 100 = 114.5. Ending the window on 30 April leaves no
            // Dietes, and an unknown typology sums to 0.
            DateTime inici = DateTime.Today.AddDays(-1), fi = new DateTime(2026, 5, 31);

            Assert.Equal(2, historic.GetHistoricQuantitat("Dietes", null, null));
            Assert.Equal(14.5f, historic.GetHistoricImport("Dietes", null, null));
            Assert.Equal(new[] { a, b }, historic.GetHistoricLlista("Dietes", null, null).Select(s => s.IDSOLICITUD));
            Assert.Equal(b, historic.GetSolicituds("Dietes"));
            Assert.Equal(c, historic.GetSolicitudsHistoric(c).Single().IDSOLICITUD);

            Assert.Equal(3, historic.GetHistoricQuantitat("", inici, fi));
            Assert.Equal(114.5f, historic.GetHistoricImport("", inici, fi));
            Assert.Equal(1, historic.GetHistoricQuantitat("Viatges", inici, fi));
            Assert.Equal(new[] { c }, historic.GetHistoricLlista("Viatges", inici, fi).Select(s => s.IDSOLICITUD));
            Assert.Equal(0, historic.GetHistoricQuantitat("Dietes", inici, new DateTime(2026, 4, 30)));
            Assert.Equal(0f, historic.GetHistoricImport("Altres", null, null));
        }

        /// <summary>
        /// Adding a holiday creates calendar id 4004, which GetIdCalendari and IsFestiu return for
        /// that day. Other days give 4003 from GetIdCalendari and 0 from IsFestiu, and removing
        /// 4004 leaves no holidays.
        /// </summary>
        [Fact]
        public void DACalendari_UnFestiuTeElSeuIdIElsAltresDies4003()
        {
            DACalendari calendari = new DACalendari();
            DateTime nadal = new DateTime(2026, 12, 25);
            calendari.AfegirFestiu(nadal, "Nadal");

            Assert.Equal(4004, calendari.GetIdCalendari(nadal));
            Assert.Equal(4004, calendari.IsFestiu(nadal));
            Assert.Equal("Nadal", calendari.GetDescripcioCalendari(nadal));
            Assert.Equal(4003, calendari.GetIdCalendari(new DateTime(2026, 12, 24)));
            Assert.Equal(0, calendari.IsFestiu(new DateTime(2026, 12, 24)));
            Assert.Equal(nadal, calendari.GetFestius().Single().CALDIESFESTIUS);

            calendari.EliminarFestiu(4004);
            Assert.Empty(calendari.GetFestius());
        }

        /// <summary>
        /// The first typology after the reset gets id 1. Renaming makes the old name give 0, and
        /// after elimination the id's description reads as an empty string.
        /// </summary>
        [Fact]
        public void DATipologia_AltaModificacioIEliminacio()
        {
            DATipologia tipologia = new DATipologia();
            tipologia.Alta("Dietes");
            int id = tipologia.GetIdTipologia("Dietes");
            Assert.Equal(1, id);

            tipologia.Modificar("Dietes", "Menjars");
            Assert.Equal("Menjars", tipologia.GetDescripcioTipologia(id));
            Assert.Equal(0, tipologia.GetIdTipologia("Dietes"));

            tipologia.Eliminar("Menjars");
            Assert.Equal("", tipologia.GetDescripcioTipologia(id));
        }

        /// <summary>
        /// A new department is expected to get id 2, and after elimination its name looks up as 0.
        /// </summary>
        [Fact]
        public void DADepartament_AltaIEliminacio()
        {
            DADepartament departament = new DADepartament();
            departament.Alta("Compres");
            Assert.Equal(2, departament.GetDepartament("Compres"));
            Assert.Equal("Compres", departament.GetDescripcioDepartament(2));

            departament.Eliminar("Compres");
            Assert.Equal(0, departament.GetDepartament("Compres"));
        }

        /// <summary>
        /// A new incidence is stored as Oberta and can be read back by its id, and idInci gives 2
        /// once one incidence exists.
        /// </summary>
        [Fact]
        public void DAIncidencies_AfegirILlistarLesObertes()
        {
            DAIncidencies incidencies = new DAIncidencies();
            incidencies.AfegirIncidencia(new clsIncidencies { idUsuari = 1, breudescripcio = "Error", descripcio = "No puc desar" });

            DBINCIDENCIES oberta = incidencies.GetAll().Single();
            Assert.Equal("Oberta", oberta.INCESTAT);
            Assert.Equal("No puc desar", incidencies.GetIncidenciesId(oberta.IDINCIDENCIA).INCDESCRIPCIO);
            Assert.Equal(2, incidencies.idInci());
        }

        /// <summary>
        /// The stored name keeps only the file name of the given path, and the bytes round-trip
        /// exactly, including 255. An update replaces them, and DeleteById leaves no file for the
        /// request.
        /// </summary>
        [Fact]
        public void DAArxiu_DesaLlegeixActualitzaIEsborraElsBytes()
        {
            int id = NovaSolicitud("Dietes", 1, new DateTime(2026, 3, 2));
            DAArxiu arxius = new DAArxiu();
            arxius.AfegirArxiu(id, "/tmp/factura.pdf", 3, new byte[] { 1, 2, 255 });

            DBARXIUSOLICITUD arxiu = arxius.GetByArxiu(id).Single();
            Assert.Equal("factura.pdf", arxiu.ARXNOM);
            Assert.Equal(new byte[] { 1, 2, 255 }, arxiu.ARXIU);
            Assert.True(arxius.ExisteixArxiu(id));

            arxius.ActualitzarArxiu(id, "rebut.png", 1, new byte[] { 7 });
            Assert.Equal(new byte[] { 7 }, arxius.GetByArxiu(id).Single().ARXIU);

            arxius.DeleteById(id);
            Assert.False(arxius.ExisteixArxiu(id));
        }

        /// <summary>
        /// The motive is read with raw SQL from authorization row 1 of the request, and idAuto
        /// gives 2 afterwards.
        /// </summary>
        [Fact]
        public void DAAutoritzacio_AfegirRebuigDesaElMotiu()
        {
            int id = NovaSolicitud("Dietes", 1, new DateTime(2026, 3, 2));
            DAAutoritzacio autoritzacio = new DAAutoritzacio();
            autoritzacio.AfegirRebuig(id, "Sense factura");

            Assert.Equal("Sense factura", BaseDades.Valor("SELECT autdescripciorebuig FROM dbautoritzaciosolicitud WHERE idautoritzacio = 1 AND idsolicitud = " + id));
            Assert.Equal(2, autoritzacio.idAuto());
        }

        /// <summary>
        /// LoginUsuari returns the user id: 1 for the seed user with the right key and 0 for a
        /// wrong one. The seed user's role is Administrador, and Responsable has role id 2.
        /// </summary>
        [Fact]
        public void DAUsuariIDARol_LoginRolINavegacio()
        {
            DAUsuari usuari = new DAUsuari();
            Assert.Equal(1, usuari.LoginUsuari("00000000A", "admin"));
            Assert.Equal(0, usuari.LoginUsuari("00000000A", "dolenta"));
            Assert.Equal("Administrador", new DARol().GetUsuariRol("00000000A"));
            Assert.Equal(2, new DARol().GetRol("Responsable"));
        }

        /// <summary>
        /// A second user gets id 2, its mail is found by that id, and GetDniUsuari finds the owner
        /// of a request. Updating with role 2 makes the role read as Responsable.
        /// </summary>
        [Fact]
        public void DAUsuari_AltaModificacioIEliminacio()
        {
            DAUsuari usuari = new DAUsuari();
            usuari.AfegirUsuari(new Usuari { usudni = "11111111B", usucognom = "Puig", email = "puig@localhost", clau = "c1", idRol = 1, idDepartament = 1 });
            Assert.Equal(2, usuari.GetIdUsuari("11111111B"));
            Assert.Equal("puig@localhost", usuari.GetMail(2));
            int id = NovaSolicitud("Dietes", 1, new DateTime(2026, 3, 2), 2);
            Assert.Equal("11111111B", usuari.GetDniUsuari(id).Single().USUDNI);

            usuari.UpdateUsuari(new Usuari { idUsuari = 2, usudni = "11111111B", usucognom = "Puig i Soler", email = "p@localhost", clau = "c2", idRol = 2, idDepartament = 1 });
            DBUSUARI editat = usuari.GetEditarUsuari("11111111B").Single();
            Assert.Equal("Puig i Soler", editat.USUCOGNOM);
            Assert.Equal("Responsable", new DARol().GetUsuariRol("11111111B"));

            // Raw SQL deletes every request first, so no dbsolicitud row still points at the user
            // when EliminarUsuari runs.
            BaseDades.Valor("DELETE FROM dbsolicitud");
            usuari.EliminarUsuari("11111111B");
            Assert.Equal(0, usuari.GetIdUsuari("11111111B"));
        }
    }
}
