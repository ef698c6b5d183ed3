using System;
using EvraTo.DataServices.Shared.DataAttributes;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using Xunit;

namespace EvraTo.Tests.DataServicesShared
{
    public class EnumsHelperTests
    {
        [Fact]
        public void KeyValueAndLabel_ComeFromTheMembersEnumValueData()
        {
            // The member is FO but the label shown is HFO.
            Assert.Equal("GLAS00000017", FuelType.FO.GetKeyValue());
            Assert.Equal("HFO (mt)", EnumsHelper.GetDescription(FuelType.FO));
        }

        [Fact]
        public void Label_OfAMemberWithoutEnumValueData_IsItsName()
        {
            Assert.Equal("VoyageReporting", EnumsHelper.GetDescription(EnumsHelper.Module.VoyageReporting));
            Assert.Null(EnumsHelper.GetKeyValue(EnumsHelper.Module.VoyageReporting));
        }

        [Fact]
        public void StoredKey_FindsItsMember_AndAnUnknownKeyFindsNone()
        {
            Assert.Equal(FuelType.LNGCargo, "GLAS00000263".GetEnumById<FuelType>());
            Assert.True(EnumsHelper.HasValidEnumById<FuelType>("GLAS00000017"));

            Assert.Null(EnumsHelper.TryGetEnumById<FuelType>("GLAS99999999"));
            Assert.Null(EnumsHelper.TryGetEnumById<FuelType>(null));
            Assert.False(EnumsHelper.HasValidEnumById<FuelType>("GLAS99999999"));
            Assert.Throws<ArgumentException>(() => EnumsHelper.GetEnumById<FuelType>("GLAS99999999"));
        }

        [Fact]
        public void MemberName_FromKeyOrLabel_ParsesBack_AndIsNullWhenNothingMatches()
        {
            Assert.Equal("DO", EnumsHelper.GetEnumItemFromDescription(typeof(FuelType), "MDO (mt)"));
            Assert.Equal(FuelType.Methanol, (FuelType)Enum.Parse(typeof(FuelType), EnumsHelper.GetEnumItemFromKeyValue(typeof(FuelType), "GLAS00000407")));

            Assert.Null(EnumsHelper.GetEnumItemFromKeyValue(typeof(FuelType), "FO"));
            Assert.Null(EnumsHelper.GetEnumNameFromKeyValue(typeof(FuelType), null));
            Assert.Null(EnumsHelper.GetEnumItemFromDescription(typeof(FuelType), "FO"));
        }

        [Fact]
        public void SharedKey_ResolvesToTheFirstMemberDeclared()
        {
            // SludgeWaste and MachineryWaste both carry key "1".
            Assert.Equal("SludgeWaste", EnumsHelper.GetEnumItemFromKeyValue(typeof(DischargeType), "1"));
            Assert.Equal(DischargeType.SludgeWaste, EnumsHelper.GetEnumById<DischargeType>("1"));
        }

        [Fact]
        public void Metadata_ReturnsTheMembersAttribute_OrNullWhenItHasNone()
        {
            PortEventAttribute portEvents = FuelConsumptionEvent.PortNoonFuelConsumption.GetEnumMetadata<FuelConsumptionEvent, PortEventAttribute>();
            Assert.Equal(new[] { PortEventType.BerthStay, PortEventType.CurrentPort }, portEvents.ValidPortEventList);

            // [PortEvent()] with no arguments lists no port event.
            Assert.Empty(FuelConsumptionEvent.FuelConsumption.GetEnumMetadata<FuelConsumptionEvent, PortEventAttribute>().ValidPortEventList);
            Assert.Null(EnumsHelper.GetEnumMetadata<FuelType, PortEventAttribute>(FuelType.FO));

            RotatableSystemAreaAttribute areas = EnumsHelper.GetEnumMetadata<RotatableSystemAreaGroup, RotatableSystemAreaAttribute>(RotatableSystemAreaGroup.ElectricalGeneratingSystem);
            Assert.Equal(new[] { RotatableSystemAreas.AE1, RotatableSystemAreas.AE2, RotatableSystemAreas.AE3, RotatableSystemAreas.AE4 }, areas.ValidSystemAreaList);
        }
    }
}
