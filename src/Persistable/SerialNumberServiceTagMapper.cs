/*
 * Row that stores a device model and device name alongside a serial number and a service tag, so
 * that either identifier can be found from the other.
 */
namespace Torritix.Services.PHome.Objects.Persistable
{
    public class SerialNumberServiceTagMapper : IPhomeEntity
    {
        public virtual long MappingID
        {
            get;protected set;
        }

        public virtual DeviceModel DeviceModel
        {
            get;
            set;
        }

        public virtual string DeviceName
        {
            get;
            set;
        }

        public virtual string SerialNumber
        {
            get;
            set;
        }

        public virtual string ServiceTag
        {
            get;
            set;
        }
    }
}
