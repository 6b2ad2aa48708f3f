/*
 * Mutable data object of twelve fields, each exposed by a public property that reads or writes the
 * field directly without checks or conversion.
 */
using System;

namespace Entities
{
    public class Usuari
    {
        private int _idUsuari;
        /// <summary>
        /// idDepartament and idRol are plain ints that default to 0 when unset; nothing here checks
        /// them against other records.
        /// </summary>
        private int _idDepartament;
        private int _idRol;
        private string _usudni;
        private string _usucognom;
        private string _email;
        /// <summary>
        /// Both dates are non-nullable, so an unset dataAlta or dataBaixa reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _dataAlta;
        private DateTime _dataBaixa;
        /// <summary>
        /// clau, pregunta and resposta are stored and returned exactly as assigned, with no
        /// transformation inside this class.
        /// </summary>
        private string _clau;
        private string _pregunta;
        private string _resposta;
        /// <summary>
        /// telefon is a string, so leading zeros and symbols such as '+' are kept as given.
        /// </summary>
        private string _telefon;

        public int idUsuari
        {
            get { return _idUsuari ; }
            set { _idUsuari = value; }
        }

        public int idDepartament
        {
            get { return _idDepartament; }
            set { _idDepartament = value; }
        }

        public int idRol
        {
            get { return _idRol; }
            set { _idRol = value; }
        }

        public string usudni
        {
            get { return _usudni; }
            set { _usudni = value; }
        }

        public string usucognom
        {
            get { return _usucognom; }
            set { _usucognom = value; }
        }

        public string email
        {
            get { return _email; }
            set { _email = value; }
        }

        public DateTime dataAlta
        {
            get { return _dataAlta; }
            set { _dataAlta = value; }
        }

        public DateTime dataBaixa
        {
            get { return _dataBaixa; }
            set { _dataBaixa = value; }
        }

        public string clau
        {
            get { return _clau; }
            set { _clau = value; }
        }

        public string pregunta
        {
            get { return _pregunta; }
            set { _pregunta = value; }
        }

        public string resposta
        {
            get { return _resposta; }
            set { _resposta = value; }
        }

        public string telefon
        {
            get { return _telefon; }
            set { _telefon = value; }
        }
    }
}
