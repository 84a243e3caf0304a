using System;

namespace GALREVAN.Framework.Entities.Interfaces
{
    /// <summary>
    /// Exposes the parent of an entity in a tree; null for a root.
    /// </summary>
    public interface IParentChildEntity
    {
        Guid? ParentId { get; set; }
    }
}
