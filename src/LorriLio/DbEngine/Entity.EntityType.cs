using LorriLio.Common.Entites;

namespace LorriLio.DbEngine
{
    public partial class Entity
    {
        /// <summary>
        /// None for a plain script object; DbEntity gives its metadata's.
        /// </summary>
        public virtual IEntityType EntityType
        {
            get { return null; }
        }
    }
}
