/*
 * Name and Value string pair with an IsEncrypted flag, referenced by the asset, device-model,
 * device-type and group-credential link rows.
 */
namespace Torritix.Services.PHome.Objects.Persistable
{
    public class DeviceProperties : IPhomeEntity
    {
        public virtual long DevicePropertyID
        {
            get;protected set;
        }

        public virtual string Name
        {
            get;
            set;
        }

        public virtual string Value
        {
            get;
            set;
        }

        public virtual bool IsEncrypted
        {
            get;
            set;
        }
    }
}
