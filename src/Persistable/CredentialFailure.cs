/*
 * Row that counts failed credential attempts for a user name and records the time stamp of the
 * failure; the class itself neither increments nor resets Failurecount.
 */
using System;
namespace Torritix.Services.PHome.Objects.Persistable
{
    [Serializable]
    public class CredentialFailure : IPhomeEntity
    {
        public virtual long Id
        {
            get;
            protected set;
        }
        public virtual string UserName
        {
            get;
            set;
        }
        public virtual int Failurecount
        {
            get;
            set;
        }
        public virtual DateTime FailedTimeStamp
        {
            get;
            set;
        }
    }
}
