using System;

namespace Selvolia.Data.Entity
{
    public interface IItem
    {
        /// <summary>
        /// Read-only here; IStructuredEntity adds a setter.
        /// </summary>
        DateTime TimeStamp { get; }

        /// <summary>
        /// Read-only here; IStructuredEntity adds a setter.
        /// </summary>
        Guid UserStamp { get; }
    }
}
