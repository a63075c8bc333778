/*
 * New means a Guid.Empty Id or null timestamp bytes; an empty array is not null.
 */
using System;

namespace Selvolia.Data.Entity
{
    public static class IIsNewItemExtensions
    {
        public static bool IsNew(this IIsNewItem _rhs)
        {
            return _rhs.Id == Guid.Empty || _rhs.TimeStampDatas == null;
        }
    }
}
