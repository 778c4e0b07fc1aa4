/*
 * Group, contact and address are eager references to their own tables, while UserType is mapped
 * with Map, so it is a plain column on this row.
 */
using FluentNHibernate.Mapping;
namespace Torritix.Services.PHome.Objects.Persistable
{
    public class GroupContactMapperMap : ClassMap<GroupContactMapper>
    {
        public GroupContactMapperMap()
        {
            this.Id(x => x.Id);
            this.References(x => x.GroupId).Not.LazyLoad();
            this.Map(x => x.UserType);
            this.References(x => x.ContactInformation).Not.LazyLoad();
            this.References(x => x.ShippingAddress).Not.LazyLoad();
        }
    }
}
