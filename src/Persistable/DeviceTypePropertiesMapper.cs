/*
 * Link row pairing one DeviceType with one DeviceProperties entry; a type with several properties
 * has one row per property.
 */
namespace Torritix.Services.PHome.Objects.Persistable
{
    public class DeviceTypePropertiesMapper : IPhomeEntity
    {
        public virtual long ID
        {
            get;protected set;
        }

        public virtual DeviceType DeviceType
        {
            get;
            set;
        }

        public virtual DeviceProperties DeviceProperty
        {
            get;
            set;
        }
    }
}
