using System;
using NHibernate;
using Torritix.Services.PHome.Objects.Persistable;
using Xunit;

namespace Torritix.Services.PHome.Objects.Tests
{
    [Collection("database")]
    public class StoredJobsTests
    {
        private readonly ISessionFactory sessions;

        public StoredJobsTests(DatabaseFixture fixture) => sessions = fixture.Sessions;

        private void Save(params object[] entities)
        {
            using var session = sessions.OpenSession();
            using var transaction = session.BeginTransaction();
            foreach (var entity in entities)
                session.Save(entity);
            transaction.Commit();
        }

        [Fact]
        public void AssetIsLoadedWithEveryReferenceAndOverview()
        {
            var policy = new SchedulePolicy { CronString = "0 0 2 ? * MON" };
            var credential = new Credential { UserName = "p1-admin", Password = "secret" };
            var type = new DeviceType { Name = "P1-Server", Description = "Rack server", SchedulePolicy = policy, Credentials = credential };
            var model = new DeviceModel { Name = "P1-Model", Description = "2U", DeviceType = type, Credentials = credential, SchedulePolicy = policy };
            var overview = new AssetOverview
            {
                ServiceTag = "P1TAG", DeviceId = "dev-1", WarrantyStatus = "Active", OSName = "Linux",
                LastDiagnosticRunTime = new DateTime(2026, 12, 1, 8, 30, 0), CaseCreationDate = null,
            };
            var asset = new Asset { DeviceModel = model, SchedulePolicy = policy, Credentials = credential, AssetOverview = overview, NotificationStatus = true };
            Save(policy, credential, type, model, overview, asset);

            Asset loaded;
            using (var session = sessions.OpenSession())
                loaded = session.Get<Asset>(asset.AssetID);

            Assert.Equal("P1-Model", loaded.DeviceModel.Name);
            Assert.Equal("P1-Server", loaded.DeviceModel.DeviceType.Name);
            Assert.Equal("0 0 2 ? * MON", loaded.DeviceModel.DeviceType.SchedulePolicy.CronString);
            Assert.Equal("0 0 2 ? * MON", loaded.SchedulePolicy.CronString);
            Assert.Equal("p1-admin", loaded.Credentials.UserName);
            Assert.Equal("secret", loaded.DeviceModel.Credentials.Password);
            Assert.Equal("P1TAG", loaded.AssetOverview.ServiceTag);
            Assert.Equal("Linux", loaded.AssetOverview.OSName);
            Assert.Equal(new DateTime(2026, 12, 1, 8, 30, 0), loaded.AssetOverview.LastDiagnosticRunTime);
            Assert.Null(loaded.AssetOverview.CaseCreationDate);
            Assert.True(loaded.NotificationStatus);
        }
    }
}
