/*
 * Maps CredentialFailure to plain columns; UserName is not unique, so one user may have several
 * rows.
 */
using FluentNHibernate.Mapping;
namespace Torritix.Services.PHome.Objects.Persistable
{
    public class CredentialFailureMap : ClassMap<CredentialFailure>
    {
        public CredentialFailureMap()
        {
            this.Id(x => x.Id);
            this.Map(x => x.UserName);
            this.Map(x => x.Failurecount);
            this.Map(x => x.FailedTimeStamp);
        }
    }
}
