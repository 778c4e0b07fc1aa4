/*
 * Serializable choice between a weekly and a monthly collection schedule.
 */
namespace Torritix.Services.PHome.Objects
{
    using System.Runtime.Serialization;
    [DataContract]
    public enum CollectionFrequency
    {
        [EnumMember]
        Weekly=0,
        [EnumMember]
        Monthly=1
    }
}
