/*
 * Maps each address field to its own column; no field is marked required or unique, so rows may
 * hold nulls and repeated addresses.
 */
using FluentNHibernate.Mapping;
namespace Torritix.Services.PHome.Objects.Persistable
{
    public class ShippingAddressDetailsMap : ClassMap<ShippingAddressDetails>
    {
        public ShippingAddressDetailsMap()
        {
            this.Id(x => x.Id);
            this.Map(x => x.Address1);
            this.Map(x => x.Address2);
            this.Map(x => x.Address3);
            this.Map(x => x.City);
            this.Map(x => x.Country);
            this.Map(x => x.State);
            this.Map(x => x.Zip);
        }
    }
}
