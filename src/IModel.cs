/*
 * Serialisable Guid-keyed item that redeclares Id with a setter, hiding the IItemId getter.
 */
using System;

using Selvolia.Serialization;

namespace Selvolia.Data.Entity
{
    public interface IModel : ISpecificSerialisation, IItem, IItemId<Guid>
    {
        new Guid Id { get; set; }
    }
}
