using System;
using Dades;
using Xunit;

namespace Tests
{
    public class DadesTests
    {
        public DadesTests()
        {
            BaseDades.Inicial();
        }

        [Fact]
        public void LoginUsuari_AmbLaClauBona_DonaElSeuId()
        {
            DAUsuari usuari = new DAUsuari();
            Assert.Equal(1, usuari.GetIdUsuari("00000000A"));
            Assert.Equal(1, usuari.LoginUsuari("00000000A", "admin"));
            Assert.Equal(0, usuari.LoginUsuari("00000000A", "dolenta"));
        }
    }
}
