/*
 * Link row placing one Asset in one GroupInformation group; an asset in several groups has one row
 * per group.
 */
namespace Torritix.Services.PHome.Objects.Persistable
{
    public class GroupAssetMapper : IPhomeEntity
    {
        public virtual long  Id
        {
            get;protected set;
        }

        public virtual GroupInformation Group
        {
            get;
            set;
        }

        public virtual Asset Asset
        {
            get;
            set;
        }
    }
}
