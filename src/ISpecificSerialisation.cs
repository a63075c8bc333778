/*
 * Empty marker interface in the serialization namespace; it declares no members.
 */
namespace Selvolia.Serialization
{
    public interface ISpecificSerialisation
    {
    }
}
