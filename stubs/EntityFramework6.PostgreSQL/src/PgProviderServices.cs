// Stands in for an EF6 PostgreSQL provider: the DbProviderServices that EF6 finds under the invariant
// name "Npgsql" (config file: entityFramework/providers), handing the SQL it generates on to Npgsql.
// It also hands EF6 Npgsql's DbProviderFactory for that name, so no system.data/DbProviderFactories
// entry is needed.
namespace EntityFramework6.PostgreSQL
{
    using System.Data.Common;
    using System.Data.Entity.Core.Common;
    using System.Data.Entity.Core.Common.CommandTrees;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Infrastructure.DependencyResolution;
    using Npgsql;

    public class PgProviderServices : DbProviderServices
    {
        public const string ProviderInvariantName = "Npgsql";

        public static readonly PgProviderServices Instance = new PgProviderServices();

        PgProviderServices()
        {
            AddDependencyResolver(new SingletonDependencyResolver<DbProviderFactory>(NpgsqlFactory.Instance, ProviderInvariantName));
            AddDependencyResolver(new SingletonDependencyResolver<IProviderInvariantName>(new InvariantName(), NpgsqlFactory.Instance));
        }

        class InvariantName : IProviderInvariantName
        {
            public string Name { get { return ProviderInvariantName; } }
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var command = new NpgsqlCommand();
            command.CommandText = new PgSqlGenerator(command.Parameters).Generate(commandTree);
            return CreateCommandDefinition(command);
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return "PostgreSQL";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return new PgProviderManifest();
        }
    }
}
