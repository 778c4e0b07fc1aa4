/*
 * Link row that ties a contact and a shipping address to a group under a UserType; the Serviceable
 * import supplies UserType.
 */
using Torritix.Services.PHome.Objects.Serviceable;
namespace Torritix.Services.PHome.Objects.Persistable
{
    public class GroupContactMapper : IPhomeEntity
    {
        public virtual long Id
        {
            get;protected set;
        }

        /// <summary>
        /// Holds the GroupInformation entity itself, not its numeric key.
        /// </summary>
        public virtual GroupInformation GroupId
        {
            get;
            set;
        }

        public virtual UserType UserType
        {
            get;
            set;
        }

        public virtual ContactInformation ContactInformation
        {
            get;
            set;
        }

        public virtual ShippingAddressDetails ShippingAddress
        {
            get;
            set;
        }
    }
}
