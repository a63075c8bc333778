/*
 * Entity contract joining the model, copy/merge and new-item contracts, adding settable stamps and
 * access to linked entities.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using Selvolia.Serialization;

namespace Selvolia.Data.Entity
{
    public interface IStructuredEntity : IModel, IEntityObject, IIsNewItem
    {
        new DateTime TimeStamp { get; set; }
        new Guid UserStamp { get; set; }

        /// <summary>
        /// Called by Init for each null public string property it fills.
        /// </summary>
        void InitNullStringProperty(PropertyInfo _pi);

        IEnumerable<NavigationProperty> NavigationProperties { get; }

        IEnumerable<IEnumerable<IStructuredEntity>> NavigationCollections { get; }
    }
}
