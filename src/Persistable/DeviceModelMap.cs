namespace Torritix.Services.PHome.Objects.Persistable
{
    using FluentNHibernate.Mapping;

    /// <summary>
    /// Maps the device model to storage, using the name as its key and loading its three references
    /// eagerly with it.
    /// </summary>
    public class DeviceModelMap : ClassMap<DeviceModel>
    {
        public DeviceModelMap()
        {
            // Assigned means the caller supplies the name, so it must be set and unique before the
            // model is saved.
            this.Id(x => x.Name).GeneratedBy.Assigned();

            this.Map(x => x.Description);

            this.References(x => x.DeviceType)
                .Not.LazyLoad();

            this.References(x => x.Credentials)
                .Not.LazyLoad();

            this.References(x => x.SchedulePolicy)
                .Not.LazyLoad();
        }
    }
}
