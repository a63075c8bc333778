/*
 * Guid-keyed item that also exposes a read-only value of type TEnum.
 */
namespace Selvolia.Data.Entity
{
    public interface IEntity<TEnum> : IItem, IItemId<System.Guid>
    {
        TEnum EnumType { get; }
    }
}
