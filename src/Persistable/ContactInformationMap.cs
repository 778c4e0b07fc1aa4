/*
 * Maps every ContactInformation property to its own column with no references, so a contact row
 * stands alone; Id uses Fluent NHibernate's default generator because none is named.
 */
using FluentNHibernate.Mapping;
namespace Torritix.Services.PHome.Objects.Persistable
{
    public class ContactInformationMap : ClassMap<ContactInformation>
    {
        public ContactInformationMap()
        {
            Id(x => x.Id);
            Map(x => x.FirstName);
            Map(x => x.LastName);
            Map(x => x.EmailAddress);
            Map(x => x.IsAlias);
            Map(x => x.PhoneNumber);
            Map(x => x.AlternatePhoneNumber);
            Map(x => x.PreferredContactMethod);
            Map(x => x.PreferredContactTimeFrame);
            Map(x => x.PreferredContactTimeZone);
        }
    }
}
