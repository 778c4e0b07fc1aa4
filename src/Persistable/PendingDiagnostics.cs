/*
 * Row recording a ServiceTag, a diagnostic tool name and an integer Priority; the class sets no
 * range or ordering on Priority.
 */
using System;
namespace Torritix.Services.PHome.Objects.Persistable
{
    [Serializable]
    public class PendingDiagnostics : IPhomeEntity
    {
        public virtual long Id
        {
            get;
            protected set;
        }
        public virtual string ServiceTag
        {
            get;
            set;
        }
        public virtual string DiagnosticTool
        {
            get;
            set;
        }
        public virtual int Priority
        {
            get;
            set;
        }
    }
}
