/*
 * Read model whose first twenty properties repeat AssetOverview's one for one, followed by
 * GroupInformation's GroupId, Name and Description, an AssetId and a CredentialTypeName. A field
 * added to AssetOverview does not appear here unless it is added by hand.
 */
using System;
namespace Torritix.Services.PHome.Objects.Persistable
{
    /// <summary>
    /// Flattened view joining overview fields with group, asset and credential type values. It has
    /// no mapping.
    /// </summary>
    [Serializable]
    public class MyAssetOverview : IPhomeEntity
    {
        /// <summary>
        /// Unlike AssetOverview.Id, this setter is public, so any code can assign it.
        /// </summary>
        public virtual long Id { get; set; }

        public virtual string DeviceId { get; set; }

        public virtual string IPAddress { get; set; }

        public virtual string ServiceTag { get; set; }

        public virtual string WarrantyStatus { get; set; }

        public virtual string CaseStatus { get; set; }

        public virtual string DeviceType { get; set; }

        public virtual string Model { get; set; }

        public virtual string EventSource { get; set; }

        public virtual string DiagnosticStatus { get; set; }

        public virtual DateTime? LastDiagnosticRunTime { get; set; }

        public virtual string CaseId { get; set; }

        public virtual string CaseTitle { get; set; }

        public virtual DateTime? CaseCreationDate { get; set; }

        public virtual string CaseOverviewCaseStatus { get; set; }

        public virtual DateTime? LastTimeCaseOverviewUpdated { get; set; }

        public virtual string DeviceTypeDescription { get; set; }

        public virtual DateTime? LastUploadTime { get; set; }

        public virtual string DiagsToolType { get; set; }

        public virtual string OSName { get; set; }

        /// <summary>
        /// The protected setter means that code outside this class and its subclasses cannot set
        /// GroupId, object initializers included.
        /// </summary>
        public virtual long GroupId { get; protected set; }

        public virtual string Name { get; set; }

        public virtual string Description { get; set; }

        public virtual long AssetId { get; set; }

        public virtual string CredentialTypeName { get; set; }
    }
}
