/*
 * Guid-keyed item whose Id gets a setter, hiding the get-only Id from IItemId.
 */
using System;

namespace Selvolia.Data.Entity
{
    public interface IItemGS : IItem, IItemId<Guid>
    {
        new Guid Id { get; set; }
    }
}
