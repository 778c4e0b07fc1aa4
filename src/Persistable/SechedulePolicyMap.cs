using FluentNHibernate.Mapping;
namespace Torritix.Services.PHome.Objects.Persistable
{
    public class SechedulePolicyMap : ClassMap<SchedulePolicy>
    {
        public SechedulePolicyMap()
        {
            Id(x => x.PolicyID);
            // The cron text is stored unchecked; nothing here validates its format.
            Map(x => x.CronString);
        }
    }
}
