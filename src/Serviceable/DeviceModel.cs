namespace Torritix.Services.PHome.Objects.Serviceable
{
    using System.Runtime.Serialization;

    [DataContract]
    public class ServerDeviceModel : Persistable.DeviceModel
    {
        [DataMember]
        public CredentialType ModelType;

        /// <summary>
        /// The type is the only argument, so every other member is set after construction.
        /// </summary>
        public ServerDeviceModel(CredentialType type)
        {
            this.ModelType = type;
        }
    }

    [DataContract]
    public class SwitchDeviceModel : Persistable.DeviceModel
    {
        [DataMember]
        public CredentialType ModelType;
        /// <summary>
        /// The switch and storage models add a secret value with a flag beside it; nothing here
        /// sets the flag.
        /// </summary>
        [DataMember]
        public string EnablePassword;
        [DataMember]
        public bool EnablePasswordModified;

        public SwitchDeviceModel(CredentialType type)
        {
            this.ModelType = type;
        }
    }

    [DataContract]
    public class StorageDeviceModel : Persistable.DeviceModel
    {
        [DataMember]
        public CredentialType ModelType;
        [DataMember]
        public string CommunityString;
        [DataMember]
        public bool CommunityStringModified;

        public StorageDeviceModel(CredentialType type)
        {
            this.ModelType = type;
        }
    }
}
