/*
 * Serializable weekday from Monday (0) to Saturday (5), with no Sunday; System.DayOfWeek has
 * Sunday as 0, so a direct cast between them shifts the day.
 */
using System.Runtime.Serialization;
namespace Torritix.Services.PHome.Objects
{
    [DataContract]
    public enum Day
    {
        [EnumMember]
        Monday=0,
        [EnumMember]
        Tuesday=1,
        [EnumMember]
        Wednesday=2,
        [EnumMember]
        Thursday=3,
        [EnumMember]
        Friday=4,
        [EnumMember]
        Saturday=5
    }
}
