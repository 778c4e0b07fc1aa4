/*
 * Both sides are eager many-to-one references, so reading a link row loads the device model and
 * the property along with it.
 */
using FluentNHibernate.Mapping;
namespace Torritix.Services.PHome.Objects.Persistable
{
    public class DeviceModelPropertiesMapperMap : ClassMap<DeviceModelPropertiesMapper>
    {
        public DeviceModelPropertiesMapperMap()
        {
            this.Id(x => x.ID);
            this.References(x => x.DeviceModel).Not.LazyLoad();
            this.References(x => x.DeviceProperty).Not.LazyLoad();
        }
    }
}
