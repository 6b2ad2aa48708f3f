namespace GestioDespeses
{
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Xml.Serialization;
    
    public partial class SolicitudsEntities : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new SolicitudsEntities object using the connection string found in the 'SolicitudsEntities' section of the application configuration file.
        /// </summary>
        public SolicitudsEntities() : base("name=SolicitudsEntities", "SolicitudsEntities")
        {
            // Lazy loading lets navigation properties such as DBUSUARI.DBDEPARTAMENT query the
            // database the first time they are read. They work only while this context is still
            // open; with the option off they stay null or empty until loaded explicitly.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new SolicitudsEntities object.
        /// </summary>
        public SolicitudsEntities(string connectionString) : base(connectionString, "SolicitudsEntities")
        {
            // This is set in every constructor so the loading behaviour does not depend on which
            // one is used.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new SolicitudsEntities object.
        /// </summary>
        public SolicitudsEntities(EntityConnection connection) : base(connection, "SolicitudsEntities")
        {
            // This uses the same lazy loading setting as the other constructors. The given
            // connection is used instead of the configuration file entry.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        #endregion


        #region ObjectSet Properties
        private ObjectSet<DBARXIUSOLICITUD> _DBARXIUSOLICITUD;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<DBARXIUSOLICITUD> DBARXIUSOLICITUD
        {
            get
            {
                // The set is built on first read and then cached, so every read on this context
                // returns the same ObjectSet instance. A new context builds its own.
                if ((_DBARXIUSOLICITUD == null))
                {
                    // The string is the entity set name inside the SolicitudsEntities container
                    // and must match the model exactly. Renaming the property alone changes
                    // nothing, but renaming the string breaks the lookup.
                    _DBARXIUSOLICITUD = base.CreateObjectSet<DBARXIUSOLICITUD>("DBARXIUSOLICITUD");
                }
                return _DBARXIUSOLICITUD;
            }
        }
        private ObjectSet<DBAUTORITZACIOSOLICITUD> _DBAUTORITZACIOSOLICITUD;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<DBAUTORITZACIOSOLICITUD> DBAUTORITZACIOSOLICITUD
        {
            get
            {
                if ((_DBAUTORITZACIOSOLICITUD == null))
                {
                    _DBAUTORITZACIOSOLICITUD = base.CreateObjectSet<DBAUTORITZACIOSOLICITUD>("DBAUTORITZACIOSOLICITUD");
                }
                return _DBAUTORITZACIOSOLICITUD;
            }
        }
        private ObjectSet<DBCALENDARI> _DBCALENDARI;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<DBCALENDARI> DBCALENDARI
        {
            get
            {
                if ((_DBCALENDARI == null))
                {
                    _DBCALENDARI = base.CreateObjectSet<DBCALENDARI>("DBCALENDARI");
                }
                return _DBCALENDARI;
            }
        }
        private ObjectSet<DBDEPARTAMENT> _DBDEPARTAMENT;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<DBDEPARTAMENT> DBDEPARTAMENT
        {
            get
            {
                if ((_DBDEPARTAMENT == null))
                {
                    _DBDEPARTAMENT = base.CreateObjectSet<DBDEPARTAMENT>("DBDEPARTAMENT");
                }
                return _DBDEPARTAMENT;
            }
        }
        private ObjectSet<DBINCIDENCIES> _DBINCIDENCIES;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<DBINCIDENCIES> DBINCIDENCIES
        {
            get
            {
                if ((_DBINCIDENCIES == null))
                {
                    _DBINCIDENCIES = base.CreateObjectSet<DBINCIDENCIES>("DBINCIDENCIES");
                }
                return _DBINCIDENCIES;
            }
        }
        private ObjectSet<DBROLUSUARI> _DBROLUSUARI;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<DBROLUSUARI> DBROLUSUARI
        {
            get
            {
                if ((_DBROLUSUARI == null))
                {
                    _DBROLUSUARI = base.CreateObjectSet<DBROLUSUARI>("DBROLUSUARI");
                }
                return _DBROLUSUARI;
            }
        }
        private ObjectSet<DBSOLICITUD> _DBSOLICITUD;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<DBSOLICITUD> DBSOLICITUD
        {
            get
            {
                if ((_DBSOLICITUD == null))
                {
                    _DBSOLICITUD = base.CreateObjectSet<DBSOLICITUD>("DBSOLICITUD");
                }
                return _DBSOLICITUD;
            }
        }
        private ObjectSet<DBTIPOLOGIA> _DBTIPOLOGIA;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<DBTIPOLOGIA> DBTIPOLOGIA
        {
            get
            {
                if ((_DBTIPOLOGIA == null))
                {
                    _DBTIPOLOGIA = base.CreateObjectSet<DBTIPOLOGIA>("DBTIPOLOGIA");
                }
                return _DBTIPOLOGIA;
            }
        }
        private ObjectSet<DBUSUARI> _DBUSUARI;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<DBUSUARI> DBUSUARI
        {
            get
            {
                if ((_DBUSUARI == null))
                {
                    _DBUSUARI = base.CreateObjectSet<DBUSUARI>("DBUSUARI");
                }
                return _DBUSUARI;
            }
        }

        #endregion

        #region AddTo Methods
	
        /// <summary>
        /// Deprecated Method for adding a new object to the DBARXIUSOLICITUD EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDBARXIUSOLICITUD(DBARXIUSOLICITUD dBARXIUSOLICITUD)
        {
            // Each file belongs to exactly one request through arxiuSolicitud. The object is only
            // marked as added here; the row is written on SaveChanges.
            base.AddObject("DBARXIUSOLICITUD", dBARXIUSOLICITUD);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the DBAUTORITZACIOSOLICITUD EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDBAUTORITZACIOSOLICITUD(DBAUTORITZACIOSOLICITUD dBAUTORITZACIOSOLICITUD)
        {
            // Each authorisation belongs to exactly one request through AUTORITZACIOSOLICITUD.
            base.AddObject("DBAUTORITZACIOSOLICITUD", dBAUTORITZACIOSOLICITUD);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the DBCALENDARI EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDBCALENDARI(DBCALENDARI dBCALENDARI)
        {
            base.AddObject("DBCALENDARI", dBCALENDARI);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the DBDEPARTAMENT EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDBDEPARTAMENT(DBDEPARTAMENT dBDEPARTAMENT)
        {
            base.AddObject("DBDEPARTAMENT", dBDEPARTAMENT);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the DBINCIDENCIES EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDBINCIDENCIES(DBINCIDENCIES dBINCIDENCIES)
        {
            // Each incidence belongs to exactly one user through INCIDENCIAUSUARI.
            base.AddObject("DBINCIDENCIES", dBINCIDENCIES);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the DBROLUSUARI EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDBROLUSUARI(DBROLUSUARI dBROLUSUARI)
        {
            base.AddObject("DBROLUSUARI", dBROLUSUARI);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the DBSOLICITUD EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDBSOLICITUD(DBSOLICITUD dBSOLICITUD)
        {
            // In the model a request needs one calendar (SOLCALENDARI) and one typology
            // (SOLICITUDTIPOLOGIA). Its user (soliciUsuari) is zero or one, so a request may be
            // added without a user.
            base.AddObject("DBSOLICITUD", dBSOLICITUD);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the DBTIPOLOGIA EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDBTIPOLOGIA(DBTIPOLOGIA dBTIPOLOGIA)
        {
            base.AddObject("DBTIPOLOGIA", dBTIPOLOGIA);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the DBUSUARI EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDBUSUARI(DBUSUARI dBUSUARI)
        {
            // The USUDEPARTAMENT and USUARIROL associations have multiplicity One on the
            // department and role side, so each user added here needs both.
            base.AddObject("DBUSUARI", dBUSUARI);
        }

        #endregion

    }
}
