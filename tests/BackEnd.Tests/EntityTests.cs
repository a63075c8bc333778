/*
 * Checks, through the test Patient, that Init fills null strings but skips stamps and listed
 * paths, that IsNew depends on both Id and TimeStampDatas, and that the navigation property's
 * lambdas reach the entity's own fields.
 */
using System;
using System.Linq;

using Selvolia.Data.Entity;

using Xunit;

namespace BackEnd.Tests
{
    public class EntityTests
    {
        [Fact]
        public void InitFillsNullStrings()
        {
            Patient patient = new Patient { FirstName = "Anne" };
            patient.Init();
            Assert.Equal("", patient.Name);
            // Code has only a private setter, yet Init is expected to fill it.
            Assert.Equal("", patient.Code);
            Assert.Equal("Anne", patient.FirstName);
        }

        [Fact]
        public void InitSkipsStampsAndListedPaths()
        {
            Patient patient = new Patient();
            patient.Init();
            // Both strings remain null after Init, unlike Name and Code.
            Assert.Null(patient.PatientTs);
            Assert.Null(patient.CertifiedNir);
        }

        [Fact]
        public void IsNewWhenIdIsEmptyOrTimeStampIsMissing()
        {
            Patient patient = new Patient { Id = Guid.NewGuid() };
            Assert.True(patient.IsNew());
            // The extension is also called in static form, so both call styles must agree at each
            // step.
            Assert.True(IIsNewItemExtensions.IsNew(patient));

            patient.TimeStampDatas = new byte[] { 1 };
            Assert.False(patient.IsNew());
            Assert.False(IIsNewItemExtensions.IsNew(patient));

            // An empty Id makes the entity new again even with timestamp bytes present.
            patient.Id = Guid.Empty;
            Assert.True(patient.IsNew());
            Assert.True(IIsNewItemExtensions.IsNew(patient));
        }

        [Fact]
        public void InitWithCopiesId()
        {
            Patient source = new Patient { Id = Guid.NewGuid() };
            Patient target = new Patient();
            ((IItemGS)target).InitWith(source);
            Assert.Equal(source.Id, target.Id);
        }

        [Fact]
        public void NavigationPropertyReachesEntity()
        {
            Patient patient = new Patient();
            Patient referrer = new Patient { Id = Guid.NewGuid() };
            NavigationProperty navigation = patient.NavigationProperties.Single();

            navigation.Set(referrer);
            Assert.Same(referrer, navigation.Get());
            Assert.Same(referrer, patient.Referrer);

            navigation.SetId(referrer.Id);
            Assert.Equal(referrer.Id, patient.ReferrerId);
        }
    }
}
