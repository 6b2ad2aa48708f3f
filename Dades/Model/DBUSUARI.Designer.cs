#pragma warning disable 1591

namespace GestioDespeses {
    
    /// <summary>
    /// No doc available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SolicitudsModel", Name="DBUSUARI")]
    public partial class DBUSUARI : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject {
        /// <summary>
        /// No doc available.
        /// </summary>
        /// <param name="iDUSUARI">No doc available.</param>
        /// <param name="uSUDNI">No doc available.</param>
        /// <param name="uSUCOGNOM">No doc available.</param>
        /// <param name="uSUEMAIL">No doc available.</param>
        /// <param name="uSUALTA">No doc available.</param>
        /// <param name="uSUCLAU">No doc available.</param>
        /// <param name="iDROL">No doc available.</param>
        /// <param name="iDDEPARTAMENT">No doc available.</param>
        public static DBUSUARI CreateDBUSUARI(int iDUSUARI, string uSUDNI, string uSUCOGNOM, string uSUEMAIL, global::System.DateTime uSUALTA, string uSUCLAU, int iDROL, int iDDEPARTAMENT) {
            DBUSUARI dBUSUARI = new DBUSUARI();
            dBUSUARI.IDUSUARI = iDUSUARI;
            dBUSUARI.USUDNI = uSUDNI;
            dBUSUARI.USUCOGNOM = uSUCOGNOM;
            dBUSUARI.USUEMAIL = uSUEMAIL;
            dBUSUARI.USUALTA = uSUALTA;
            dBUSUARI.USUCLAU = uSUCLAU;
            dBUSUARI.IDROL = iDROL;
            dBUSUARI.IDDEPARTAMENT = iDDEPARTAMENT;
            return dBUSUARI;
        }
        #region Primitive Properties
        
        /// <summary>
        /// No doc available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IDUSUARI {
            get {
                return _IDUSUARI;
            }
            set {
                if (_IDUSUARI != value) {
                    OnIDUSUARIChanging(value);
                    ReportPropertyChanging("IDUSUARI");
                    _IDUSUARI = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IDUSUARI");
                    OnIDUSUARIChanged();
                }
            }
        }
        private int _IDUSUARI;
        partial void OnIDUSUARIChanging(int value);
        partial void OnIDUSUARIChanged();
        
        /// <summary>
        /// No doc available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string USUDNI {
            get {
                return _USUDNI;
            }
            set {
                OnUSUDNIChanging(value);
                ReportPropertyChanging("USUDNI");
                _USUDNI = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("USUDNI");
                OnUSUDNIChanged();
            }
        }
        private string _USUDNI;
        partial void OnUSUDNIChanging(string value);
        partial void OnUSUDNIChanged();
        
        /// <summary>
        /// No doc available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string USUCOGNOM {
            get {
                return _USUCOGNOM;
            }
            set {
                OnUSUCOGNOMChanging(value);
                ReportPropertyChanging("USUCOGNOM");
                _USUCOGNOM = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("USUCOGNOM");
                OnUSUCOGNOMChanged();
            }
        }
        private string _USUCOGNOM;
        partial void OnUSUCOGNOMChanging(string value);
        partial void OnUSUCOGNOMChanged();
        
        /// <summary>
        /// No doc available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string USUEMAIL {
            get {
                return _USUEMAIL;
            }
            set {
                OnUSUEMAILChanging(value);
                ReportPropertyChanging("USUEMAIL");
                _USUEMAIL = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("USUEMAIL");
                OnUSUEMAILChanged();
            }
        }
        private string _USUEMAIL;
        partial void OnUSUEMAILChanging(string value);
        partial void OnUSUEMAILChanged();
        
        /// <summary>
        /// No doc available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime USUALTA {
            get {
                return _USUALTA;
            }
            set {
                OnUSUALTAChanging(value);
                ReportPropertyChanging("USUALTA");
                _USUALTA = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("USUALTA");
                OnUSUALTAChanged();
            }
        }
        private global::System.DateTime _USUALTA;
        partial void OnUSUALTAChanging(global::System.DateTime value);
        partial void OnUSUALTAChanged();
        
        /// <summary>
        /// No doc available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string USUCLAU {
            get {
                return _USUCLAU;
            }
            set {
                OnUSUCLAUChanging(value);
                ReportPropertyChanging("USUCLAU");
                _USUCLAU = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("USUCLAU");
                OnUSUCLAUChanged();
            }
        }
        private string _USUCLAU;
        partial void OnUSUCLAUChanging(string value);
        partial void OnUSUCLAUChanged();
        
        /// <summary>
        /// No doc available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string USUPREGUNTA {
            get {
                return _USUPREGUNTA;
            }
            set {
                OnUSUPREGUNTAChanging(value);
                ReportPropertyChanging("USUPREGUNTA");
                _USUPREGUNTA = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("USUPREGUNTA");
                OnUSUPREGUNTAChanged();
            }
        }
        private string _USUPREGUNTA;
        partial void OnUSUPREGUNTAChanging(string value);
        partial void OnUSUPREGUNTAChanged();
        
        /// <summary>
        /// No doc available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string USURESPOSTA {
            get {
                return _USURESPOSTA;
            }
            set {
                OnUSURESPOSTAChanging(value);
                ReportPropertyChanging("USURESPOSTA");
                _USURESPOSTA = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("USURESPOSTA");
                OnUSURESPOSTAChanged();
            }
        }
        private string _USURESPOSTA;
        partial void OnUSURESPOSTAChanging(string value);
        partial void OnUSURESPOSTAChanged();
        
        /// <summary>
        /// No doc available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string USUTELEFON {
            get {
                return _USUTELEFON;
            }
            set {
                OnUSUTELEFONChanging(value);
                ReportPropertyChanging("USUTELEFON");
                _USUTELEFON = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("USUTELEFON");
                OnUSUTELEFONChanged();
            }
        }
        private string _USUTELEFON;
        partial void OnUSUTELEFONChanging(string value);
        partial void OnUSUTELEFONChanged();
        
        /// <summary>
        /// No doc available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IDROL {
            get {
                return _IDROL;
            }
            set {
                OnIDROLChanging(value);
                ReportPropertyChanging("IDROL");
                _IDROL = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IDROL");
                OnIDROLChanged();
            }
        }
        private int _IDROL;
        partial void OnIDROLChanging(int value);
        partial void OnIDROLChanged();
        
        /// <summary>
        /// No doc available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IDDEPARTAMENT {
            get {
                return _IDDEPARTAMENT;
            }
            set {
                OnIDDEPARTAMENTChanging(value);
                ReportPropertyChanging("IDDEPARTAMENT");
                _IDDEPARTAMENT = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IDDEPARTAMENT");
                OnIDDEPARTAMENTChanged();
            }
        }
        private int _IDDEPARTAMENT;
        partial void OnIDDEPARTAMENTChanging(int value);
        partial void OnIDDEPARTAMENTChanged();
        
        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No doc available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<DBDEPARTAMENT> DBDEPARTAMENTReference {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<DBDEPARTAMENT>("SolicitudsModel.USUDEPARTAMENT", "DBDEPARTAMENT");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<DBDEPARTAMENT>("SolicitudsModel.USUDEPARTAMENT", "DBDEPARTAMENT", value);
                }
            }
        }
        /// <summary>
        /// No doc available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SolicitudsModel", "USUDEPARTAMENT", "DBDEPARTAMENT")]
        public DBDEPARTAMENT DBDEPARTAMENT {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<DBDEPARTAMENT>("SolicitudsModel.USUDEPARTAMENT", "DBDEPARTAMENT").Value;
            }
            set {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<DBDEPARTAMENT>("SolicitudsModel.USUDEPARTAMENT", "DBDEPARTAMENT").Value = value;
            }
        }
        /// <summary>
        /// No doc available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SolicitudsModel", "INCIDENCIAUSUARI", "DBINCIDENCIES")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<DBINCIDENCIES> DBINCIDENCIES {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<DBINCIDENCIES>("SolicitudsModel.INCIDENCIAUSUARI", "DBINCIDENCIES");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<DBINCIDENCIES>("SolicitudsModel.INCIDENCIAUSUARI", "DBINCIDENCIES", value);
                }
            }
        }
        /// <summary>
        /// No doc available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SolicitudsModel", "USUARIROL", "DBROLUSUARI")]
        public DBROLUSUARI DBROLUSUARI {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<DBROLUSUARI>("SolicitudsModel.USUARIROL", "DBROLUSUARI").Value;
            }
            set {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<DBROLUSUARI>("SolicitudsModel.USUARIROL", "DBROLUSUARI").Value = value;
            }
        }
        /// <summary>
        /// No doc available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<DBROLUSUARI> DBROLUSUARIReference {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<DBROLUSUARI>("SolicitudsModel.USUARIROL", "DBROLUSUARI");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<DBROLUSUARI>("SolicitudsModel.USUARIROL", "DBROLUSUARI", value);
                }
            }
        }
        /// <summary>
        /// No doc available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SolicitudsModel", "soliciUsuari", "DBSOLICITUD")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<DBSOLICITUD> DBSOLICITUD {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<DBSOLICITUD>("SolicitudsModel.soliciUsuari", "DBSOLICITUD");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<DBSOLICITUD>("SolicitudsModel.soliciUsuari", "DBSOLICITUD", value);
                }
            }
        }
        #endregion
    }
}

#pragma warning restore 1591
