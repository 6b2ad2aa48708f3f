#pragma warning disable 1591

namespace GestioDespeses {
    
    /// <summary>
    /// No doc available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SolicitudsModel", Name="DBTIPOLOGIA")]
    public partial class DBTIPOLOGIA : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject {
        /// <summary>
        /// No doc available.
        /// </summary>
        /// <param name="iDTIPOLOGIA">No doc available.</param>
        /// <param name="tIPIMPORT">No doc available.</param>
        public static DBTIPOLOGIA CreateDBTIPOLOGIA(int iDTIPOLOGIA, float tIPIMPORT) {
            DBTIPOLOGIA dBTIPOLOGIA = new DBTIPOLOGIA();
            dBTIPOLOGIA.IDTIPOLOGIA = iDTIPOLOGIA;
            dBTIPOLOGIA.TIPIMPORT = tIPIMPORT;
            return dBTIPOLOGIA;
        }
        #region Primitive Properties
        
        /// <summary>
        /// No doc available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IDTIPOLOGIA {
            get {
                return _IDTIPOLOGIA;
            }
            set {
                if (_IDTIPOLOGIA != value) {
                    OnIDTIPOLOGIAChanging(value);
                    ReportPropertyChanging("IDTIPOLOGIA");
                    _IDTIPOLOGIA = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IDTIPOLOGIA");
                    OnIDTIPOLOGIAChanged();
                }
            }
        }
        private int _IDTIPOLOGIA;
        partial void OnIDTIPOLOGIAChanging(int value);
        partial void OnIDTIPOLOGIAChanged();
        
        /// <summary>
        /// No doc available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TIPDESCRIPCIO {
            get {
                return _TIPDESCRIPCIO;
            }
            set {
                OnTIPDESCRIPCIOChanging(value);
                ReportPropertyChanging("TIPDESCRIPCIO");
                _TIPDESCRIPCIO = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPDESCRIPCIO");
                OnTIPDESCRIPCIOChanged();
            }
        }
        private string _TIPDESCRIPCIO;
        partial void OnTIPDESCRIPCIOChanging(string value);
        partial void OnTIPDESCRIPCIOChanged();
        
        /// <summary>
        /// No doc available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public float TIPIMPORT {
            get {
                return _TIPIMPORT;
            }
            set {
                OnTIPIMPORTChanging(value);
                ReportPropertyChanging("TIPIMPORT");
                _TIPIMPORT = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TIPIMPORT");
                OnTIPIMPORTChanged();
            }
        }
        private float _TIPIMPORT;
        partial void OnTIPIMPORTChanging(float value);
        partial void OnTIPIMPORTChanged();
        
        #endregion
        
        #region Navigation Properties
        
        /// <summary>
        /// No doc available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SolicitudsModel", "SOLICITUDTIPOLOGIA", "DBSOLICITUD")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<DBSOLICITUD> DBSOLICITUD {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<DBSOLICITUD>("SolicitudsModel.SOLICITUDTIPOLOGIA", "DBSOLICITUD");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<DBSOLICITUD>("SolicitudsModel.SOLICITUDTIPOLOGIA", "DBSOLICITUD", value);
                }
            }
        }
        
        #endregion
    }
}

#pragma warning restore 1591
