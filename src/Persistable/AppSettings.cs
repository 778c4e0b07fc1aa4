/*
 * Key-value setting row; Key is the primary key, so each key holds exactly one Value.
 */
namespace Torritix.Services.PHome.Objects.Persistable
{
    public class AppSettings : IPhomeEntity
    {
        public virtual string Key
        {
            get;
            set;
        }
        public virtual string Value
        {
            get;
            set;
        }
        public virtual bool IsEncrypeted
        {
            get;
            set;
        }
    }
}
