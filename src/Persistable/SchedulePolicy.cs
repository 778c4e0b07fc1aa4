/*
 * Holds one cron expression as text; only CronString is a data member, so PolicyID is left out of
 * serialized copies.
 */
using System.Runtime.Serialization;
namespace Torritix.Services.PHome.Objects.Persistable
{
	[DataContract]
    public class SchedulePolicy : IPhomeEntity
    {
        public virtual long PolicyID
        {
            get;
            protected set;
        }
		[DataMember]
        public virtual string CronString
        {
            get;
            set;
        }
    }
}
