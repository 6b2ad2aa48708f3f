/*
 * Mutable data object whose four private fields are each read and written through a public
 * property with no checks.
 */
using System;

namespace Entities
{
    public class Autoritzacio
    {
        private int _idautoritzacio;
        private String _autdescripciorebuig;
        /// <summary>
        /// A DateTime is a value type, so an instance that never sets autdatarebuig reports
        /// DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _autdatarebuig;
        private int _idsolicitud;

        public int idautoritzacio
        {
            get { return _idautoritzacio; }
            set { _idautoritzacio = value; }
        }

        public String autdescripciorebuig
        {
            get { return _autdescripciorebuig; }
            set { _autdescripciorebuig = value; }
        }

        public DateTime autdatarebuig
        {
            get { return _autdatarebuig; }
            set { _autdatarebuig = value; }
        }

        public int idsolicitud
        {
            get { return _idsolicitud; }
            set { _idsolicitud = value; }
        }
    }
}
