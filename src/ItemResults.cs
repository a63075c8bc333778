/*
 * Defines the shared result model: ResultBase carries a status plus optional error, message, title
 * and icon, and each constructor sets the status to match, so error text implies Error and message
 * or notification text implies Message. ResultException wraps a result so it can travel as an
 * exception.
 */
using System;
using System.Diagnostics;

using Newtonsoft.Json;

using Selvolia;
using Selvolia.Data.Entity;
using Selvolia.Serialization;

namespace Selvolia.Data.Entity
{
    public enum eResultStatus
    {
        Success,
        Message,
        Error,
        ConnectionRequired,
        BadLogin,
        ConcurrencyAccessUpdated,
        ConcurrencyAccessDeleted,
        ConcurrencyAccessDuplicate,
        CabinetDeactivated,
        InterruptionMessage,
        InterruptionUpdateWaitingMessage,
        Reactor,
        Maintenance,
        ForbiddenUserType,
        MessengerOperationTerminated
    }

    public class ResultBase
    {
        public ResultBase(): this(eResultStatus.Success)
        {
        }

        /// <summary>
        /// Copies only Error, Message, Status and Title; icon, message type, prompt type, times and
        /// the interruption id stay at their defaults.
        /// </summary>
        public ResultBase(ResultBase _rhs)
        {
            this.Error = _rhs.Error;
            this.Message = _rhs.Message;
            this.Status = _rhs.Status;
            this.Title = _rhs.Title;
        }

        /// <summary>
        /// Status comes from the chained constructor; MessageType stays null for errors.
        /// </summary>
        public ResultBase(string _error): this(eResultStatus.Error)
        {
            Debug.WriteLine(_error);
            Error = _error;
            MessageIcon = eMessageBoxIcon.Error;
        }

        public ResultBase(eResultStatus _status)
        {
            Status = _status;
        }

        /// <summary>
        /// Only this constructor and the copy constructor set Title; a notification has none.
        /// </summary>
        public ResultBase(string _message, string _title, eMessageBoxIcon _icon = eMessageBoxIcon.Information): this(eResultStatus.Message)
        {
            _message.ThrowIfNullOrWhiteSpace("_message");
            Message = _message;
            Title = _title;
            MessageType = eMessageType.Message;
            MessageIcon = _icon;
        }

        public ResultBase(string _notification, eMessageBoxIcon _icon) : this(eResultStatus.Message)
        {
            _notification.ThrowIfNullOrWhiteSpace("_notification");
            Message = _notification;
            MessageType = eMessageType.Notification;
            MessageIcon = _icon;
        }

        public long ServerTime { get; set; }

        public string Error { get; set; }

        public string Message { get; set; }

        public eMessageType? MessageType { get; set; }

        /// <summary>
        /// Private setter: only the error, message and notification constructors give an icon, so
        /// it is null otherwise.
        /// </summary>
        public eMessageBoxIcon? MessageIcon { get; private set; }

        public eValuePromptType? PromptType { get; set; }

        public string Title { get;  private set; }

        public string InterruptionExceptionId { get; set; }

        public eResultStatus Status { get; set; }

        /// <summary>
        /// Only Success counts; a Message status, though not an error, is not success.
        /// </summary>
        public virtual bool IsSuccess
        {
            get
            {
                return Status == eResultStatus.Success;
            }
        }

        public string JsonTime { get; set; }
    }

    public class ResultException: Exception
    {
        public ResultException(ResultBase _result)
        {
            Result = _result;
        }

        /// <summary>
        /// Set once by the constructor; the exception's own Message is the base default text.
        /// </summary>
        public ResultBase Result { get; private set; }
    }

    public enum eMessageType
    {
        Message,
        Notification
    }
}
