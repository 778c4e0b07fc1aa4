/*
 * Checks that data-contract payloads survive a trip through XML text. Each test serializes an
 * object, reads it back as its declared type and compares members, including lists, enums, nested
 * references and unset values. One test first stores and loads a device model through the shared
 * database fixture. It then checks that the loaded graph still serializes after its session closes
 * and that the credential key is left out of the XML.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using Torritix.Services.PHome.Objects.Persistable;
using Torritix.Services.PHome.Objects.Serviceable;
using Xunit;

namespace Torritix.Services.PHome.Objects.Tests
{
    [Collection("database")]
    public class PayloadTests
    {
        private readonly DatabaseFixture db;

        public PayloadTests(DatabaseFixture fixture) => db = fixture;

        /// <summary>
        /// Serializes with the object's runtime type and returns the XML as UTF-8 text, so tests
        /// can search it for element names and values.
        /// </summary>
        private static string Write(object payload)
        {
            using var stream = new MemoryStream();
            new DataContractSerializer(payload.GetType()).WriteObject(stream, payload);
            return Encoding.UTF8.GetString(stream.ToArray());
        }

        /// <summary>
        /// Goes through Write and back, reading with typeof(T); the result is a new object built
        /// only from what the XML carried.
        /// </summary>
        private static T RoundTrip<T>(T payload)
        {
            using var stream = new MemoryStream(Encoding.UTF8.GetBytes(Write(payload)));
            return (T)new DataContractSerializer(typeof(T)).ReadObject(stream);
        }

        [Fact]
        public void PortalPayloadCarriesItsTabs()
        {
            var entity = RoundTrip(new CloudUIEntity
            {
                ClientId = "client-1", CloudApiKey = "key", CompanyName = "Acme",
                CloudUITabs = new List<CloudUITabs>
                {
                    new CloudUITabs { TabName = "Home", TabUrl = "/", TabOrder = "1" },
                    new CloudUITabs { TabName = "Devices", TabDisplayName = "My devices", TabOrder = "10" },
                },
            });

            Assert.Equal("client-1", entity.ClientId);
            Assert.Equal("key", entity.CloudApiKey);
            // ConvertAll shows CloudUITabs is a List; comparing with the expected array also
            // checks that tab order is kept.
            Assert.Equal(new[] { "Home", "Devices" }, entity.CloudUITabs.ConvertAll(x => x.TabName));
            Assert.Equal("My devices", entity.CloudUITabs[1].TabDisplayName);
            Assert.Equal("10", entity.CloudUITabs[1].TabOrder);
        }

        [Fact]
        public void DeviceModelPayloadsCarryTheirOwnAndInheritedMembers()
        {
            var policy = new SchedulePolicy { CronString = "0 0 3 * * ?" };
            // The CredentialType passed to each constructor is expected back as ModelType after
            // the round trip.
            var server = RoundTrip(new ServerDeviceModel(CredentialType.Linux) { Name = "srv", DeviceType = new DeviceType { Name = "Server" } });
            var switchModel = RoundTrip(new SwitchDeviceModel(CredentialType.TorritixNetworking)
            {
                EnablePassword = "enable", EnablePasswordModified = true, Credentials = new Credential { UserName = "admin" },
            });
            var storage = RoundTrip(new StorageDeviceModel(CredentialType.Compellent) { CommunityString = "public", SchedulePolicy = policy });

            Assert.Equal(CredentialType.Linux, server.ModelType);
            Assert.Equal("srv", server.Name);
            Assert.Equal("Server", server.DeviceType.Name);
            Assert.Equal(CredentialType.TorritixNetworking, switchModel.ModelType);
            Assert.Equal("enable", switchModel.EnablePassword);
            Assert.True(switchModel.EnablePasswordModified);
            Assert.Equal("admin", switchModel.Credentials.UserName);
            Assert.Equal(CredentialType.Compellent, storage.ModelType);
            Assert.Equal("public", storage.CommunityString);
            // CommunityStringModified was never set, so it should read back as false.
            Assert.False(storage.CommunityStringModified);
            Assert.Equal("0 0 3 * * ?", storage.SchedulePolicy.CronString);
        }

        [Fact]
        public void CredentialTravelsWithoutItsIdAndLoadedModelSerializesAfterSessionCloses()
        {
            var credential = new Credential { UserName = "w2-user", Password = "w2-pw" };
            var typeCredential = new Credential { UserName = "w2-type-user" };
            var type = new DeviceType { Name = "W2-Type", Credentials = typeCredential };
            db.Save(credential, typeCredential, type, new DeviceModel { Name = "W2-Model", DeviceType = type, Credentials = credential });

            DeviceModel loaded;
            // The session closes before any assert, so every reference read below, including the
            // one reached through DeviceType, must already be loaded.
            using (var session = db.Sessions.OpenSession())
                loaded = session.Get<DeviceModel>("W2-Model");

            Assert.NotEqual(0, loaded.Credentials.CredentialID);
            var xml = Write(loaded.Credentials);
            Assert.Contains("w2-pw", xml);
            // The stored key is set on the loaded object but absent from its XML, so a copy made
            // from that XML holds the int default 0.
            Assert.DoesNotContain("CredentialID", xml);
            var copy = RoundTrip(loaded);
            Assert.Equal("w2-type-user", copy.DeviceType.Credentials.UserName);
            Assert.Equal("w2-user", copy.Credentials.UserName);
            Assert.Equal(0, copy.Credentials.CredentialID);
        }

        [Fact]
        public void SettingsAndStatusPayloadsComeBackWhole()
        {
            var proxy = RoundTrip(new ProxySettings { ServerAddress = "proxy.example.org", PortNumber = "8080", Password = "p", AuthenticationRequired = true });
            var result = RoundTrip(new ConnectivityResult { ConnectivityTestName = "Upload", Status = "Failed", TestRunDateTime = "2026-12-01 10:00" });
            var overview = RoundTrip(new AssetOverview { ServiceTag = "W3TAG", LastUploadTime = new DateTime(2026, 12, 2, 7, 0, 0) });

            Assert.Equal("proxy.example.org", proxy.ServerAddress);
            Assert.Equal("8080", proxy.PortNumber);
            Assert.Equal("p", proxy.Password);
            Assert.True(proxy.AuthenticationRequired);
            Assert.Equal("Failed", result.Status);
            // TestRunDateTime is a string, so the text comes back exactly as given, with no date
            // parsing.
            Assert.Equal("2026-12-01 10:00", result.TestRunDateTime);
            Assert.Equal("W3TAG", overview.ServiceTag);
            Assert.Equal(new DateTime(2026, 12, 2, 7, 0, 0), overview.LastUploadTime);
            // CaseCreationDate was left unset; reading back null shows the member is nullable and
            // stays empty through the trip.
            Assert.Null(overview.CaseCreationDate);
        }
    }
}
