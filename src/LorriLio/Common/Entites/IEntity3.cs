using LorriLio.Common.ValueStack;

namespace LorriLio.Common.Entites
{
    /// <summary>
    /// An entity of the solution's metadata: its values by field name, and its type.
    /// </summary>
    public interface IEntity3 : IEntity
    {
        void SetValue(string propertyName, object value);

        IEntityType EntityType { get; }
    }
}
