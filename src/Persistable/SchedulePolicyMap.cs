/*
 * Maps PolicyID as the key and CronString as a column; the string is not validated here.
 */
using FluentNHibernate.Mapping;
namespace Torritix.Services.PHome.Objects.Persistable
{
    public class SchedulePolicyMap : ClassMap<SchedulePolicy>
    {
        public SchedulePolicyMap()
        {
            Id(x => x.PolicyID);
            Map(x => x.CronString);
        }
    }
}
