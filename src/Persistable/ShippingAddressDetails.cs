/*
 * Postal address with three free-form lines plus city, state, zip and country, all plain strings
 * with no format checks. GroupContactMapper references it, so one address row can serve several
 * group contacts.
 */
namespace Torritix.Services.PHome.Objects.Persistable
{
    public class ShippingAddressDetails : IPhomeEntity
    {
        /// <summary>
        /// The protected setter means NHibernate fills the key, not callers.
        /// </summary>
        public virtual long Id
        {
            get;protected set;
        }

        public virtual string Address1
        {
            get;
            set;
        }

        public virtual string Address2
        {
            get;
            set;
        }

        public virtual string Address3
        {
            get;
            set;
        }

        public virtual string City
        {
            get;
            set;
        }

        public virtual string Country
        {
            get;
            set;
        }

        public virtual string State
        {
            get;
            set;
        }

        public virtual string Zip
        {
            get;
            set;
        }
    }
}
