/*
 * Flat snapshot of one device's identity, warranty and case state, diagnostics and upload times,
 * stored as one row and referenced from Asset. Status values are plain strings, so the type
 * enforces no set of allowed values. [Serializable] lets the runtime binary-serialize it.
 */
using System;
namespace Torritix.Services.PHome.Objects.Persistable
{
    [Serializable]
    public class AssetOverview : IPhomeEntity
    {
        public virtual long Id
        {
            get;
            protected set;
        }

        public virtual string DeviceId
        {
            get;
            set;
        }

        public virtual string IPAddress
        {
            get;
            set;
        }

        public virtual string ServiceTag
        {
            get;
            set;
        }

        public virtual string WarrantyStatus
        {
            get;
            set;
        }

        public virtual string CaseStatus
        {
            get;
            set;
        }

        public virtual string DeviceType
        {
            get;
            set;
        }

        public virtual string Model
        {
            get;
            set;
        }

        public virtual string EventSource
        {
            get;
            set;
        }

        public virtual string DiagnosticStatus
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so a device with no diagnostic run yet holds null, stored as a NULL column
        /// rather than DateTime.MinValue.
        /// </summary>
        public virtual DateTime? LastDiagnosticRunTime
        {
            get;
            set;
        }

        public virtual string CaseId
        {
            get;
            set;
        }

        public virtual string CaseTitle
        {
            get;
            set;
        }

        public virtual DateTime? CaseCreationDate
        {
            get;
            set;
        }

        public virtual string CaseOverviewCaseStatus
        {
            get;
            set;
        }

        public virtual DateTime? LastTimeCaseOverviewUpdated
        {
            get;
            set;
        }

        public virtual string DeviceTypeDescription
        {
            get;
            set;
        }

        /// <summary>
        /// Like every DateTime in this class, this is nullable, so code that reads it must handle
        /// null.
        /// </summary>
        public virtual DateTime? LastUploadTime
        {
            get;
            set;
        }
        
        public virtual string DiagsToolType
        {
            get;
            set;
        }

        public virtual string OSName
        {
            get;
            set;
        }

       

    }
}
