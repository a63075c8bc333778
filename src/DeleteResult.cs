/*
 * Result of a delete operation that adds a DeleteStatus to ResultBase; errors go through the
 * static Error factory because the string constructor is private.
 */
using Selvolia.Serialization;

namespace Selvolia.Data.Entity
{
    public class DeleteResult: ResultBase
    {
        public DeleteResult() : this(eResultStatus.Success)
        {
        }

        public static DeleteResult Error(string _error)
        {
            return new DeleteResult(_error);
        }

        private DeleteResult(string _error): base(_error)
        {
        }

        public DeleteResult(string _message, string _title, eMessageBoxIcon _icon = eMessageBoxIcon.Information) : base(_message, _title, _icon)
        {
        }

        /// <summary>
        /// Status stays Success from the base default constructor; only DeleteStatus takes _status.
        /// </summary>
        public DeleteResult(eResultStatus _status)
        {
            DeleteStatus = _status;
        }

        public eResultStatus DeleteStatus { get; set; }
    }
}
