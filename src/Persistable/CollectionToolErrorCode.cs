/*
 * Lookup row holding an error code's status and source, keyed by the code string itself;
 * [Serializable] permits runtime binary serialization.
 */
using System;
namespace Torritix.Services.PHome.Objects.Persistable
{
    [Serializable]
    public class CollectionToolErrorCode : IPhomeEntity
    {
        public virtual string ErrorCode
        {
            get;
            set;
        }
        public virtual string ErrorStatus
        {
            get;
            set;
        }
        public virtual string ErrorSource
        {
            get;
            set;
        }
    }
}
