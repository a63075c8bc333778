/*
 * Copies only the Id from _rhs into _this; no other member changes.
 */
using Selvolia.Reflection;

namespace Selvolia.Data.Entity
{
    public static class IItemGSExtensions
    {
        public static void InitWith(this IItemGS _this, IItemGS _rhs)
        {
            _this.Id = _rhs.Id;
        }
    }
}
