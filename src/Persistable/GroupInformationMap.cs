/*
 * Maps only the group key, name and description; no generator is named for GroupId.
 */
using FluentNHibernate.Mapping;
namespace Torritix.Services.PHome.Objects.Persistable
{
    public class GroupInformationMap : ClassMap<GroupInformation>
    {
        public GroupInformationMap()
        {
            Id(x => x.GroupId);
            Map(x => x.Name);
            Map(x => x.Description);
        }
    }
}
