/*
 * Persisted device record that ties one DeviceModel, SchedulePolicy, Credential and AssetOverview
 * together, each held as a reference to another entity rather than as copied fields.
 */
namespace Torritix.Services.PHome.Objects.Persistable
{
    public class Asset : IPhomeEntity
    {
        /// <summary>
        /// The protected setter keeps callers from assigning the key; NHibernate fills it.
        /// </summary>
        public virtual long AssetID
        {
            get;
            protected set;
        }

        public virtual DeviceModel DeviceModel
        {
            get;
            set;
        }

        public virtual SchedulePolicy SchedulePolicy
        {
            get;
            set;
        }

        public virtual Credential Credentials
        {
            get;
            set;
        }

        public virtual AssetOverview AssetOverview
        {
            get;
            set;
        }

        public virtual bool NotificationStatus
        {
            get;
            set;
        }
    }
}
