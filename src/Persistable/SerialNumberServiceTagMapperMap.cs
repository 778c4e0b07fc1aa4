/*
 * Only DeviceModel is a reference, loaded eagerly; name, serial number and service tag are plain
 * columns with no uniqueness, so one tag may appear on several rows.
 */
using FluentNHibernate.Mapping;
namespace Torritix.Services.PHome.Objects.Persistable
{
    public class SerialNumberServiceTagMapperMap : ClassMap<SerialNumberServiceTagMapper>
    {
        public SerialNumberServiceTagMapperMap()
        {
            this.Id(x => x.MappingID);
            this.References(x => x.DeviceModel).Not.LazyLoad();
            this.Map(x => x.DeviceName);
            this.Map(x => x.SerialNumber);
            this.Map(x => x.ServiceTag);
        }
    }
}
