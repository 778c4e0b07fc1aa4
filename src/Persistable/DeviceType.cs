/*
 * Named device category that carries its own schedule policy and credential references. All four
 * members are data members, and the nested SchedulePolicy and Credential serialize their own
 * members but not their keys.
 */
using System.Runtime.Serialization;
namespace Torritix.Services.PHome.Objects.Persistable
{
    [DataContract]
	public class DeviceType : IPhomeEntity
	{
		[DataMember]
        public virtual string Name
        {
            get;
            set;
        }
		[DataMember]
        public virtual string Description
        {
            get;
            set;
        }
        [DataMember]
        public virtual SchedulePolicy SchedulePolicy
        {
            get;
            set;
        }
        [DataMember]
        public virtual Credential Credentials
        {
            get;
            set;
        }
	}
}
