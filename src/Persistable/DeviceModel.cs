/*
 * Persistable device model with a name, description, device type, credentials and schedule policy;
 * every member is marked for data contract serialization.
 */
namespace Torritix.Services.PHome.Objects.Persistable
{
    using System.Runtime.Serialization;

    [DataContract]
    public class DeviceModel : IPhomeEntity
    {
        /// <summary>
        /// DeviceModelMap uses this name as the identifier.
        /// </summary>
        [DataMember]
        public virtual string Name { get; set; }
        
        [DataMember]
        public virtual string Description { get; set; }

        [DataMember]
        public virtual DeviceType DeviceType { get; set; }

        [DataMember]
        public virtual Credential Credentials { get; set; }

        [DataMember]
        public virtual SchedulePolicy SchedulePolicy { get; set; }
    }
}
