/*
 * Persisted UI tab definition with all four members exposed to data-contract serialization.
 */
using System.Runtime.Serialization;
namespace Torritix.Services.PHome.Objects.Persistable
{
    [DataContract]
    public class CloudUITabs : IPhomeEntity
    {
        [DataMember]
        public virtual string TabName
        {
            get;
            set;
        }
        [DataMember]
        public virtual string TabDisplayName
        {
            get;
            set;
        }
        [DataMember]
        public virtual string TabUrl
        {
            get;
            set;
        }
        /// <summary>
        /// TabOrder is a string, so sorting by it compares text: "10" comes before "2".
        /// </summary>
        [DataMember]
        public virtual string TabOrder
        {
            get;
            set;
        }
    }
}
