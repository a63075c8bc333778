/*
 * Empty enumeration in the serialization namespace; it declares no values.
 */
namespace Selvolia.Serialization
{
    public enum eValuePromptType
    {
    }
}
