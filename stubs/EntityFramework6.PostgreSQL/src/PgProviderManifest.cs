// Stands in for an EF6 PostgreSQL provider: the provider manifest, mapping the PostgreSQL store types
// of ProviderManifest.xml to EDM types and back.
namespace EntityFramework6.PostgreSQL
{
    using System;
    using System.Data.Entity.Core.Common;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Linq;
    using System.Xml;

    public class PgProviderManifest : DbXmlEnabledProviderManifest
    {
        public PgProviderManifest()
            : base(XmlReader.Create(typeof(PgProviderManifest).Assembly.GetManifestResourceStream("EntityFramework6.PostgreSQL.ProviderManifest.xml")))
        {
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            var name = storeType.EdmType.Name;
            var edm = PrimitiveType.GetEdmPrimitiveType(((PrimitiveType)storeType.EdmType).PrimitiveTypeKind);
            switch (edm.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.String:
                    var fixedLength = name == "bpchar";
                    return Facet(storeType, "MaxLength", out var max) && max is int n
                        ? TypeUsage.CreateStringTypeUsage(edm, true, fixedLength, n)
                        : TypeUsage.CreateStringTypeUsage(edm, true, fixedLength);
                case PrimitiveTypeKind.Decimal:
                    return Facet(storeType, "Precision", out var p) && Facet(storeType, "Scale", out var s) && p is byte pb && s is byte sb
                        ? TypeUsage.CreateDecimalTypeUsage(edm, pb, sb)
                        : TypeUsage.CreateDecimalTypeUsage(edm);
                case PrimitiveTypeKind.Binary:
                    return TypeUsage.CreateBinaryTypeUsage(edm, false);
                default:
                    return TypeUsage.CreateDefaultTypeUsage(edm);
            }
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            var kind = ((PrimitiveType)edmType.EdmType).PrimitiveTypeKind;
            var store = GetStoreTypes().First(t => t.PrimitiveTypeKind == kind);
            if (kind == PrimitiveTypeKind.String && Facet(edmType, "MaxLength", out var max) && max is int n)
                return TypeUsage.CreateStringTypeUsage(GetStoreTypes().First(t => t.Name == "varchar"), true, false, n);
            if (kind == PrimitiveTypeKind.Decimal && Facet(edmType, "Precision", out var p) && Facet(edmType, "Scale", out var s) && p is byte pb && s is byte sb)
                return TypeUsage.CreateDecimalTypeUsage(store, pb, sb);
            return TypeUsage.CreateDefaultTypeUsage(store);
        }

        protected override XmlReader GetDbInformation(string informationType)
        {
            // Every information type throws here. A full EF6 provider manifest instead answers the
            // store schema definition and mapping requests with XML, which EF6 uses to read a
            // database's schema.
            throw new NotSupportedException(informationType);
        }

        public override bool SupportsEscapingLikeArgument(out char escapeCharacter)
        {
            escapeCharacter = '\\';
            return true;
        }

        public override string EscapeLikeArgument(string argument)
        {
            return argument.Replace("\\", "\\\\").Replace("%", "\\%").Replace("_", "\\_");
        }

        public override bool SupportsInExpression()
        {
            return true;
        }

        static bool Facet(TypeUsage type, string name, out object value)
        {
            value = null;
            if (!type.Facets.TryGetValue(name, false, out var facet) || facet.IsUnbounded || facet.Value == null)
                return false;
            value = facet.Value;
            return true;
        }
    }
}
