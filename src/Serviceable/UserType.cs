namespace Torritix.Services.PHome.Objects.Serviceable
{
           /// <summary>
           /// User role, Primary or Secondary; unlike the other enums, it has no data contract
           /// attributes.
           /// </summary>
           public enum UserType
    {
        Primary=0,Secondary=1
    }
}
