// Stand-in for the Entity Framework 6 provider for PostgreSQL, which no registry serves here:
// the store types that the model uses and how each maps to and from its EDM type.
using System.Data;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Metadata.Edm;
using System.IO;
using System.Linq;
using System.Xml;

namespace NpgsqlEF6
{
    public sealed class NpgsqlManifest : DbXmlEnabledProviderManifest
    {
        public const string Token = "15";

        // "smallint" carries the EDM Byte properties, "int2" the Int16 ones; both are PostgreSQL's
        // two-byte integer.
        const string Types = @"<ProviderManifest Namespace=""Npgsql"" xmlns=""http://schemas.microsoft.com/ado/2006/04/edm/providermanifest"">
  <Types>
    <Type Name=""smallint"" PrimitiveTypeKind=""Byte"" />
    <Type Name=""int2"" PrimitiveTypeKind=""Int16"" />
    <Type Name=""int4"" PrimitiveTypeKind=""Int32"" />
    <Type Name=""int8"" PrimitiveTypeKind=""Int64"" />
    <Type Name=""numeric"" PrimitiveTypeKind=""Decimal"">
      <FacetDescriptions>
        <Precision Minimum=""1"" Maximum=""38"" DefaultValue=""18"" Constant=""false"" />
        <Scale Minimum=""0"" Maximum=""38"" DefaultValue=""2"" Constant=""false"" />
      </FacetDescriptions>
    </Type>
    <Type Name=""bool"" PrimitiveTypeKind=""Boolean"" />
    <Type Name=""text"" PrimitiveTypeKind=""String"">
      <FacetDescriptions>
        <MaxLength DefaultValue=""1073741823"" Constant=""true"" />
        <Unicode DefaultValue=""true"" Constant=""true"" />
        <FixedLength DefaultValue=""false"" Constant=""true"" />
      </FacetDescriptions>
    </Type>
    <Type Name=""timestamp"" PrimitiveTypeKind=""DateTime"">
      <FacetDescriptions>
        <Precision Minimum=""0"" Maximum=""6"" DefaultValue=""6"" Constant=""false"" />
      </FacetDescriptions>
    </Type>
    <Type Name=""uuid"" PrimitiveTypeKind=""Guid"" />
    <Type Name=""bytea"" PrimitiveTypeKind=""Binary"">
      <FacetDescriptions>
        <MaxLength DefaultValue=""1073741823"" Constant=""true"" />
        <FixedLength DefaultValue=""false"" Constant=""true"" />
      </FacetDescriptions>
    </Type>
  </Types>
</ProviderManifest>";

        public NpgsqlManifest() : base(XmlReader.Create(new StringReader(Types))) { }

        protected override XmlReader GetDbInformation(string informationType)
        {
            // Every information type throws here, unlike the manifest of the Npgsql EF6 provider,
            // which returns readers for the store schema definition and store schema mapping that
            // Entity Framework's schema tools read.
            throw new ProviderIncompatibleException("The PostgreSQL stand-in has no " + informationType + ".");
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            var kind = ((PrimitiveType)storeType.EdmType).PrimitiveTypeKind;
            return WithFacets(PrimitiveType.GetEdmPrimitiveType(kind), storeType);
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            var kind = ((PrimitiveType)edmType.EdmType).PrimitiveTypeKind;
            var store = GetStoreTypes().First(t => t.PrimitiveTypeKind == kind);
            return WithFacets(store, edmType);
        }

        // Copies the facets of one side's type usage onto a type of the other side.
        static TypeUsage WithFacets(PrimitiveType type, TypeUsage from)
        {
            Facet precision, scale;
            switch (type.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.String:
                    return TypeUsage.CreateStringTypeUsage(type, true, false);
                case PrimitiveTypeKind.Binary:
                    return TypeUsage.CreateBinaryTypeUsage(type, false);
                case PrimitiveTypeKind.DateTime:
                    return TypeUsage.CreateDateTimeTypeUsage(type, null);
                case PrimitiveTypeKind.Decimal:
                    if (from.Facets.TryGetValue("Precision", false, out precision) && precision.Value is byte
                        && from.Facets.TryGetValue("Scale", false, out scale) && scale.Value is byte)
                        return TypeUsage.CreateDecimalTypeUsage(type, (byte)precision.Value, (byte)scale.Value);
                    return TypeUsage.CreateDecimalTypeUsage(type);
                default:
                    return TypeUsage.CreateDefaultTypeUsage(type);
            }
        }

        // The DbType that a parameter of this EDM or store type carries.
        internal static DbType DbTypeOf(TypeUsage type)
        {
            switch (((PrimitiveType)type.EdmType).PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Byte:
                case PrimitiveTypeKind.Int16: return DbType.Int16;
                case PrimitiveTypeKind.Int32: return DbType.Int32;
                case PrimitiveTypeKind.Int64: return DbType.Int64;
                case PrimitiveTypeKind.Decimal: return DbType.Decimal;
                case PrimitiveTypeKind.Boolean: return DbType.Boolean;
                case PrimitiveTypeKind.DateTime: return DbType.DateTime;
                case PrimitiveTypeKind.Guid: return DbType.Guid;
                case PrimitiveTypeKind.Binary: return DbType.Binary;
                default: return DbType.String;
            }
        }
    }
}
