/*
 * Runs the library end to end against PostgreSQL. It builds a session factory from the library's
 * fluent mappings and recreates the schema, then saves one linked graph of schedule, credential,
 * device, asset and group objects in a single transaction. A fresh session then reads the asset
 * down to its device type, queries the group link, and writes the loaded device model to the
 * console as data-contract XML.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using FluentNHibernate.Cfg;
using FluentNHibernate.Cfg.Db;
using NHibernate.Linq;
using NHibernate.Tool.hbm2ddl;
using Torritix.Services.PHome.Objects.Persistable;

// The caller's part: a session factory from the library's mappings, the schema made by SchemaExport.
var connection = Environment.GetEnvironmentVariable("PHOME_DB")
    ?? "Host=localhost;Database=phome;Username=postgres;Password=postgres";
// The schema is created while the factory is built, so it exists before the first session opens.
using var sessions = Fluently.Configure()
    .Database(PostgreSQLConfiguration.PostgreSQL83.ConnectionString(connection))
    .Mappings(m => m.FluentMappings.AddFromAssemblyOf<AssetMap>())
    .ExposeConfiguration(c => new SchemaExport(c).Create(false, true))
    .BuildSessionFactory();

var policy = new SchedulePolicy { CronString = "0 0 2 ? * MON" };
var credential = new Credential { UserName = "admin", Password = "secret" };
var type = new DeviceType { Name = "Server", Description = "Rack server", SchedulePolicy = policy, Credentials = credential };
var model = new DeviceModel { Name = "Model-2U", Description = "Two-unit server", DeviceType = type, Credentials = credential, SchedulePolicy = policy };
var overview = new AssetOverview { ServiceTag = "TAG0001", DeviceType = "Server", Model = "Model-2U" };
var asset = new Asset { DeviceModel = model, SchedulePolicy = policy, Credentials = credential, AssetOverview = overview };
var group = new GroupInformation { Name = "Lab", Description = "Lab racks" };
using (var session = sessions.OpenSession())
using (var transaction = session.BeginTransaction())
{
    // Each object is listed after every object it refers to, so a referenced object is already
    // saved when its referrer is saved.
    foreach (var entity in new object[] { policy, credential, type, model, overview, asset, group, new GroupAssetMapper { Group = group, Asset = asset } })
        session.Save(entity);
    transaction.Commit();
}

using (var session = sessions.OpenSession())
{
    // AssetID was filled in by Save; a second session makes this read come from the database
    // rather than the first session's cache.
    var loaded = session.Get<Asset>(asset.AssetID);
    Console.WriteLine($"Asset {loaded.AssetID}: model {loaded.DeviceModel.Name}, type {loaded.DeviceModel.DeviceType.Name}, " +
        $"user {loaded.Credentials.UserName}, service tag {loaded.AssetOverview.ServiceTag}");
    // Single throws unless exactly one link row matches this group's generated key.
    var member = session.Query<GroupAssetMapper>().Single(x => x.Group.GroupId == group.GroupId);
    Console.WriteLine($"Group {member.Group.Name}: asset {member.Asset.AssetOverview.ServiceTag}");

    using var writer = XmlWriter.Create(Console.Out, new XmlWriterSettings { Indent = true });
    new DataContractSerializer(typeof(DeviceModel)).WriteObject(writer, loaded.DeviceModel);
}
Console.WriteLine();
