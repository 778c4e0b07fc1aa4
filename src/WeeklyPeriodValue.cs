/*
 * Serializable weekly interval whose values start at 1.
 */
namespace Torritix.Services.PHome.Objects
{
    using System.Runtime.Serialization;
    [DataContract]
    public enum WeeklyPeriodValue
    {
        [EnumMember]
        Weekly=1,
        [EnumMember]
        BiWeekly=2
    }
}
