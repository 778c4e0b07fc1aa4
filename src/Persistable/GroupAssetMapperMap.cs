/*
 * Eager references on both sides mean that loading a link row also loads the group and the full
 * Asset graph.
 */
using FluentNHibernate.Mapping;
namespace Torritix.Services.PHome.Objects.Persistable
{
    public class GroupAssetMapperMap : ClassMap<GroupAssetMapper>
    {
        public GroupAssetMapperMap()
        {
            this.Id(x => x.Id);
            this.References(x => x.Group).Not.LazyLoad();
            this.References(x => x.Asset).Not.LazyLoad();
        }
    }
}
