/*
 * Gives every test class in the "database" collection one shared session factory, built against
 * PostgreSQL with the schema recreated at construction, and a helper that saves objects in one
 * committed transaction; xUnit disposes the factory after the collection finishes.
 */
using System;
using FluentNHibernate.Cfg;
using FluentNHibernate.Cfg.Db;
using NHibernate;
using NHibernate.Tool.hbm2ddl;
using Torritix.Services.PHome.Objects.Persistable;
using Xunit;

namespace Torritix.Services.PHome.Objects.Tests
{
    /// <summary>
    /// Builds the session factory as the library's caller does, and the schema once per run.
    /// </summary>
    public class DatabaseFixture : IDisposable
    {
        public ISessionFactory Sessions { get; }

        public DatabaseFixture()
        {
            var connection = Environment.GetEnvironmentVariable("PHOME_DB")
                ?? "Host=localhost;Database=phome;Username=postgres;Password=postgres";
            Sessions = Fluently.Configure()
                .Database(PostgreSQLConfiguration.PostgreSQL83.ConnectionString(connection))
                .Mappings(m => m.FluentMappings.AddFromAssemblyOf<AssetMap>())
                .ExposeConfiguration(c => new SchemaExport(c).Create(false, true))
                .BuildSessionFactory();
        }

        /// <summary>
        /// Saves in argument order. If any save or the commit throws, the exception reaches the
        /// test and the transaction is disposed uncommitted.
        /// </summary>
        public void Save(params object[] entities)
        {
            using var session = Sessions.OpenSession();
            using var transaction = session.BeginTransaction();
            foreach (var entity in entities)
                session.Save(entity);
            transaction.Commit();
        }

        public void Dispose() => Sessions.Dispose();
    }

    /// <summary>
    /// The name must match the Collection attribute on the test classes.
    /// </summary>
    [CollectionDefinition("database")]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture>
    {
    }
}
