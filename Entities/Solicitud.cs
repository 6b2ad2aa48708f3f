/*
 * Mutable data object holding thirteen fields, each read and written through a public property
 * that stores the value unchanged, so nothing in this class enforces ranges or consistency between
 * fields.
 */
using System;

namespace Entities
{
    public class Solicitud
    {
        /// <summary>
        /// Nullable, unlike the other dates, so an unset dataAlta reads as null instead of
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? _dataAlta;
        private int _idSolicitud;
        private int _idTipologia;
        private int _idUsuari;
        private int _idCalendari;
        private string _descripcio;
        /// <summary>
        /// dataFi and dataDespesa are non-nullable and read as DateTime.MinValue when never
        /// assigned.
        /// </summary>
        private DateTime _dataFi;
        private string _numRegistre;
        /// <summary>
        /// A float keeps only about seven significant decimal digits, so amounts with more digits
        /// are stored rounded.
        /// </summary>
        private float _import;
        /// <summary>
        /// activa and estat are free strings; the class imposes no allowed set of values.
        /// </summary>
        private string _activa;
        private DateTime _dataDespesa;
        private string _estat;
        private string _arxiu;

        public int idSolicitud
        {
            get { return _idSolicitud; }
            set { _idSolicitud = value; }
        }

        public int idTipologia
        {
            get { return _idTipologia; }
            set { _idTipologia = value; }
        }

        public int idUsuari
        {
            get { return _idUsuari; }
            set { _idUsuari = value; }
        }

        public int idCalendari
        {
            get { return _idCalendari; }
            set { _idCalendari = value; }
        }

        public string descripcio
        {
            get { return _descripcio; }
            set { _descripcio = value; }
        }

        public DateTime dataFi
        {
            get { return _dataFi; }
            set { _dataFi = value; }
        }

        public string numRegistre
        {
            get { return _numRegistre; }
            set { _numRegistre = value; }
        }

        public float import
        {
            get { return _import; }
            set { _import = value; }
        }

        public string activa
        {
            get { return _activa; }
            set { _activa = value; }
        }

        public DateTime dataDespesa
        {
            get { return _dataDespesa; }
            set { _dataDespesa = value; }
        }

        public string estat
        {
            get { return _estat; }
            set { _estat = value; }
        }

        public string arxiu
        {
            get { return _arxiu; }
            set { _arxiu = value; }
        }

        /// <summary>
        /// The only virtual member, so a subclass may override how dataAlta is read or stored.
        /// </summary>
        public virtual DateTime? dataAlta
        {
            get { return _dataAlta; }
            set { _dataAlta = value; }
        }
    }
}
