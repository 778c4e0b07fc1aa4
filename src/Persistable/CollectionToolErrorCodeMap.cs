/*
 * Maps error codes keyed by ErrorCode as an assigned identifier, so each code appears once and
 * must be set before saving.
 */
using FluentNHibernate.Mapping;
namespace Torritix.Services.PHome.Objects.Persistable
{
    public class CollectionToolErrorCodeMap : ClassMap<CollectionToolErrorCode>
    {
        public CollectionToolErrorCodeMap()
        {
            Id(x => x.ErrorCode).GeneratedBy.Assigned();
            Map(x => x.ErrorStatus);
            Map(x => x.ErrorSource);
        }
    }
}
