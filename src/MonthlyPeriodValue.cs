/*
 * Serializable monthly interval; its values are explicit and start at 1, not 0.
 */
namespace Torritix.Services.PHome.Objects
{
    using System.Runtime.Serialization;
    [DataContract]
    public enum MonthlyPeriodValue
    {
        [EnumMember]
        Monthly=1,
        [EnumMember]
        Quarterly=3
    }
}
