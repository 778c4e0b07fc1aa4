/*
 * Serializable week position for a weekly schedule, zero-based with two values.
 */
namespace Torritix.Services.PHome.Objects
{
    using System.Runtime.Serialization;
    [DataContract]
    public enum WeeklyDayPositionNumber
    {
        [EnumMember]
        FirstWeek=0,
        [EnumMember]
        SecondWeek=1
    }
}
