/*
 * Serializable week of the month, zero-based, so FirstWeek is 0 and FourthWeek is 3.
 */
namespace Torritix.Services.PHome.Objects
{
    using System.Runtime.Serialization;
    [DataContract]
    public enum MonthlyDayPositionNumber
    {
        [EnumMember]
        FirstWeek=0,
        [EnumMember]
        SecondWeek=1,
        [EnumMember]
        ThirdWeek=2,
        [EnumMember]
        FourthWeek=3
    }
}
