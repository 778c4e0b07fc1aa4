namespace Torritix.Services.PHome.Objects.Serviceable
{
    using System.Runtime.Serialization;
    /// <summary>
    /// No explicit values, so the numbers follow declaration order; add new members only at the
    /// end.
    /// </summary>
    [DataContract]
    public enum CredentialType
    {
        [EnumMember]
        Unknown,
        [EnumMember]
        Windows,
        [EnumMember]
        Linux,
        [EnumMember]
        VM,
        [EnumMember]
        IDrac7,
        [EnumMember]
        EqualLogic,
        [EnumMember]
        TorritixNetworking,
        [EnumMember]
        Compellent
    }
}
