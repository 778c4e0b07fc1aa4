/*
 * Both links are eager many-to-one references, so loading a link row also loads its Asset, that
 * asset's four references through AssetMap, and the property.
 */
using FluentNHibernate.Mapping;
namespace Torritix.Services.PHome.Objects.Persistable
{
    public class AssetPropertiesMapperMap : ClassMap<AssetPropertiesMapper>
    {
        public AssetPropertiesMapperMap()
        {
            Id(x => x.ID);
            this.References(x => x.Asset).Not.LazyLoad();
            this.References(x => x.DeviceProperty).Not.LazyLoad();
        }
    }
}
