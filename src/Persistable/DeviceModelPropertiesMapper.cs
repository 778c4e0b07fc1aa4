/*
 * Link row pairing one DeviceModel with one DeviceProperties entry, so a model can have any number
 * of properties through separate rows.
 */
namespace Torritix.Services.PHome.Objects.Persistable
{
    public class DeviceModelPropertiesMapper : IPhomeEntity
    {
        public virtual long ID
        {
            get;protected set;
        }

        public virtual DeviceModel DeviceModel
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
