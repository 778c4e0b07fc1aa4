/*
 * Maps AppSettings with Key as an assigned identifier, so callers must set Key before saving
 * because NHibernate generates none.
 */
using FluentNHibernate.Mapping;
namespace Torritix.Services.PHome.Objects.Persistable
{
    public class AppSettingsMap : ClassMap<AppSettings>
    {
        public AppSettingsMap()
        {
            this.Id(x => x.Key).GeneratedBy.Assigned();
            this.Map(x => x.Value);
            this.Map(x => x.IsEncrypeted);
        }
    }
}
