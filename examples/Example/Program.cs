/*
 * Walks a caller's entity through the entity library: Init fills null strings, IsNew turns false
 * once Id and TimeStampDatas are set, the single navigation property writes the credited invoice
 * and its foreign key, a converter reads an Etc/GMT date string, and two result objects are
 * printed as JSON. Invoice supplies the members these calls reach and refuses InitWith and Merge.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using Newtonsoft.Json;

using Selvolia.Data.Entity;

namespace Example
{
    /// <summary>
    /// A caller's entity: two strings, a navigation property and its foreign key.
    /// </summary>
    public class Invoice : IStructuredEntity
    {
        /// <summary>
        /// Id and TimeStampDatas together decide IsNew: per EntityTests, an empty Id or a null
        /// TimeStampDatas makes the entity new.
        /// </summary>
        public Guid Id { get; set; }
        public DateTime TimeStamp { get; set; }
        public Guid UserStamp { get; set; }
        public byte[] TimeStampDatas { get; set; }

        public string Number { get; set; }
        public string Label { get; set; }

        public Invoice Credited { get; set; }
        public Guid CreditedId { get; set; }

        public void InitNullStringProperty(PropertyInfo _pi)
        {
            IStructuredEntityExtensions.DefaultInitNullStringProperty(this, _pi);
        }

        /// <summary>
        /// Keeps the lambda-backed navigation list out of the JSON written when the credited
        /// invoice is serialized.
        /// </summary>
        [JsonIgnore]
        public IEnumerable<NavigationProperty> NavigationProperties
        {
            get
            {
                // Each enumeration builds a fresh NavigationProperty whose three lambdas capture
                // this invoice, so Set, Get and SetId act on its Credited and CreditedId.
                yield return new NavigationProperty(_e => this.Credited = (Invoice)_e, () => this.Credited, _id => this.CreditedId = _id);
            }
        }

        [JsonIgnore]
        public IEnumerable<IEnumerable<IStructuredEntity>> NavigationCollections
        {
            get
            {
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

    public static class Program
    {
        public static void Main()
        {
            // Label stays null here, so the printed line shows whether Init replaced it.
            Invoice invoice = new Invoice { Number = "F-0042" };
            invoice.Init();
            Console.WriteLine("Init: Number = \"{0}\", Label = \"{1}\"", invoice.Number, invoice.Label);
            Console.WriteLine("IsNew before saving: {0}", invoice.IsNew());
            invoice.Id = Guid.NewGuid();
            // With a non-empty Id and non-null timestamp bytes, IsNew now reports false.
            invoice.TimeStampDatas = new byte[] { 0, 0, 0, 1 };
            Console.WriteLine("IsNew after saving: {0}", invoice.IsNew());

            Invoice credited = new Invoice { Id = Guid.NewGuid(), Number = "F-0041" };
            NavigationProperty navigation = invoice.NavigationProperties.Single();
            navigation.Set(credited);
            // The object and its key are written by separate calls; the printed comparison checks
            // the key.
            navigation.SetId(credited.Id);
            Console.WriteLine("Navigation: {0}, foreign key matches: {1}", ((Invoice)navigation.Get()).Number, invoice.CreditedId == credited.Id);

            JsonSerializerSettings dates = new JsonSerializerSettings { Converters = { new RFC3339DateConverter() } };
            DateTime date = JsonConvert.DeserializeObject<DateTime>("\"2026-12-13 18:30:00 Etc/GMT\"", dates);
            Console.WriteLine("Date read: {0:O} ({1})", date, date.Kind);

            Console.WriteLine("ItemResult: {0}", JsonConvert.SerializeObject(ItemResult.New(credited, eItemStatus.ReadOnly)));
            Console.WriteLine("DeleteResult: {0}", JsonConvert.SerializeObject(DeleteResult.Error("Invoice F-0042 is paid")));
        }
    }
}
