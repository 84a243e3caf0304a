namespace GALREVAN.Framework.Entities.Interfaces
{
    /// <summary>
    /// Exposes the address of an entity's image.
    /// </summary>
    public interface IImageEntity
    {
        string ImageUrl { get; set; }
    }
}
