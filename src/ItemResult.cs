/*
 * Result wrapper pairing a payload with an item status, plus an object-typed variant, each with a
 * New factory.
 */
using Newtonsoft.Json;

namespace Selvolia.Data.Entity
{
    public enum eItemStatus
    {
        None,
        ReadOnly
    }

    public class ItemResult<T> : ResultBase
    {
        /// <summary>
        /// A separate settable Title that hides ResultBase.Title, whose setter is private; the two
        /// hold different values.
        /// </summary>
        public string Title { get; set; }
        public ItemResult()
        {

        }

        /// <summary>
        /// Returns ItemResult&lt;ST&gt;, not ItemResult&lt;T&gt;; the class's own T plays no part.
        /// </summary>
        public static ItemResult<ST> New<ST>(ST _data, eItemStatus _status = eItemStatus.None)
        {
            return new ItemResult<ST> { Data = _data, ItemStatus = _status, };
        }

        public T Data { get; set; }
        public eItemStatus ItemStatus { get; set; }
    }

    public class ItemResult : ItemResult<object>
    {
        public ItemResult()
        {

        }
        public static ItemResult New(object _data, eItemStatus _status = eItemStatus.None)
        {
            return new ItemResult { Data = _data, ItemStatus = _status, };
        }
    }
}
