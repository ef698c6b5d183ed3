using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    /// <summary>
    /// Every key equals its member name, so these keys are the stored lookup codes and renaming a
    /// member changes nothing stored unless its key is changed too.
    /// </summary>
    public enum PosAttributeLookupCode
    {
        [EnumValueData(Name = "FuelType", KeyValue = "FuelType")]
        FuelType = 0,

        [EnumValueData(Name = "FreshWaterType", KeyValue = "FreshWaterType")]
        FreshWaterType = 1,

        [EnumValueData(Name = "LubOilType", KeyValue = "LubOilType")]
        LubOilType = 2,

        [EnumValueData(Name = "WasteType", KeyValue = "WasteType")]
        WasteType = 3,

        [EnumValueData(Name = "WasteROBBreakDown", KeyValue = "WasteROBBreakDown")]
        WasteROBBreakDown = 4,

        [EnumValueData(Name = "FreshWaterROBBreakDown", KeyValue = "FreshWaterROBBreakDown")]
        FreshWaterROBBreakDown = 5,

        [EnumValueData(Name = "LubOilROBBreakDown", KeyValue = "LubOilROBBreakDown")]
        LubOilROBBreakDown = 6,

        /// <summary>
        /// TankCapacity and PreviousROB also appear as LubOilROBBreakDown members with other
        /// numbers; these are separate codes, not casts of each other.
        /// </summary>
        [EnumValueData(Name = "TankCapacity", KeyValue = "TankCapacity")]
        TankCapacity = 7,

        [EnumValueData(Name = "PreviousROB", KeyValue = "PreviousROB")]
        PreviousROB = 8,

        [EnumValueData(Name = "BallastWaterType", KeyValue = "BallastWaterType")]
        BallastWaterType = 9,

        [EnumValueData(Name = "BallastBreakDown", KeyValue = "BallastBreakDown")]
        BallastBreakDown = 10,

        [EnumValueData(Name = "PreviousEventsData", KeyValue = "PreviousEventsData")]
        PreviousEventsData = 11,

        [EnumValueData(Name = "BreakInPassageType", KeyValue = "BreakInPassageType")]
        BreakInPassageType = 12,

        [EnumValueData(Name = "ConsumptionCategory", KeyValue = "ConsumptionCategory")]
        ConsumptionCategory = 13,

        [EnumValueData(Name = "NoonSynopsisType", KeyValue = "NoonSynopsisType")]
        NoonSynopsisType = 14,

        [EnumValueData(Name = "SignificantCurrent", KeyValue = "SignificantCurrent")]
        SignificantCurrent = 15,

        [EnumValueData(Name = "OffHireApplicable", KeyValue = "OffHireApplicable")]
        OffHireApplicable = 16,

        [EnumValueData(Name = "PortActivityCategory", KeyValue = "PortActivityCategory")]
        PortActivityCategory = 17,

        [EnumValueData(Name = "PortPlanningStatus", KeyValue = "PortPlanningStatus")]
        PortPlanningStatus = 18,

        [EnumValueData(Name = "UTCMapping", KeyValue = "UTCMapping")]
        UTCMapping = 19,

        [EnumValueData(Name = "RouteChangeReason", KeyValue = "RouteChangeReason")]
        RouteChangeReason = 20,

        [EnumValueData(Name = "Specifics", KeyValue = "Specifics")]
        Specifics = 21,

        [EnumValueData(Name = "ReasonForDifference", KeyValue = "ReasonForDifference")]
        ReasonForDifference = 22,

        [EnumValueData(Name = "CharterOrderType", KeyValue = "CharterOrderType")]
        CharterOrderType = 23,

        [EnumValueData(Name = "MasterOrderReason", KeyValue = "MasterOrderReason")]
        MasterOrderReason = 24,

        [EnumValueData(Name = "CargoLoadType", KeyValue = "CargoLoadType")]
        CargoLoadType = 25,
    
        /// <summary>
        /// Numbers run in order with no gaps up to 39; append new attribute codes at the end with
        /// the next number.
        /// </summary>
        [EnumValueData(Name = "TCType", KeyValue = "TCType")]
        TCType = 26,

        [EnumValueData(Name = "FuelCorrectionType", KeyValue = "FuelCorrectionType")]
        FuelCorrectionType = 27,

        [EnumValueData(Name = "FuelCorrectionTypeAttribute", KeyValue = "FuelCorrectionTypeAttribute")]
        FuelCorrectionTypeAttribute = 28,

        [EnumValueData(Name = "FuelCorrectionUnit", KeyValue = "FuelCorrectionUnit")]
        FuelCorrectionUnit = 29,

        [EnumValueData(Name = "STSActivityType", KeyValue = "STSActivityType")]
        STSActivityType = 30,

        [EnumValueData(Name = "FuelCorrectionCategory", KeyValue = "FuelCorrectionCategory")]
        FuelCorrectionCategory = 31,

        [EnumValueData(Name = "FuelCorrectionCategoryType", KeyValue = "FuelCorrectionCategoryType")]
        FuelCorrectionCategoryType = 32,

        [EnumValueData(Name = "FuelCorrectionCategorySubType", KeyValue = "FuelCorrectionCategorySubType")]
        FuelCorrectionCategorySubType = 33,

        [EnumValueData(Name = "ImportCIIStatusType", KeyValue = "ImportCIIStatusType")]
        ImportCIIStatusType = 34,

        [EnumValueData(Name = "CIICargoDischargeSetupCategory", KeyValue = "CIICargoDischargeSetupCategory")]
        CIICargoDischargeSetupCategory = 35,

        [EnumValueData(Name = "CIICargoDischargeSetupType", KeyValue = "CIICargoDischargeSetupType")]
        CIICargoDischargeSetupType = 36,

        [EnumValueData(Name = "ContainerConsumptionType", KeyValue = "ContainerConsumptionType")]
        ContainerConsumptionType = 37,

        [EnumValueData(Name = "DigitalNoonVerificationAttribute", KeyValue = "DigitalNoonVerificationAttribute")]     
        DigitalNoonVerificationAttribute = 38,

        [EnumValueData(Name = "DelayReason", KeyValue = "DelayReason")]
        DelayReason = 39
    }


}
