namespace GALREVAN.Framework.Entities.Interfaces
{
    /// <summary>
    /// Exposes the short unique code of an entity.
    /// </summary>
    public interface ICodeEntity
    {
        string Code { get; set; }
    }
}
