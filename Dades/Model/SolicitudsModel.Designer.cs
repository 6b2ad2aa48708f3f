namespace GestioDespeses
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SolicitudsModel", Name="DBARXIUSOLICITUD")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class DBARXIUSOLICITUD : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new DBARXIUSOLICITUD object.
        /// </summary>
        /// <param name="iDARXIU">Initial value of the IDARXIU property.</param>
        /// <param name="iDSOLICITUD">Initial value of the IDSOLICITUD property.</param>
        /// <param name="aRXMIDA">Initial value of the ARXMIDA property.</param>
        /// <param name="aRXNOM">Initial value of the ARXNOM property.</param>
        /// <param name="aRXIU">Initial value of the ARXIU property.</param>
        public static DBARXIUSOLICITUD CreateDBARXIUSOLICITUD(int iDARXIU, int iDSOLICITUD, int aRXMIDA, global::System.String aRXNOM, global::System.Byte[] aRXIU)
        {
            DBARXIUSOLICITUD dBARXIUSOLICITUD = new DBARXIUSOLICITUD();
            dBARXIUSOLICITUD.IDARXIU = iDARXIU;
            dBARXIUSOLICITUD.IDSOLICITUD = iDSOLICITUD;
            dBARXIUSOLICITUD.ARXMIDA = aRXMIDA;
            dBARXIUSOLICITUD.ARXNOM = aRXNOM;
            dBARXIUSOLICITUD.ARXIU = aRXIU;
            return dBARXIUSOLICITUD;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int IDARXIU
        {
            get
            {
                return _IDARXIU;
            }
            set
            {
                if (_IDARXIU != value)
                {
                    OnIDARXIUChanging(value);
                    ReportPropertyChanging("IDARXIU");
                    _IDARXIU = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IDARXIU");
                    OnIDARXIUChanged();
                }
            }
        }
        private int _IDARXIU;
        partial void OnIDARXIUChanging(int value);
        partial void OnIDARXIUChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int IDSOLICITUD
        {
            get
            {
                return _IDSOLICITUD;
            }
            set
            {
                OnIDSOLICITUDChanging(value);
                ReportPropertyChanging("IDSOLICITUD");
                _IDSOLICITUD = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IDSOLICITUD");
                OnIDSOLICITUDChanged();
            }
        }
        private int _IDSOLICITUD;
        partial void OnIDSOLICITUDChanging(int value);
        partial void OnIDSOLICITUDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ARXMIDA
        {
            get
            {
                return _ARXMIDA;
            }
            set
            {
                OnARXMIDAChanging(value);
                ReportPropertyChanging("ARXMIDA");
                _ARXMIDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ARXMIDA");
                OnARXMIDAChanged();
            }
        }
        private int _ARXMIDA;
        partial void OnARXMIDAChanging(int value);
        partial void OnARXMIDAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ARXNOM
        {
            get
            {
                return _ARXNOM;
            }
            set
            {
                OnARXNOMChanging(value);
                ReportPropertyChanging("ARXNOM");
                _ARXNOM = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ARXNOM");
                OnARXNOMChanged();
            }
        }
        private global::System.String _ARXNOM;
        partial void OnARXNOMChanging(global::System.String value);
        partial void OnARXNOMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] ARXIU
        {
            get
            {
                return StructuralObject.GetValidValue(_ARXIU);
            }
            set
            {
                OnARXIUChanging(value);
                ReportPropertyChanging("ARXIU");
                _ARXIU = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ARXIU");
                OnARXIUChanged();
            }
        }
        private global::System.Byte[] _ARXIU;
        partial void OnARXIUChanging(global::System.Byte[] value);
        partial void OnARXIUChanged();

        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SolicitudsModel", "arxiuSolicitud", "DBSOLICITUD")]
        public DBSOLICITUD DBSOLICITUD
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DBSOLICITUD>("SolicitudsModel.arxiuSolicitud", "DBSOLICITUD").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DBSOLICITUD>("SolicitudsModel.arxiuSolicitud", "DBSOLICITUD").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<DBSOLICITUD> DBSOLICITUDReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DBSOLICITUD>("SolicitudsModel.arxiuSolicitud", "DBSOLICITUD");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DBSOLICITUD>("SolicitudsModel.arxiuSolicitud", "DBSOLICITUD", value);
                }
            }
        }
        
        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SolicitudsModel", Name="DBAUTORITZACIOSOLICITUD")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class DBAUTORITZACIOSOLICITUD : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new DBAUTORITZACIOSOLICITUD object.
        /// </summary>
        /// <param name="iDAUTORITZACIO">Initial value of the IDAUTORITZACIO property.</param>
        /// <param name="iDSOLICITUD">Initial value of the IDSOLICITUD property.</param>
        public static DBAUTORITZACIOSOLICITUD CreateDBAUTORITZACIOSOLICITUD(int iDAUTORITZACIO, int iDSOLICITUD)
        {
            DBAUTORITZACIOSOLICITUD dBAUTORITZACIOSOLICITUD = new DBAUTORITZACIOSOLICITUD();
            dBAUTORITZACIOSOLICITUD.IDAUTORITZACIO = iDAUTORITZACIO;
            dBAUTORITZACIOSOLICITUD.IDSOLICITUD = iDSOLICITUD;
            return dBAUTORITZACIOSOLICITUD;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int IDAUTORITZACIO
        {
            get
            {
                return _IDAUTORITZACIO;
            }
            set
            {
                if (_IDAUTORITZACIO != value)
                {
                    OnIDAUTORITZACIOChanging(value);
                    ReportPropertyChanging("IDAUTORITZACIO");
                    _IDAUTORITZACIO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IDAUTORITZACIO");
                    OnIDAUTORITZACIOChanged();
                }
            }
        }
        private int _IDAUTORITZACIO;
        partial void OnIDAUTORITZACIOChanging(int value);
        partial void OnIDAUTORITZACIOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AUTDESCRIPCIOREBUIG
        {
            get
            {
                return _AUTDESCRIPCIOREBUIG;
            }
            set
            {
                OnAUTDESCRIPCIOREBUIGChanging(value);
                ReportPropertyChanging("AUTDESCRIPCIOREBUIG");
                _AUTDESCRIPCIOREBUIG = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AUTDESCRIPCIOREBUIG");
                OnAUTDESCRIPCIOREBUIGChanged();
            }
        }
        private global::System.String _AUTDESCRIPCIOREBUIG;
        partial void OnAUTDESCRIPCIOREBUIGChanging(global::System.String value);
        partial void OnAUTDESCRIPCIOREBUIGChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> AUTDATAREBUIG
        {
            get
            {
                return _AUTDATAREBUIG;
            }
            set
            {
                OnAUTDATAREBUIGChanging(value);
                ReportPropertyChanging("AUTDATAREBUIG");
                _AUTDATAREBUIG = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AUTDATAREBUIG");
                OnAUTDATAREBUIGChanged();
            }
        }
        private Nullable<global::System.DateTime> _AUTDATAREBUIG;
        partial void OnAUTDATAREBUIGChanging(Nullable<global::System.DateTime> value);
        partial void OnAUTDATAREBUIGChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int IDSOLICITUD
        {
            get
            {
                return _IDSOLICITUD;
            }
            set
            {
                OnIDSOLICITUDChanging(value);
                ReportPropertyChanging("IDSOLICITUD");
                _IDSOLICITUD = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IDSOLICITUD");
                OnIDSOLICITUDChanged();
            }
        }
        private int _IDSOLICITUD;
        partial void OnIDSOLICITUDChanging(int value);
        partial void OnIDSOLICITUDChanged();

        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SolicitudsModel", "AUTORITZACIOSOLICITUD", "DBSOLICITUD")]
        public DBSOLICITUD DBSOLICITUD
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DBSOLICITUD>("SolicitudsModel.AUTORITZACIOSOLICITUD", "DBSOLICITUD").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DBSOLICITUD>("SolicitudsModel.AUTORITZACIOSOLICITUD", "DBSOLICITUD").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<DBSOLICITUD> DBSOLICITUDReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DBSOLICITUD>("SolicitudsModel.AUTORITZACIOSOLICITUD", "DBSOLICITUD");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DBSOLICITUD>("SolicitudsModel.AUTORITZACIOSOLICITUD", "DBSOLICITUD", value);
                }
            }
        }
        
        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SolicitudsModel", Name="DBCALENDARI")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class DBCALENDARI : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new DBCALENDARI object.
        /// </summary>
        /// <param name="iDCALENDARI">Initial value of the IDCALENDARI property.</param>
        /// <param name="cALDESCRIPCIO">Initial value of the CALDESCRIPCIO property.</param>
        public static DBCALENDARI CreateDBCALENDARI(int iDCALENDARI, global::System.String cALDESCRIPCIO)
        {
            DBCALENDARI dBCALENDARI = new DBCALENDARI();
            dBCALENDARI.IDCALENDARI = iDCALENDARI;
            dBCALENDARI.CALDESCRIPCIO = cALDESCRIPCIO;
            return dBCALENDARI;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int IDCALENDARI
        {
            get
            {
                return _IDCALENDARI;
            }
            set
            {
                if (_IDCALENDARI != value)
                {
                    OnIDCALENDARIChanging(value);
                    ReportPropertyChanging("IDCALENDARI");
                    _IDCALENDARI = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IDCALENDARI");
                    OnIDCALENDARIChanged();
                }
            }
        }
        private int _IDCALENDARI;
        partial void OnIDCALENDARIChanging(int value);
        partial void OnIDCALENDARIChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CALDIESFESTIUS
        {
            get
            {
                return _CALDIESFESTIUS;
            }
            set
            {
                OnCALDIESFESTIUSChanging(value);
                ReportPropertyChanging("CALDIESFESTIUS");
                _CALDIESFESTIUS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CALDIESFESTIUS");
                OnCALDIESFESTIUSChanged();
            }
        }
        private Nullable<global::System.DateTime> _CALDIESFESTIUS;
        partial void OnCALDIESFESTIUSChanging(Nullable<global::System.DateTime> value);
        partial void OnCALDIESFESTIUSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CALDESCRIPCIO
        {
            get
            {
                return _CALDESCRIPCIO;
            }
            set
            {
                OnCALDESCRIPCIOChanging(value);
                ReportPropertyChanging("CALDESCRIPCIO");
                _CALDESCRIPCIO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CALDESCRIPCIO");
                OnCALDESCRIPCIOChanged();
            }
        }
        private global::System.String _CALDESCRIPCIO;
        partial void OnCALDESCRIPCIOChanging(global::System.String value);
        partial void OnCALDESCRIPCIOChanged();

        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SolicitudsModel", "SOLCALENDARI", "DBSOLICITUD")]
        public EntityCollection<DBSOLICITUD> DBSOLICITUD
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DBSOLICITUD>("SolicitudsModel.SOLCALENDARI", "DBSOLICITUD");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DBSOLICITUD>("SolicitudsModel.SOLCALENDARI", "DBSOLICITUD", value);
                }
            }
        }

        #endregion
    }

    #endregion

    
}
