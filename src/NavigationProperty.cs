/*
 * Wraps caller-supplied delegates that read, replace and re-key a linked entity, so code can
 * handle navigation properties without knowing their types.
 */
using System;
using Newtonsoft.Json;
using Selvolia.Serialization;

namespace Selvolia.Data.Entity
{
    public class NavigationProperty
    {
        private Func<IStructuredEntity> getter;

        private Action<IStructuredEntity> setter;

        private Action<Guid> idSetter;

        /// <summary>
        /// Setter comes before getter here; the delegates are not null-checked, so a null one fails
        /// only when it is called.
        /// </summary>
        public NavigationProperty(Action<IStructuredEntity> _setter, Func<IStructuredEntity> _getter, Action<Guid> _idSetter)
        {
            this.setter = _setter;
            this.getter = _getter;
            idSetter = _idSetter;
        }

        public IStructuredEntity Get()
        {
            return this.getter();
        }

        public void Set(IStructuredEntity _property)
        {
            this.setter(_property);
        }

        public void SetId(Guid _id)
        {
            idSetter(_id);
        }
    }
}
