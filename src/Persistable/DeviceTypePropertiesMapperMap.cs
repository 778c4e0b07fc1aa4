/*
 * Maps both sides as eager references, so a DeviceType loaded this way also brings its schedule
 * policy and credential, per DeviceTypeMap.
 */
using FluentNHibernate.Mapping;
namespace Torritix.Services.PHome.Objects.Persistable
{
    public class DeviceTypePropertiesMapperMap : ClassMap<DeviceTypePropertiesMapper>
    {
        public DeviceTypePropertiesMapperMap()
        {
            this.Id(x => x.ID);
            this.References(x => x.DeviceType).Not.LazyLoad();
            this.References(x => x.DeviceProperty).Not.LazyLoad();
        }
    }
}
