// Stand-in for the Entity Framework 6 provider for PostgreSQL, which no registry serves here:
// EF6 provider services over Npgsql's ADO.NET classes, registered under the invariant name
// "Npgsql" in the entityFramework/providers section of App.config.
using System;
using System.Data.Common;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Infrastructure.DependencyResolution;
using System.Threading;
using System.Threading.Tasks;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using Npgsql;

namespace NpgsqlEF6
{
    public sealed class NpgsqlServices : DbProviderServices
    {
        public static readonly NpgsqlServices Instance = new NpgsqlServices();

        // SQL Server ran with multiple active result sets; a PostgreSQL connection runs one command
        // at a time. A strategy that reports retries makes EF read each result in full before
        // lazy loads issue their own commands; it runs each operation once and never retries.
        sealed class BufferedExecutionStrategy : IDbExecutionStrategy
        {
            public bool RetriesOnFailure { get { return true; } }

            public void Execute(Action operation) { operation(); }

            public TResult Execute<TResult>(Func<TResult> operation) { return operation(); }

            public Task ExecuteAsync(Func<Task> operation, CancellationToken cancellationToken) { return operation(); }

            public Task<TResult> ExecuteAsync<TResult>(Func<Task<TResult>> operation, CancellationToken cancellationToken) { return operation(); }
        }

        NpgsqlServices()
        {
            AddDependencyResolver(new ExecutionStrategyResolver<BufferedExecutionStrategy>("Npgsql", null, () => new BufferedExecutionStrategy()));
        }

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
            command.CommandText = new SqlGenerator(command, (NpgsqlManifest)providerManifest).Generate(commandTree);
            return CreateCommandDefinition(command);
        }
    }
}
