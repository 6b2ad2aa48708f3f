// Stand-in for the provider manifest of an Entity Framework 6 provider for PostgreSQL
// (EntityFramework6.Npgsql is not served here): maps the store types of NpgsqlManifest.xml
// to the EDM primitive types and back.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Metadata.Edm;
using System.Xml;

namespace NpgsqlEF6
{
    public class NpgsqlManifest : DbXmlEnabledProviderManifest
    {
        private static readonly Dictionary<PrimitiveTypeKind, string> tipusMagatzem = new Dictionary<PrimitiveTypeKind, string>
        {
            { PrimitiveTypeKind.Boolean, "bool" }, { PrimitiveTypeKind.Int16, "int2" }, { PrimitiveTypeKind.Byte, "int2" },
            { PrimitiveTypeKind.Int32, "int4" }, { PrimitiveTypeKind.Int64, "int8" }, { PrimitiveTypeKind.Single, "float4" },
            { PrimitiveTypeKind.Double, "float8" }, { PrimitiveTypeKind.Decimal, "numeric" }, { PrimitiveTypeKind.String, "text" },
            { PrimitiveTypeKind.Binary, "bytea" }, { PrimitiveTypeKind.DateTime, "timestamp" }
        };

        private static readonly Dictionary<PrimitiveTypeKind, DbType> tipusDb = new Dictionary<PrimitiveTypeKind, DbType>
        {
            { PrimitiveTypeKind.Boolean, DbType.Boolean }, { PrimitiveTypeKind.Int16, DbType.Int16 }, { PrimitiveTypeKind.Byte, DbType.Int16 },
            { PrimitiveTypeKind.Int32, DbType.Int32 }, { PrimitiveTypeKind.Int64, DbType.Int64 }, { PrimitiveTypeKind.Single, DbType.Single },
            { PrimitiveTypeKind.Double, DbType.Double }, { PrimitiveTypeKind.Decimal, DbType.Decimal }, { PrimitiveTypeKind.String, DbType.String },
            { PrimitiveTypeKind.Binary, DbType.Binary }, { PrimitiveTypeKind.DateTime, DbType.DateTime }
        };

        public NpgsqlManifest()
            : base(XmlReader.Create(typeof(NpgsqlManifest).Assembly.GetManifestResourceStream("NpgsqlManifest.xml")))
        {
        }

        private static PrimitiveTypeKind Tipus(TypeUsage tipus)
        {
            PrimitiveType primitiu = tipus.EdmType as PrimitiveType;
            if (primitiu == null)
            {
                throw new NotSupportedException("Tipus no primitiu: " + tipus);
            }
            return primitiu.PrimitiveTypeKind;
        }

        /// <summary>nom del tipus de PostgreSQL d'un tipus EDM</summary>
        public static string NomTipus(TypeUsage tipus)
        {
            return tipusMagatzem[Tipus(tipus)];
        }

        /// <summary>DbType d'un paràmetre d'aquest tipus EDM</summary>
        public static DbType TipusDb(TypeUsage tipus)
        {
            return tipusDb[Tipus(tipus)];
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            PrimitiveType edm = PrimitiveType.GetEdmPrimitiveType(Tipus(storeType));
            switch (edm.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.String:
                    return TypeUsage.CreateStringTypeUsage(edm, true, false);
                case PrimitiveTypeKind.Binary:
                    return TypeUsage.CreateBinaryTypeUsage(edm, false);
                default:
                    return TypeUsage.CreateDefaultTypeUsage(edm);
            }
        }

        /// <summary>
        /// Facets such as length and precision are dropped, and kinds missing from tipusMagatzem,
        /// Guid and DateTimeOffset among them, throw KeyNotFoundException, where the library's
        /// manifest maps them to PostgreSQL types.
        /// </summary>
        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            return TypeUsage.CreateDefaultTypeUsage(StoreTypeNameToStorePrimitiveType[NomTipus(edmType)]);
        }

        /// <summary>
        /// Every information type throws here, where the library's manifest returns the store
        /// schema definition and mapping.
        /// </summary>
        protected override XmlReader GetDbInformation(string informationType)
        {
            throw new NotSupportedException(informationType);
        }
    }
}
