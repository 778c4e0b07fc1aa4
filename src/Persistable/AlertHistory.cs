/*
 * Persisted record of when an alert fired; the long key is filled by NHibernate through the
 * protected setter.
 */
using System;
namespace Torritix.Services.PHome.Objects.Persistable
{
    public class AlertHistory : IPhomeEntity
    {
        public virtual long Id
        {
            get;protected set;
        }

        public virtual DateTime FireTime
        {
            get;
            set;
        }
    }
}
