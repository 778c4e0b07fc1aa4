/*
 * Maps every AssetOverview property to a column of the same name, one row per overview; no
 * generator is named for Id, so Fluent NHibernate's default for long applies.
 */
using FluentNHibernate.Mapping;
namespace Torritix.Services.PHome.Objects.Persistable
{
    public class AssetOverviewMap : ClassMap<AssetOverview>
    {
        public AssetOverviewMap()
        {
            Id(x => x.Id);
            Map(x => x.DeviceId);
            Map(x => x.IPAddress);
            // Unique adds a constraint when the schema is generated from this map, so two
            // overviews with the same ServiceTag cannot both be stored.
            Map(x => x.ServiceTag).Unique();
            Map(x => x.WarrantyStatus);
            Map(x => x.CaseStatus);
            Map(x => x.DeviceType);
            Map(x => x.Model);
            Map(x => x.EventSource);
            Map(x => x.DiagnosticStatus);
            Map(x => x.LastDiagnosticRunTime);
            Map(x => x.CaseId);
            Map(x => x.CaseTitle);
            Map(x => x.CaseCreationDate);
            Map(x => x.CaseOverviewCaseStatus);
            Map(x => x.LastTimeCaseOverviewUpdated);
            Map(x => x.DeviceTypeDescription);
            Map(x => x.LastUploadTime);
            Map(x => x.DiagsToolType);
            Map(x => x.OSName);
        }

    }
}
