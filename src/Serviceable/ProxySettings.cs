/*
 * Serializable proxy server settings: address, port, credentials and whether authentication is
 * required.
 */
namespace Torritix.Services.PHome.Objects.Serviceable
{
    using System.Runtime.Serialization;
    using Persistable;
    [DataContract]
    public class ProxySettings
    {
        [DataMember]
        public virtual string ServerAddress { get; set; }
        [DataMember]
        public virtual string UserName { get; set; }
        [DataMember]
        public virtual string Password { get; set; }
        /// <summary>
        /// The port is held as a string and is not checked here.
        /// </summary>
        [DataMember]
        public virtual string PortNumber { get; set; }
        /// <summary>
        /// Nothing here ties this flag to the user name or password.
        /// </summary>
        [DataMember]
        public virtual bool AuthenticationRequired { get; set; }
    }
}
