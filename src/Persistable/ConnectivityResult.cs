/*
 * Outcome of one named connectivity test, with all four members serialized by data contract.
 */
using System.Runtime.Serialization;
namespace Torritix.Services.PHome.Objects.Persistable
{
    [DataContract]
    public class ConnectivityResult : IPhomeEntity
	{
		[DataMember]
        public virtual string ConnectivityTestName
        {
            get;
            set;
        }
        [DataMember]
        public virtual string ErrorCode
        {
            get;
            set;
        }
        [DataMember]
        public virtual string Status
        {
            get;
            set;
        }
        /// <summary>
        /// Stored and sent as text, not as a DateTime, so its format is whatever the writer used.
        /// </summary>
        [DataMember]
        public virtual string TestRunDateTime
        {
            get;
            set;
        }
	}
}
