using System;

namespace GestioDespeses
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SolicitudsModel", Name="DBDEPARTAMENT")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class DBDEPARTAMENT : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new DBDEPARTAMENT object.
        /// </summary>
        /// <param name="iDDEPARTAMENT">Initial value of the IDDEPARTAMENT property.</param>
        /// <param name="dEPDESCRIPCIO">Initial value of the DEPDESCRIPCIO property.</param>
        public static DBDEPARTAMENT CreateDBDEPARTAMENT(global::System.Int32 iDDEPARTAMENT, global::System.String dEPDESCRIPCIO)
        {
            DBDEPARTAMENT dBDEPARTAMENT = new DBDEPARTAMENT();
            dBDEPARTAMENT.IDDEPARTAMENT = iDDEPARTAMENT;
            dBDEPARTAMENT.DEPDESCRIPCIO = dEPDESCRIPCIO;
            return dBDEPARTAMENT;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 IDDEPARTAMENT
        {
            get
            {
                return _IDDEPARTAMENT;
            }
            set
            {
                if (_IDDEPARTAMENT != value)
                {
                    OnIDDEPARTAMENTChanging(value);
                    ReportPropertyChanging("IDDEPARTAMENT");
                    _IDDEPARTAMENT = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IDDEPARTAMENT");
                    OnIDDEPARTAMENTChanged();
                }
            }
        }
        private global::System.Int32 _IDDEPARTAMENT;
        partial void OnIDDEPARTAMENTChanging(global::System.Int32 value);
        partial void OnIDDEPARTAMENTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DEPDESCRIPCIO
        {
            get
            {
                return _DEPDESCRIPCIO;
            }
            set
            {
                OnDEPDESCRIPCIOChanging(value);
                ReportPropertyChanging("DEPDESCRIPCIO");
                _DEPDESCRIPCIO = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DEPDESCRIPCIO");
                OnDEPDESCRIPCIOChanged();
            }
        }
        private global::System.String _DEPDESCRIPCIO;
        partial void OnDEPDESCRIPCIOChanging(global::System.String value);
        partial void OnDEPDESCRIPCIOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DEPDATAALTA
        {
            get
            {
                return _DEPDATAALTA;
            }
            set
            {
                OnDEPDATAALTAChanging(value);
                ReportPropertyChanging("DEPDATAALTA");
                _DEPDATAALTA = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DEPDATAALTA");
                OnDEPDATAALTAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DEPDATAALTA;
        partial void OnDEPDATAALTAChanging(Nullable<global::System.DateTime> value);
        partial void OnDEPDATAALTAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DEPDATABAIXA
        {
            get
            {
                return _DEPDATABAIXA;
            }
            set
            {
                OnDEPDATABAIXAChanging(value);
                ReportPropertyChanging("DEPDATABAIXA");
                _DEPDATABAIXA = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DEPDATABAIXA");
                OnDEPDATABAIXAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DEPDATABAIXA;
        partial void OnDEPDATABAIXAChanging(Nullable<global::System.DateTime> value);
        partial void OnDEPDATABAIXAChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SolicitudsModel", "USUDEPARTAMENT", "DBUSUARI")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<DBUSUARI> DBUSUARI
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DBUSUARI>("SolicitudsModel.USUDEPARTAMENT", "DBUSUARI");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DBUSUARI>("SolicitudsModel.USUDEPARTAMENT", "DBUSUARI", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SolicitudsModel", Name="DBINCIDENCIES")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class DBINCIDENCIES : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new DBINCIDENCIES object.
        /// </summary>
        /// <param name="iDINCIDENCIA">Initial value of the IDINCIDENCIA property.</param>
        /// <param name="iNCDESCRIPCIO">Initial value of the INCDESCRIPCIO property.</param>
        /// <param name="iNCESTAT">Initial value of the INCESTAT property.</param>
        /// <param name="iNCALTA">Initial value of the INCALTA property.</param>
        /// <param name="iDUSUARI">Initial value of the IDUSUARI property.</param>
        public static DBINCIDENCIES CreateDBINCIDENCIES(global::System.Int32 iDINCIDENCIA, global::System.String iNCDESCRIPCIO, global::System.String iNCESTAT, global::System.DateTime iNCALTA, global::System.Int32 iDUSUARI)
        {
            DBINCIDENCIES dBINCIDENCIES = new DBINCIDENCIES();
            dBINCIDENCIES.IDINCIDENCIA = iDINCIDENCIA;
            dBINCIDENCIES.INCDESCRIPCIO = iNCDESCRIPCIO;
            dBINCIDENCIES.INCESTAT = iNCESTAT;
            dBINCIDENCIES.INCALTA = iNCALTA;
            dBINCIDENCIES.IDUSUARI = iDUSUARI;
            return dBINCIDENCIES;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 IDINCIDENCIA
        {
            get
            {
                return _IDINCIDENCIA;
            }
            set
            {
                if (_IDINCIDENCIA != value)
                {
                    OnIDINCIDENCIAChanging(value);
                    ReportPropertyChanging("IDINCIDENCIA");
                    _IDINCIDENCIA = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IDINCIDENCIA");
                    OnIDINCIDENCIAChanged();
                }
            }
        }
        private global::System.Int32 _IDINCIDENCIA;
        partial void OnIDINCIDENCIAChanging(global::System.Int32 value);
        partial void OnIDINCIDENCIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String INCDESCRIPCIO
        {
            get
            {
                return _INCDESCRIPCIO;
            }
            set
            {
                OnINCDESCRIPCIOChanging(value);
                ReportPropertyChanging("INCDESCRIPCIO");
                _INCDESCRIPCIO = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("INCDESCRIPCIO");
                OnINCDESCRIPCIOChanged();
            }
        }
        private global::System.String _INCDESCRIPCIO;
        partial void OnINCDESCRIPCIOChanging(global::System.String value);
        partial void OnINCDESCRIPCIOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String INCESTAT
        {
            get
            {
                return _INCESTAT;
            }
            set
            {
                OnINCESTATChanging(value);
                ReportPropertyChanging("INCESTAT");
                _INCESTAT = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("INCESTAT");
                OnINCESTATChanged();
            }
        }
        private global::System.String _INCESTAT;
        partial void OnINCESTATChanging(global::System.String value);
        partial void OnINCESTATChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String INCRESPOSTA
        {
            get
            {
                return _INCRESPOSTA;
            }
            set
            {
                OnINCRESPOSTAChanging(value);
                ReportPropertyChanging("INCRESPOSTA");
                _INCRESPOSTA = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("INCRESPOSTA");
                OnINCRESPOSTAChanged();
            }
        }
        private global::System.String _INCRESPOSTA;
        partial void OnINCRESPOSTAChanging(global::System.String value);
        partial void OnINCRESPOSTAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime INCALTA
        {
            get
            {
                return _INCALTA;
            }
            set
            {
                OnINCALTAChanging(value);
                ReportPropertyChanging("INCALTA");
                _INCALTA = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INCALTA");
                OnINCALTAChanged();
            }
        }
        private global::System.DateTime _INCALTA;
        partial void OnINCALTAChanging(global::System.DateTime value);
        partial void OnINCALTAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> INCTANCAT
        {
            get
            {
                return _INCTANCAT;
            }
            set
            {
                OnINCTANCATChanging(value);
                ReportPropertyChanging("INCTANCAT");
                _INCTANCAT = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INCTANCAT");
                OnINCTANCATChanged();
            }
        }
        private Nullable<global::System.DateTime> _INCTANCAT;
        partial void OnINCTANCATChanging(Nullable<global::System.DateTime> value);
        partial void OnINCTANCATChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 IDUSUARI
        {
            get
            {
                return _IDUSUARI;
            }
            set
            {
                OnIDUSUARIChanging(value);
                ReportPropertyChanging("IDUSUARI");
                _IDUSUARI = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IDUSUARI");
                OnIDUSUARIChanged();
            }
        }
        private global::System.Int32 _IDUSUARI;
        partial void OnIDUSUARIChanging(global::System.Int32 value);
        partial void OnIDUSUARIChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String INCBREUDESCRIPCIO
        {
            get
            {
                return _INCBREUDESCRIPCIO;
            }
            set
            {
                OnINCBREUDESCRIPCIOChanging(value);
                ReportPropertyChanging("INCBREUDESCRIPCIO");
                _INCBREUDESCRIPCIO = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("INCBREUDESCRIPCIO");
                OnINCBREUDESCRIPCIOChanged();
            }
        }
        private global::System.String _INCBREUDESCRIPCIO;
        partial void OnINCBREUDESCRIPCIOChanging(global::System.String value);
        partial void OnINCBREUDESCRIPCIOChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SolicitudsModel", "INCIDENCIAUSUARI", "DBUSUARI")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public GestioDespeses.DBUSUARI DBUSUARI
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GestioDespeses.DBUSUARI>("SolicitudsModel.INCIDENCIAUSUARI", "DBUSUARI").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GestioDespeses.DBUSUARI>("SolicitudsModel.INCIDENCIAUSUARI", "DBUSUARI").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<DBUSUARI> DBUSUARIReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GestioDespeses.DBUSUARI>("SolicitudsModel.INCIDENCIAUSUARI", "DBUSUARI");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GestioDespeses.DBUSUARI>("SolicitudsModel.INCIDENCIAUSUARI", "DBUSUARI", value);
                }
            }
        }

        #endregion

    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SolicitudsModel", Name="DBROLUSUARI")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class DBROLUSUARI : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new DBROLUSUARI object.
        /// </summary>
        /// <param name="iDROL">Initial value of the IDROL property.</param>
        /// <param name="rOLDESCRIPCIO">Initial value of the ROLDESCRIPCIO property.</param>
        public static DBROLUSUARI CreateDBROLUSUARI(global::System.Int32 iDROL, global::System.String rOLDESCRIPCIO)
        {
            DBROLUSUARI dBROLUSUARI = new DBROLUSUARI();
            dBROLUSUARI.IDROL = iDROL;
            dBROLUSUARI.ROLDESCRIPCIO = rOLDESCRIPCIO;
            return dBROLUSUARI;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 IDROL
        {
            get
            {
                return _IDROL;
            }
            set
            {
                if (_IDROL != value)
                {
                    OnIDROLChanging(value);
                    ReportPropertyChanging("IDROL");
                    _IDROL = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IDROL");
                    OnIDROLChanged();
                }
            }
        }
        private global::System.Int32 _IDROL;
        partial void OnIDROLChanging(global::System.Int32 value);
        partial void OnIDROLChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ROLDESCRIPCIO
        {
            get
            {
                return _ROLDESCRIPCIO;
            }
            set
            {
                OnROLDESCRIPCIOChanging(value);
                ReportPropertyChanging("ROLDESCRIPCIO");
                _ROLDESCRIPCIO = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ROLDESCRIPCIO");
                OnROLDESCRIPCIOChanged();
            }
        }
        private global::System.String _ROLDESCRIPCIO;
        partial void OnROLDESCRIPCIOChanging(global::System.String value);
        partial void OnROLDESCRIPCIOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> ROLMODIFICACIO
        {
            get
            {
                return _ROLMODIFICACIO;
            }
            set
            {
                OnROLMODIFICACIOChanging(value);
                ReportPropertyChanging("ROLMODIFICACIO");
                _ROLMODIFICACIO = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ROLMODIFICACIO");
                OnROLMODIFICACIOChanged();
            }
        }
        private Nullable<global::System.DateTime> _ROLMODIFICACIO;
        partial void OnROLMODIFICACIOChanging(Nullable<global::System.DateTime> value);
        partial void OnROLMODIFICACIOChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SolicitudsModel", "USUARIROL", "DBUSUARI")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<DBUSUARI> DBUSUARI
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DBUSUARI>("SolicitudsModel.USUARIROL", "DBUSUARI");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DBUSUARI>("SolicitudsModel.USUARIROL", "DBUSUARI", value);
                }
            }
        }

        #endregion

    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SolicitudsModel", Name="DBSOLICITUD")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class DBSOLICITUD : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new DBSOLICITUD object.
        /// </summary>
        /// <param name="iDSOLICITUD">Initial value of the IDSOLICITUD property.</param>
        /// <param name="sOLDESCRIPCIO">Initial value of the SOLDESCRIPCIO property.</param>
        /// <param name="sOLESTAT">Initial value of the SOLESTAT property.</param>
        /// <param name="sOLIMPORT">Initial value of the SOLIMPORT property.</param>
        /// <param name="sOLACTIVA">Initial value of the SOLACTIVA property.</param>
        /// <param name="iDTIPOLOGIA">Initial value of the IDTIPOLOGIA property.</param>
        /// <param name="iDCALENDARI">Initial value of the IDCALENDARI property.</param>
        /// <param name="sOLARXIU">Initial value of the SOLARXIU property.</param>
        public static DBSOLICITUD CreateDBSOLICITUD(global::System.Int32 iDSOLICITUD, global::System.String sOLDESCRIPCIO, global::System.String sOLESTAT, global::System.Single sOLIMPORT, global::System.String sOLACTIVA, global::System.Int32 iDTIPOLOGIA, global::System.Int32 iDCALENDARI, global::System.String sOLARXIU)
        {
            DBSOLICITUD dBSOLICITUD = new DBSOLICITUD();
            dBSOLICITUD.IDSOLICITUD = iDSOLICITUD;
            dBSOLICITUD.SOLDESCRIPCIO = sOLDESCRIPCIO;
            dBSOLICITUD.SOLESTAT = sOLESTAT;
            dBSOLICITUD.SOLIMPORT = sOLIMPORT;
            dBSOLICITUD.SOLACTIVA = sOLACTIVA;
            dBSOLICITUD.IDTIPOLOGIA = iDTIPOLOGIA;
            dBSOLICITUD.IDCALENDARI = iDCALENDARI;
            dBSOLICITUD.SOLARXIU = sOLARXIU;
            return dBSOLICITUD;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 IDSOLICITUD
        {
            get
            {
                return _IDSOLICITUD;
            }
            set
            {
                if (_IDSOLICITUD != value)
                {
                    OnIDSOLICITUDChanging(value);
                    ReportPropertyChanging("IDSOLICITUD");
                    _IDSOLICITUD = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IDSOLICITUD");
                    OnIDSOLICITUDChanged();
                }
            }
        }
        private global::System.Int32 _IDSOLICITUD;
        partial void OnIDSOLICITUDChanging(global::System.Int32 value);
        partial void OnIDSOLICITUDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SOLDESCRIPCIO
        {
            get
            {
                return _SOLDESCRIPCIO;
            }
            set
            {
                OnSOLDESCRIPCIOChanging(value);
                ReportPropertyChanging("SOLDESCRIPCIO");
                _SOLDESCRIPCIO = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SOLDESCRIPCIO");
                OnSOLDESCRIPCIOChanged();
            }
        }
        private global::System.String _SOLDESCRIPCIO;
        partial void OnSOLDESCRIPCIOChanging(global::System.String value);
        partial void OnSOLDESCRIPCIOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> SOLDATAALTA
        {
            get
            {
                return _SOLDATAALTA;
            }
            set
            {
                OnSOLDATAALTAChanging(value);
                ReportPropertyChanging("SOLDATAALTA");
                _SOLDATAALTA = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SOLDATAALTA");
                OnSOLDATAALTAChanged();
            }
        }
        private Nullable<global::System.DateTime> _SOLDATAALTA;
        partial void OnSOLDATAALTAChanging(Nullable<global::System.DateTime> value);
        partial void OnSOLDATAALTAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SOLESTAT
        {
            get
            {
                return _SOLESTAT;
            }
            set
            {
                OnSOLESTATChanging(value);
                ReportPropertyChanging("SOLESTAT");
                _SOLESTAT = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SOLESTAT");
                OnSOLESTATChanged();
            }
        }
        private global::System.String _SOLESTAT;
        partial void OnSOLESTATChanging(global::System.String value);
        partial void OnSOLESTATChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> SOLDATAFI
        {
            get
            {
                return _SOLDATAFI;
            }
            set
            {
                OnSOLDATAFIChanging(value);
                ReportPropertyChanging("SOLDATAFI");
                _SOLDATAFI = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SOLDATAFI");
                OnSOLDATAFIChanged();
            }
        }
        private Nullable<global::System.DateTime> _SOLDATAFI;
        partial void OnSOLDATAFIChanging(Nullable<global::System.DateTime> value);
        partial void OnSOLDATAFIChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SOLNUMREGISTRE
        {
            get
            {
                return _SOLNUMREGISTRE;
            }
            set
            {
                OnSOLNUMREGISTREChanging(value);
                ReportPropertyChanging("SOLNUMREGISTRE");
                _SOLNUMREGISTRE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SOLNUMREGISTRE");
                OnSOLNUMREGISTREChanged();
            }
        }
        private global::System.String _SOLNUMREGISTRE;
        partial void OnSOLNUMREGISTREChanging(global::System.String value);
        partial void OnSOLNUMREGISTREChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Single SOLIMPORT
        {
            get
            {
                return _SOLIMPORT;
            }
            set
            {
                OnSOLIMPORTChanging(value);
                ReportPropertyChanging("SOLIMPORT");
                _SOLIMPORT = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SOLIMPORT");
                OnSOLIMPORTChanged();
            }
        }
        private global::System.Single _SOLIMPORT;
        partial void OnSOLIMPORTChanging(global::System.Single value);
        partial void OnSOLIMPORTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> SOLMODIFICACIO
        {
            get
            {
                return _SOLMODIFICACIO;
            }
            set
            {
                OnSOLMODIFICACIOChanging(value);
                ReportPropertyChanging("SOLMODIFICACIO");
                _SOLMODIFICACIO = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SOLMODIFICACIO");
                OnSOLMODIFICACIOChanged();
            }
        }
        private Nullable<global::System.DateTime> _SOLMODIFICACIO;
        partial void OnSOLMODIFICACIOChanging(Nullable<global::System.DateTime> value);
        partial void OnSOLMODIFICACIOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SOLACTIVA
        {
            get
            {
                return _SOLACTIVA;
            }
            set
            {
                OnSOLACTIVAChanging(value);
                ReportPropertyChanging("SOLACTIVA");
                _SOLACTIVA = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SOLACTIVA");
                OnSOLACTIVAChanged();
            }
        }
        private global::System.String _SOLACTIVA;
        partial void OnSOLACTIVAChanging(global::System.String value);
        partial void OnSOLACTIVAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> SOLDATADESPESA
        {
            get
            {
                return _SOLDATADESPESA;
            }
            set
            {
                OnSOLDATADESPESAChanging(value);
                ReportPropertyChanging("SOLDATADESPESA");
                _SOLDATADESPESA = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SOLDATADESPESA");
                OnSOLDATADESPESAChanged();
            }
        }
        private Nullable<global::System.DateTime> _SOLDATADESPESA;
        partial void OnSOLDATADESPESAChanging(Nullable<global::System.DateTime> value);
        partial void OnSOLDATADESPESAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> IDUSUARI
        {
            get
            {
                return _IDUSUARI;
            }
            set
            {
                OnIDUSUARIChanging(value);
                ReportPropertyChanging("IDUSUARI");
                _IDUSUARI = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IDUSUARI");
                OnIDUSUARIChanged();
            }
        }
        private Nullable<global::System.Int32> _IDUSUARI;
        partial void OnIDUSUARIChanging(Nullable<global::System.Int32> value);
        partial void OnIDUSUARIChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 IDTIPOLOGIA
        {
            get
            {
                return _IDTIPOLOGIA;
            }
            set
            {
                OnIDTIPOLOGIAChanging(value);
                ReportPropertyChanging("IDTIPOLOGIA");
                _IDTIPOLOGIA = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IDTIPOLOGIA");
                OnIDTIPOLOGIAChanged();
            }
        }
        private global::System.Int32 _IDTIPOLOGIA;
        partial void OnIDTIPOLOGIAChanging(global::System.Int32 value);
        partial void OnIDTIPOLOGIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 IDCALENDARI
        {
            get
            {
                return _IDCALENDARI;
            }
            set
            {
                OnIDCALENDARIChanging(value);
                ReportPropertyChanging("IDCALENDARI");
                _IDCALENDARI = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IDCALENDARI");
                OnIDCALENDARIChanged();
            }
        }
        private global::System.Int32 _IDCALENDARI;
        partial void OnIDCALENDARIChanging(global::System.Int32 value);
        partial void OnIDCALENDARIChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SOLARXIU
        {
            get
            {
                return _SOLARXIU;
            }
            set
            {
                OnSOLARXIUChanging(value);
                ReportPropertyChanging("SOLARXIU");
                _SOLARXIU = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SOLARXIU");
                OnSOLARXIUChanged();
            }
        }
        private global::System.String _SOLARXIU;
        partial void OnSOLARXIUChanging(global::System.String value);
        partial void OnSOLARXIUChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SolicitudsModel", "arxiuSolicitud", "DBARXIUSOLICITUD")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<DBARXIUSOLICITUD> DBARXIUSOLICITUD
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DBARXIUSOLICITUD>("SolicitudsModel.arxiuSolicitud", "DBARXIUSOLICITUD");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DBARXIUSOLICITUD>("SolicitudsModel.arxiuSolicitud", "DBARXIUSOLICITUD", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SolicitudsModel", "AUTORITZACIOSOLICITUD", "DBAUTORITZACIOSOLICITUD")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<DBAUTORITZACIOSOLICITUD> DBAUTORITZACIOSOLICITUD
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DBAUTORITZACIOSOLICITUD>("SolicitudsModel.AUTORITZACIOSOLICITUD", "DBAUTORITZACIOSOLICITUD");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DBAUTORITZACIOSOLICITUD>("SolicitudsModel.AUTORITZACIOSOLICITUD", "DBAUTORITZACIOSOLICITUD", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SolicitudsModel", "SOLCALENDARI", "DBCALENDARI")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public GestioDespeses.DBCALENDARI DBCALENDARI
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GestioDespeses.DBCALENDARI>("SolicitudsModel.SOLCALENDARI", "DBCALENDARI").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GestioDespeses.DBCALENDARI>("SolicitudsModel.SOLCALENDARI", "DBCALENDARI").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<DBCALENDARI> DBCALENDARIReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GestioDespeses.DBCALENDARI>("SolicitudsModel.SOLCALENDARI", "DBCALENDARI");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GestioDespeses.DBCALENDARI>("SolicitudsModel.SOLCALENDARI", "DBCALENDARI", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SolicitudsModel", "SOLICITUDTIPOLOGIA", "DBTIPOLOGIA")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public GestioDespeses.DBTIPOLOGIA DBTIPOLOGIA
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GestioDespeses.DBTIPOLOGIA>("SolicitudsModel.SOLICITUDTIPOLOGIA", "DBTIPOLOGIA").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GestioDespeses.DBTIPOLOGIA>("SolicitudsModel.SOLICITUDTIPOLOGIA", "DBTIPOLOGIA").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<DBTIPOLOGIA> DBTIPOLOGIAReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GestioDespeses.DBTIPOLOGIA>("SolicitudsModel.SOLICITUDTIPOLOGIA", "DBTIPOLOGIA");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GestioDespeses.DBTIPOLOGIA>("SolicitudsModel.SOLICITUDTIPOLOGIA", "DBTIPOLOGIA", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SolicitudsModel", "soliciUsuari", "DBUSUARI")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public GestioDespeses.DBUSUARI DBUSUARI
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GestioDespeses.DBUSUARI>("SolicitudsModel.soliciUsuari", "DBUSUARI").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GestioDespeses.DBUSUARI>("SolicitudsModel.soliciUsuari", "DBUSUARI").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<DBUSUARI> DBUSUARIReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GestioDespeses.DBUSUARI>("SolicitudsModel.soliciUsuari", "DBUSUARI");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GestioDespeses.DBUSUARI>("SolicitudsModel.soliciUsuari", "DBUSUARI", value);
                }
            }
        }

        #endregion

    }
    #endregion

}
