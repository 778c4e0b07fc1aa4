/*
 * Data-contract bundle of client settings and the tab list; its members are public fields, and
 * each CloudUITabs entry serializes its own four data members.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Torritix.Services.PHome.Objects.Persistable;
namespace Torritix.Services.PHome.Objects.Serviceable
{
    [DataContract]
    public class CloudUIEntity
    {
        [DataMember]
        public string ClientId;
        [DataMember]
        public List<CloudUITabs> CloudUITabs;
        [DataMember]
        public string CloudApiKey;
        [DataMember]
        public string CompanyName;
        [DataMember]
        public string PrimaryEmailAddress;
        [DataMember]
        public string PrimaryPhoneNumber;
    }
}
