/*
 * Contact details for a person: name, email, two phone numbers, and preferred method, time frame
 * and time zone, all free-form strings. Because GroupContactMapper references this row, one
 * contact can be linked to several groups.
 */
namespace Torritix.Services.PHome.Objects.Persistable
{
    public class ContactInformation : IPhomeEntity
    {
        /// <summary>
        /// The protected setter means NHibernate fills the key, not callers.
        /// </summary>
        public virtual long Id
        {
            get;
            protected set;
        }

        public virtual string FirstName
        {
            get;
            set;
        }

        public virtual string LastName
        {
            get;
            set;
        }

        public virtual string EmailAddress
        {
            get;
            set;
        }

        public virtual bool IsAlias
        {
            get;
            set;
        }

        public virtual string PhoneNumber
        {
            get;
            set;
        }

        public virtual string AlternatePhoneNumber
        {
            get;
            set;
        }

        public virtual string PreferredContactMethod
        {
            get;
            set;
        }

        public virtual string PreferredContactTimeFrame
        {
            get;
            set;
        }

        public virtual string PreferredContactTimeZone
        {
            get;
            set;
        }
    }
}
