/*
 * Contract for copying values from another entity, with flags choosing property groups, and for
 * merging three entity versions.
 */
namespace Selvolia.Data.Entity
{
    public interface IEntityObject
    {
        bool InitWith(IEntityObject _entity, bool _includeNavigationProperties = true, bool _includeMedicalProperties = true, bool _includeTimeStampChanges = true);
        void Merge(IEntityObject _historycalEntity, IEntityObject _updatedEntity, IEntityObject _editedEntity);
    }
}
