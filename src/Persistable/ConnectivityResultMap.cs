/*
 * Keyed by test name as an assigned identifier, so the table keeps one result per test name rather
 * than a history of runs.
 */
using FluentNHibernate.Mapping;
namespace Torritix.Services.PHome.Objects.Persistable
{
    public class ConnectivityResultMap : ClassMap<ConnectivityResult>
    {
        public ConnectivityResultMap()
        {
            Id(x => x.ConnectivityTestName).GeneratedBy.Assigned();
            Map(x => x.Status);
            Map(x => x.ErrorCode);
            Map(x => x.TestRunDateTime);
        }
    }
}
