using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects.DataClasses;
using GestioDespeses;

// Metadades del model SolicitudsModel: les associacions que nomenen les propietats de navegació.
[assembly: EdmSchema]
[assembly: EdmRelationship("SolicitudsModel", "arxiuSolicitud", "DBSOLICITUD", RelationshipMultiplicity.One, typeof(DBSOLICITUD), "DBARXIUSOLICITUD", RelationshipMultiplicity.Many, typeof(DBARXIUSOLICITUD), true)]
[assembly: EdmRelationship("SolicitudsModel", "AUTORITZACIOSOLICITUD", "DBSOLICITUD", RelationshipMultiplicity.One, typeof(DBSOLICITUD), "DBAUTORITZACIOSOLICITUD", RelationshipMultiplicity.Many, typeof(DBAUTORITZACIOSOLICITUD), true)]
[assembly: EdmRelationship("SolicitudsModel", "SOLCALENDARI", "DBCALENDARI", RelationshipMultiplicity.One, typeof(DBCALENDARI), "DBSOLICITUD", RelationshipMultiplicity.Many, typeof(DBSOLICITUD), true)]
[assembly: EdmRelationship("SolicitudsModel", "SOLICITUDTIPOLOGIA", "DBTIPOLOGIA", RelationshipMultiplicity.One, typeof(DBTIPOLOGIA), "DBSOLICITUD", RelationshipMultiplicity.Many, typeof(DBSOLICITUD), true)]
[assembly: EdmRelationship("SolicitudsModel", "soliciUsuari", "DBUSUARI", RelationshipMultiplicity.ZeroOrOne, typeof(DBUSUARI), "DBSOLICITUD", RelationshipMultiplicity.Many, typeof(DBSOLICITUD), true)]
[assembly: EdmRelationship("SolicitudsModel", "USUDEPARTAMENT", "DBDEPARTAMENT", RelationshipMultiplicity.One, typeof(DBDEPARTAMENT), "DBUSUARI", RelationshipMultiplicity.Many, typeof(DBUSUARI), true)]
[assembly: EdmRelationship("SolicitudsModel", "INCIDENCIAUSUARI", "DBUSUARI", RelationshipMultiplicity.One, typeof(DBUSUARI), "DBINCIDENCIES", RelationshipMultiplicity.Many, typeof(DBINCIDENCIES), true)]
[assembly: EdmRelationship("SolicitudsModel", "USUARIROL", "DBROLUSUARI", RelationshipMultiplicity.One, typeof(DBROLUSUARI), "DBUSUARI", RelationshipMultiplicity.Many, typeof(DBUSUARI), true)]
