/*
 * Test entity giving Init, IsNew and the navigation lambdas something concrete to act on: stamp
 * members, strings with mixed setter access and one self-referencing navigation with its key.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using Selvolia.Data.Entity;

namespace BackEnd.Tests
{
    /// <summary>
    /// A caller's entity; its name makes Patient.CertifiedNir one of the paths Init skips.
    /// </summary>
    public class Patient : IStructuredEntity, IItemGS
    {
        public Guid Id { get; set; }
        public DateTime TimeStamp { get; set; }
        public Guid UserStamp { get; set; }
        public byte[] TimeStampDatas { get; set; }

        public string Name { get; set; }
        public string FirstName { get; set; }
        /// <summary>
        /// The private setter checks that Init writes through non-public setters.
        /// </summary>
        public string Code { get; private set; }
        /// <summary>
        /// CertifiedNir and PatientTs are the strings the tests expect Init to leave null.
        /// </summary>
        public string CertifiedNir { get; set; }
        public string PatientTs { get; set; }

        public Patient Referrer { get; set; }
        public Guid ReferrerId { get; set; }

        /// <summary>
        /// Defers to the library's default handling of a null string property.
        /// </summary>
        public void InitNullStringProperty(PropertyInfo _pi)
        {
            IStructuredEntityExtensions.DefaultInitNullStringProperty(this, _pi);
        }

        public IEnumerable<NavigationProperty> NavigationProperties
        {
            get
            {
                // The lambdas capture this instance, so a NavigationProperty taken from one
                // patient never touches another.
                yield return new NavigationProperty(_e => this.Referrer = (Patient)_e, () => this.Referrer, _id => this.ReferrerId = _id);
            }
        }

        public IEnumerable<IEnumerable<IStructuredEntity>> NavigationCollections
        {
            get
            {
                // No navigation collections, so code walking them finds nothing.
                yield break;
            }
        }

        public bool InitWith(IEntityObject _entity, bool _includeNavigationProperties = true, bool _includeMedicalProperties = true, bool _includeTimeStampChanges = true)
        {
            throw new NotSupportedException();
        }

        public void Merge(IEntityObject _historycalEntity, IEntityObject _updatedEntity, IEntityObject _editedEntity)
        {
            throw new NotSupportedException();
        }
    }
}
