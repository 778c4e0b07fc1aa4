/*
 * Maps CloudUITabs keyed by TabName, assigned by the caller, so tab names are unique and must be
 * set before saving.
 */
using FluentNHibernate.Mapping;
namespace Torritix.Services.PHome.Objects.Persistable
{
    public class CloudUITabsMap : ClassMap<CloudUITabs>
    {
        public CloudUITabsMap()
        {
            Id(x => x.TabName).GeneratedBy.Assigned();
            Map(x => x.TabDisplayName);
            Map(x => x.TabUrl);
            Map(x => x.TabOrder);
        }
    }
}
