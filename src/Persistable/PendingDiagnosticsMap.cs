/*
 * Maps the three values as plain columns; ServiceTag is not unique, so one device can have several
 * pending rows.
 */
using FluentNHibernate.Mapping;
namespace Torritix.Services.PHome.Objects.Persistable
{
    public class PendingDiagnosticsMap : ClassMap<PendingDiagnostics>
    {
        public PendingDiagnosticsMap()
        {
            Id(x=>x.Id);
            Map(x=>x.ServiceTag);
            Map(x=>x.DiagnosticTool);
            Map(x=>x.Priority);
        }
    }
}
