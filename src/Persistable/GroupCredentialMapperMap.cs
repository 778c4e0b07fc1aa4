/*
 * All four members are eager many-to-one references, so one link row loads its group, device
 * model, credential and property together.
 */
using FluentNHibernate.Mapping;
namespace Torritix.Services.PHome.Objects.Persistable
{
    public class GroupCredentialMapperMap : ClassMap<GroupCredentialMapper>
    {
        public GroupCredentialMapperMap()
        {
            this.Id(x => x.Id);
            this.References(x => x.GroupId).Not.LazyLoad();
            this.References(x => x.Name).Not.LazyLoad();
            this.References(x => x.Credential).Not.LazyLoad();
            this.References(x => x.DeviceProperty).Not.LazyLoad();
        }
    }
}
