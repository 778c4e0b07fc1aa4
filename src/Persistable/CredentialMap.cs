/*
 * Maps Credential with its long key, plus the user name and password as columns.
 */
using FluentNHibernate.Mapping;
namespace Torritix.Services.PHome.Objects.Persistable
{
	public class CredentialMap : ClassMap<Credential>
	{
		public CredentialMap()
		{
			Id(x => x.CredentialID);
			Map(x => x.UserName);
			Map(x => x.Password);
		}
	}
}
