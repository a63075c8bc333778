/*
 * Icons a result carries: Information for messages, Error for errors.
 */
namespace Selvolia.Serialization
{
    public enum eMessageBoxIcon
    {
        Information,
        Error
    }
}
