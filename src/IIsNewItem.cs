/*
 * Guid-keyed item whose timestamp is stored as a readable and writable byte array.
 */
namespace Selvolia.Data.Entity
{
    using System;

    public interface IIsNewItem : IItem, IItemId<Guid>
    {
        byte[] TimeStampDatas
        {
            get;
            set;
        }
    }
}
