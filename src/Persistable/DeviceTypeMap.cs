/*
 * Keys DeviceType by its assigned Name and loads its schedule policy and credential eagerly with
 * it.
 */
using FluentNHibernate.Mapping;
namespace Torritix.Services.PHome.Objects.Persistable
{
	public class DeviceTypeMap : ClassMap<DeviceType>
	{
		public DeviceTypeMap()
		{
			Id(x => x.Name).GeneratedBy.Assigned();
			Map(x => x.Description);
			References(x => x.SchedulePolicy).Not.LazyLoad();
			References(x => x.Credentials).Not.LazyLoad();
		}
	}
}
