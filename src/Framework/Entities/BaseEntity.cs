namespace GALREVAN.Framework.Entities
{
    /// <summary>
    /// Base of the stored entities; each entity declares its own key.
    /// </summary>
    public abstract class BaseEntity
    {
    }
}
