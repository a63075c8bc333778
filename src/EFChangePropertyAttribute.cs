/*
 * Attribute placed at most once on a property, carrying an Ignore flag that stays false unless the
 * bool constructor sets it.
 */
using System;

namespace Selvolia.Data.Entity
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class EFChangePropertyAttribute : Attribute
    {
        public EFChangePropertyAttribute()
        {
            
        }
        public EFChangePropertyAttribute(bool _ignore)
        {
            Ignore = _ignore;
        }

        public bool Ignore { get; set; }
    }
}
