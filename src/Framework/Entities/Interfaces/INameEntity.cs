namespace GALREVAN.Framework.Entities.Interfaces
{
    /// <summary>
    /// Exposes the display name of an entity.
    /// </summary>
    public interface INameEntity
    {
        string Name { get; set; }
    }
}
