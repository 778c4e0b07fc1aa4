/*
 * Link row pairing one Asset with one DeviceProperties entry; an asset with several properties has
 * one row per property.
 */
namespace Torritix.Services.PHome.Objects.Persistable
{
    public class AssetPropertiesMapper : IPhomeEntity
    {
        public virtual long ID
        {
            get;protected set;
        }
        public virtual Asset Asset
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
