/*
 * Categories of drill and campaign entries with explicit values 0 to 11, so reordering members
 * does not change stored numbers. Values 0 to 3 have GLAS keys and the rest use plain words as
 * keys.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum DrillCampaignCategory
    {
        [EnumValueData(Name = "Drill", KeyValue = "GLAS00000001")]
        Drill = 0,

        [EnumValueData(Name = "Campaign", KeyValue = "GLAS00000002")]
        Campaign = 1,

        /// <summary>
        /// Tests (2) and Test (7) both have the Name "Test" and TEST (6) differs only in case, so
        /// only the KeyValue, GLAS00000031, "Test" or "TEST", tells them apart.
        /// </summary>
        [EnumValueData(Name = "Test", KeyValue = "GLAS00000031")]
        Tests = 2,

        [EnumValueData(Name = "Training", KeyValue = "GLAS00000032")]
        Training = 3,
        [EnumValueData(Name = "Activities", KeyValue = "Activities")]
        Activities = 4,
        [EnumValueData(Name = "DRILLS", KeyValue = "DRILLS")]
        DRILLS = 5,
        [EnumValueData(Name = "TEST", KeyValue = "TEST")]
        TEST = 6,
        [EnumValueData(Name = "Test", KeyValue = "Test")]
        Test = 7,
        [EnumValueData(Name = "Practical Drill", KeyValue = "PracticalDrill")]
        PracticalDrill = 8,
        [EnumValueData(Name = "Emergency", KeyValue = "Emergency")]
        Emergency = 9,
        [EnumValueData(Name = "Vessel Campaign", KeyValue = "VesselCampaign")]
        VesselCampaign = 10,
        [EnumValueData(Name = "Campaigns", KeyValue = "Campaigns")]
        Campaigns = 11

    }
}
