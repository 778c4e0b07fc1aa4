/*
 * Link row that assigns a Credential and a DeviceProperties entry to a group for one device model.
 */
namespace Torritix.Services.PHome.Objects.Persistable
{
    public class GroupCredentialMapper : IPhomeEntity
    {
        public virtual long Id
        {
            get;protected set;
        }

        /// <summary>
        /// Holds the group entity itself, not its key.
        /// </summary>
        public virtual GroupInformation GroupId
        {
            get;
            set;
        }

        /// <summary>
        /// Holds a DeviceModel reference, not a text name.
        /// </summary>
        public virtual DeviceModel Name
        {
            get;
            set;
        }

        public virtual Credential Credential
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
