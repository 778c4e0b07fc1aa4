/*
 * Stores objects through the shared fixture and reads them back in fresh sessions to check how the
 * library's mappings behave in PostgreSQL. The tests cover which references load with an entity,
 * which columns are unique or keyed by values the caller supplies, and which members are not
 * stored. They also check how link rows tie groups, assets, models and types to properties,
 * contacts and credentials. All tests share one schema for the whole run and earlier rows stay in
 * place, so each test gives its rows distinct names or keys.
 */
using System;
using System.Linq;
using NHibernate;
using NHibernate.Linq;
using Torritix.Services.PHome.Objects.Persistable;
using Torritix.Services.PHome.Objects.Serviceable;
using Xunit;

namespace Torritix.Services.PHome.Objects.Tests
{
    [Collection("database")]
    public class StoredJobsTests
    {
        private readonly DatabaseFixture db;

        public StoredJobsTests(DatabaseFixture fixture) => db = fixture;

        [Fact]
        public void AssetIsLoadedWithEveryReferenceAndOverview()
        {
            var policy = new SchedulePolicy { CronString = "0 0 2 ? * MON" };
            var credential = new Credential { UserName = "p1-admin", Password = "secret" };
            var type = new DeviceType { Name = "P1-Server", SchedulePolicy = policy, Credentials = credential };
            var model = new DeviceModel { Name = "P1-Model", DeviceType = type, Credentials = credential, SchedulePolicy = policy };
            var overview = new AssetOverview { ServiceTag = "P1TAG", OSName = "Linux", LastDiagnosticRunTime = new DateTime(2026, 12, 1, 8, 30, 0) };
            var asset = new Asset { DeviceModel = model, SchedulePolicy = policy, Credentials = credential, AssetOverview = overview, NotificationStatus = true };
            // Each object comes before whatever refers to it, and all of them are saved in one
            // transaction.
            db.Save(policy, credential, type, model, overview, asset);

            Asset loaded;
            // Closing the session before the asserts means each reference followed below must have
            // been loaded by Get; a reference left lazy would throw when touched.
            using (var session = db.Sessions.OpenSession())
                loaded = session.Get<Asset>(asset.AssetID);

            Assert.Equal("P1-Server", loaded.DeviceModel.DeviceType.Name);
            Assert.Equal("0 0 2 ? * MON", loaded.DeviceModel.DeviceType.SchedulePolicy.CronString);
            Assert.Equal("0 0 2 ? * MON", loaded.SchedulePolicy.CronString);
            Assert.Equal("p1-admin", loaded.Credentials.UserName);
            Assert.Equal("secret", loaded.DeviceModel.Credentials.Password);
            Assert.Equal("Linux", loaded.AssetOverview.OSName);
            Assert.Equal(new DateTime(2026, 12, 1, 8, 30, 0), loaded.AssetOverview.LastDiagnosticRunTime);
            // CaseCreationDate was never set, so it should be stored and read back as null.
            Assert.Null(loaded.AssetOverview.CaseCreationDate);
            Assert.True(loaded.NotificationStatus);
        }

        [Fact]
        public void SecondOverviewWithStoredServiceTagIsRefused()
        {
            // The first overview is committed on its own, so the second save meets a stored row
            // with the same ServiceTag. ThrowsAny accepts ADOException or any type derived from
            // it.
            db.Save(new AssetOverview { ServiceTag = "P1DUP" });
            Assert.ThrowsAny<ADOException>(() => db.Save(new AssetOverview { ServiceTag = "P1DUP" }));
        }

        [Fact]
        public void DevicePropertiesAreFoundThroughTheirMappers()
        {
            var type = new DeviceType { Name = "P2-Type" };
            var model = new DeviceModel { Name = "P2-Model", DeviceType = type };
            var asset = new Asset { DeviceModel = model };
            var port = new DeviceProperties { Name = "Port", Value = "161" };
            var secret = new DeviceProperties { Name = "Secret", Value = "x1", IsEncrypted = true };
            // The Port property is linked to both the model and the type, so one property row can
            // serve several mappers.
            db.Save(type, model, asset, port, secret,
                new AssetPropertiesMapper { Asset = asset, DeviceProperty = secret },
                new DeviceModelPropertiesMapper { DeviceModel = model, DeviceProperty = port },
                new DeviceTypePropertiesMapper { DeviceType = type, DeviceProperty = port });

            using var session = db.Sessions.OpenSession();
            // Each Single query filters through the mapper's reference to reach a column of the
            // linked entity.
            var ofAsset = session.Query<AssetPropertiesMapper>().Single(x => x.Asset.AssetID == asset.AssetID);
            var ofModel = session.Query<DeviceModelPropertiesMapper>().Single(x => x.DeviceModel.Name == "P2-Model");
            var ofType = session.Query<DeviceTypePropertiesMapper>().Single(x => x.DeviceType.Name == "P2-Type");
            // Closing here makes the asserts below depend on references already loaded with the
            // mapper rows.
            session.Close();

            Assert.Equal("P2-Type", ofAsset.Asset.DeviceModel.DeviceType.Name);
            Assert.True(ofAsset.DeviceProperty.IsEncrypted);
            Assert.Equal("P2-Type", ofModel.DeviceModel.DeviceType.Name);
            Assert.Equal("161", ofModel.DeviceProperty.Value);
            Assert.Equal("Port", ofType.DeviceProperty.Name);
        }

        [Fact]
        public void ServiceTagIsFoundBySerialNumber()
        {
            var model = new DeviceModel { Name = "P3-Model" };
            // Both mapper rows point at the same model, so the serial number alone picks out one
            // row.
            db.Save(model,
                new SerialNumberServiceTagMapper { DeviceModel = model, DeviceName = "a", SerialNumber = "P3-SN-1", ServiceTag = "P3TAG1" },
                new SerialNumberServiceTagMapper { DeviceModel = model, DeviceName = "b", SerialNumber = "P3-SN-2", ServiceTag = "P3TAG2" });

            using var session = db.Sessions.OpenSession();
            var found = session.Query<SerialNumberServiceTagMapper>().Single(x => x.SerialNumber == "P3-SN-2");

            Assert.Equal("P3TAG2", found.ServiceTag);
            Assert.Equal("P3-Model", found.DeviceModel.Name);
        }

        [Fact]
        public void GroupHoldsItsAssetsContactsAndCredentials()
        {
            var group = new GroupInformation { Name = "P4-Lab", MyGroupId = 42 };
            var overview = new AssetOverview { ServiceTag = "P4TAG" };
            var model = new DeviceModel { Name = "P4-Model" };
            var asset = new Asset { DeviceModel = model, AssetOverview = overview };
            var contact = new ContactInformation { EmailAddress = "ops@example.org", IsAlias = true };
            var address = new ShippingAddressDetails { City = "Austin" };
            var credential = new Credential { UserName = "p4-root" };
            var property = new DeviceProperties { Value = "public" };
            db.Save(group, overview, model, asset, contact, address, credential, property,
                new GroupAssetMapper { Group = group, Asset = asset },
                new GroupContactMapper { GroupId = group, UserType = UserType.Secondary, ContactInformation = contact, ShippingAddress = address },
                new GroupCredentialMapper { GroupId = group, Name = model, Credential = credential, DeviceProperty = property });

            using var session = db.Sessions.OpenSession();
            // GroupId holds the key generated when the group was saved.
            var id = group.GroupId;
            var member = session.Query<GroupAssetMapper>().Single(x => x.Group.GroupId == id);
            // On these mappers GroupId is a GroupInformation reference, so its key is reached as
            // GroupId.GroupId; in the same way, Name holds a DeviceModel.
            var groupContact = session.Query<GroupContactMapper>().Single(x => x.GroupId.GroupId == id);
            var groupCredential = session.Query<GroupCredentialMapper>().Single(x => x.GroupId.GroupId == id);
            session.Close();

            Assert.Equal("P4-Lab", member.Group.Name);
            // MyGroupId was saved as 42 but is expected back as 0, so that member is not stored.
            Assert.Equal(0, member.Group.MyGroupId);
            Assert.Equal("P4TAG", member.Asset.AssetOverview.ServiceTag);
            Assert.Equal(UserType.Secondary, groupContact.UserType);
            Assert.True(groupContact.ContactInformation.IsAlias);
            Assert.Equal("Austin", groupContact.ShippingAddress.City);
            Assert.Equal("P4-Model", groupCredential.Name.Name);
            Assert.Equal("p4-root", groupCredential.Credential.UserName);
            Assert.Equal("public", groupCredential.DeviceProperty.Value);
        }

        [Fact]
        public void RecordsAreStoredReadAndChangedUnderTheCallersKey()
        {
            // The first three records are later fetched by Get with the value the caller gave as
            // their key.
            db.Save(new AppSettings { Key = "P5-Setting", Value = "on", IsEncrypeted = true },
                new CloudUITabs { TabName = "P5-Tab", TabUrl = "/devices" },
                new CollectionToolErrorCode { ErrorCode = "P5-E1", ErrorSource = "Collector" },
                new ConnectivityResult { ConnectivityTestName = "P5-Test", Status = "Failed", ErrorCode = "E1" });

            using (var session = db.Sessions.OpenSession())
            using (var transaction = session.BeginTransaction())
            {
                // The loaded setting is changed in place, and the commit writes it without any
                // Save call.
                session.Get<AppSettings>("P5-Setting").Value = "off";
                // A new object with the stored test name replaces that row whole. Status and
                // TestRunDateTime take the new values, and ErrorCode, left unset here, comes back
                // null.
                session.SaveOrUpdate(new ConnectivityResult { ConnectivityTestName = "P5-Test", Status = "Passed", TestRunDateTime = "2026-12-02" });
                transaction.Commit();
            }

            using (var session = db.Sessions.OpenSession())
            {
                Assert.Equal("off", session.Get<AppSettings>("P5-Setting").Value);
                // The flag set at first save survives, because the in-place change touched only
                // Value.
                Assert.True(session.Get<AppSettings>("P5-Setting").IsEncrypeted);
                Assert.Equal("/devices", session.Get<CloudUITabs>("P5-Tab").TabUrl);
                Assert.Equal("Collector", session.Get<CollectionToolErrorCode>("P5-E1").ErrorSource);
                var result = session.Query<ConnectivityResult>().Single(x => x.ConnectivityTestName == "P5-Test");
                Assert.Equal("Passed", result.Status);
                Assert.Null(result.ErrorCode);
                Assert.Equal("2026-12-02", result.TestRunDateTime);
            }
        }

        [Fact]
        public void RecordUnderStoredKeyCollidesAndOneWithoutKeyIsRefused()
        {
            db.Save(new AppSettings { Key = "P5-Dup", Value = "a" }, new CloudUITabs { TabName = "P5-Dup" },
                new CollectionToolErrorCode { ErrorCode = "P5-Dup" }, new ConnectivityResult { ConnectivityTestName = "P5-Dup" });

            // Each of these saves reuses a stored key and is refused by the database. The save
            // without a Key fails with an identifier generation error because no key was set.
            Assert.ThrowsAny<ADOException>(() => db.Save(new AppSettings { Key = "P5-Dup", Value = "b" }));
            Assert.ThrowsAny<ADOException>(() => db.Save(new CloudUITabs { TabName = "P5-Dup" }));
            Assert.ThrowsAny<ADOException>(() => db.Save(new CollectionToolErrorCode { ErrorCode = "P5-Dup" }));
            Assert.ThrowsAny<ADOException>(() => db.Save(new ConnectivityResult { ConnectivityTestName = "P5-Dup" }));
            Assert.Throws<NHibernate.Id.IdentifierGenerationException>(() => db.Save(new AppSettings { Value = "no key" }));
            using var session = db.Sessions.OpenSession();
            // The refused saves left the first stored value in place.
            Assert.Equal("a", session.Get<AppSettings>("P5-Dup").Value);
        }

        [Fact]
        public void HistoryAndQueueRowsKeepApartUnderGeneratedKeys()
        {
            var fired = new DateTime(2026, 12, 3, 9, 15, 0);
            // The two alert rows differ only in their generated keys, and both are expected to be
            // stored.
            db.Save(new AlertHistory { FireTime = fired }, new AlertHistory { FireTime = fired },
                new CredentialFailure { UserName = "p6-user", Failurecount = 1, FailedTimeStamp = fired },
                new CredentialFailure { UserName = "p6-user", Failurecount = 2, FailedTimeStamp = fired },
                new PendingDiagnostics { ServiceTag = "P6TAG", DiagnosticTool = "Quick", Priority = 1 },
                new PendingDiagnostics { ServiceTag = "P6TAG", DiagnosticTool = "Full", Priority = 5 });

            using var session = db.Sessions.OpenSession();
            Assert.Equal(2, session.Query<AlertHistory>().Count(x => x.FireTime == fired));
            // Ordering by Id expects keys to rise in save order, so failures and pending rows come
            // back in the order given to Save.
            var failures = session.Query<CredentialFailure>().Where(x => x.UserName == "p6-user").OrderBy(x => x.Id).ToList();
            Assert.Equal(new[] { 1, 2 }, failures.Select(x => x.Failurecount));
            Assert.Equal(fired, failures[1].FailedTimeStamp);
            var pending = session.Query<PendingDiagnostics>().Where(x => x.ServiceTag == "P6TAG").OrderBy(x => x.Id).ToList();
            Assert.Equal(new[] { "Quick", "Full" }, pending.Select(x => x.DiagnosticTool));
            Assert.Equal(new[] { 1, 5 }, pending.Select(x => x.Priority));
        }
    }
}
