// Stand-in for the Entity Framework 6 provider for PostgreSQL, which no registry serves here:
// EF6 provider services over Npgsql's ADO.NET classes, registered under the invariant name
// "Npgsql" in the entityFramework/providers section of App.config.
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using Npgsql;

namespace NpgsqlEF6
{
    public sealed class NpgsqlServices : DbProviderServices
    {
        public static readonly NpgsqlServices Instance = new NpgsqlServices();

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return NpgsqlManifest.Token;
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return new NpgsqlManifest();
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var command = new NpgsqlCommand();
            command.CommandText = new SqlGenerator(command).Generate(commandTree);
            return CreateCommandDefinition(command);
        }
    }
}
