namespace GALREVAN.Framework.Entities.Interfaces
{
    /// <summary>
    /// Exposes the free-text description of an entity.
    /// </summary>
    public interface IDescriptionEntity
    {
        string Description { get; set; }
    }
}
