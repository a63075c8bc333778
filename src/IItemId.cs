/*
 * Generic contract exposing a read-only identifier of type TId.
 */
namespace Selvolia.Data.Entity
{
    public interface IItemId<TId>
    {
        TId Id{ get; }
    }
}
