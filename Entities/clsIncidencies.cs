/*
 * Mutable data object of ten fields, each reached through a public property that copies the value
 * in or out without checks.
 */
using System;

namespace Entities
{
    public class clsIncidencies
    {
        private int _idIncidencia;
        /// <summary>
        /// idUsuari defaults to 0 when unset; nom and email sit beside it as separate strings and
        /// are not filled from it here.
        /// </summary>
        private int _idUsuari;
        private string _nom;
        private string _email;
        private string _breudescripcio;
        private string _descripcio;
        private string _resposta;
        /// <summary>
        /// estat and resposta are unconstrained strings that stay null until assigned.
        /// </summary>
        private string _estat;
        /// <summary>
        /// Non-nullable dates: an unset dataFi or dataAlta reads as DateTime.MinValue, so this
        /// class cannot hold a null end date.
        /// </summary>
        private DateTime _dataFi;
        private DateTime _dataAlta;

        public int idIncidencia
        {
            get { return _idIncidencia; }
            set { _idIncidencia = value; }
        }

        public int idUsuari
        {
            get { return _idUsuari; }
            set { _idUsuari = value; }
        }

        public string nom
        {
            get { return _nom; }
            set { _nom = value; }
        }

        public string email
        {
            get { return _email; }
            set { _email = value; }
        }

        public string breudescripcio
        {
            get { return _breudescripcio; }
            set { _breudescripcio = value; }
        }

        public string descripcio
        {
            get { return _descripcio; }
            set { _descripcio = value; }
        }

        public string resposta
        {
            get { return _resposta; }
            set { _resposta = value; }
        }

        public string estat
        {
            get { return _estat; }
            set { _estat = value; }
        }

        public DateTime dataFi
        {
            get { return _dataFi; }
            set { _dataFi = value; }
        }

        public DateTime dataAlta
        {
            get { return _dataAlta; }
            set { _dataAlta = value; }
        }
    }
}
