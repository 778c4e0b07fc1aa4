/*
 * Maps AlertHistory to its table; no generator is named, so Fluent NHibernate's default for a long
 * key applies.
 */
using FluentNHibernate.Mapping;
namespace Torritix.Services.PHome.Objects.Persistable
{
    public class AlertHistoryMap : ClassMap<AlertHistory>
    {
        public AlertHistoryMap()
        {
            this.Id(x => x.Id);
            this.Map(x => x.FireTime);
        }
    }
}
