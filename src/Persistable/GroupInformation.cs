/*
 * Group definition with a name and description, keyed by GroupId.
 */
namespace Torritix.Services.PHome.Objects.Persistable
{
    public class GroupInformation : IPhomeEntity
    {
        public virtual long GroupId
        {
            get;protected set;
        }
        /// <summary>
        /// Absent from GroupInformationMap, so NHibernate neither saves nor loads it; after a load
        /// it keeps its default of 0 unless set in code.
        /// </summary>
        public virtual long MyGroupId { get; set; }
        public virtual string Name
        {
            get;
            set;
        }
        public virtual string Description
        {
            get;
            set;
        }
    }
}
