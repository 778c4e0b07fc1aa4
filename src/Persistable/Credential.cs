/*
 * User name and password pair referenced by Asset, DeviceType and GroupCredentialMapper.
 * CredentialID has no [DataMember], so data-contract serialization omits the key.
 */
using System.Runtime.Serialization;
namespace Torritix.Services.PHome.Objects.Persistable
{
	[DataContract]
    public class Credential : IPhomeEntity
    {
        public virtual long CredentialID
        {
            get;
            protected set;
        }
		[DataMember]
        public virtual string UserName
        {
            get;
            set;
        }
		[DataMember]
        public virtual string Password
        {
            get;
            set;
        }
    }
}
