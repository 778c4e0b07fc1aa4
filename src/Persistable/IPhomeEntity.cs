namespace Torritix.Services.PHome.Objects.Persistable
{
    /// <summary>
    /// Marks a class as an entity of this library, stored through its ClassMap.
    /// </summary>
    public interface IPhomeEntity
    {
    }
}
