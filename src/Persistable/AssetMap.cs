/*
 * Maps Asset with four many-to-one references, all eager, so loading one Asset also loads its
 * model, schedule, credential and overview rows.
 */
using FluentNHibernate.Mapping;
namespace Torritix.Services.PHome.Objects.Persistable
{
    public class AssetMap : ClassMap<Asset>
    {
        public AssetMap()
        {
            Id(x => x.AssetID);
            References(x => x.DeviceModel).Not.LazyLoad();
            References(x => x.SchedulePolicy).Not.LazyLoad();
            References(x => x.Credentials).Not.LazyLoad();
            References(x => x.AssetOverview).Not.LazyLoad();
            Map(x => x.NotificationStatus);
        }
    }
}
