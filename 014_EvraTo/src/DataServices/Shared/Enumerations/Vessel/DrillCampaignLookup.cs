/*
 * Names the lookup lists used for drills and campaigns, with explicit values 0 to 8. Each KeyValue
 * is the same text as the member identifier, so the key string matches the enum name of its
 * member.
 */
using System;
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum DrillCampaignLookup
    {
        [EnumValueData(Name = "Category", KeyValue = "Category")]
        Category = 0,

        [EnumValueData(Name = "Group", KeyValue = "Group")]
        Group = 1,

        [EnumValueData(Name = "Type", KeyValue = "Type")]
        Type = 2,

        [EnumValueData(Name = "MaintainerStatus", KeyValue = "MaintainerStatus")]
        MaintainerStatus = 3,

        [EnumValueData(Name = "Status", KeyValue = "Status")]
        Status = 4,

        [EnumValueData(Name = "TestResult", KeyValue = "TestResult")]
        TestResult = 5,

        [EnumValueData(Name = "ScheduleBasedOn", KeyValue = "ScheduleBasedOn")]
        ScheduleBasedOn = 6,
        [EnumValueData(Name = "LCK016", KeyValue = "LCK016")]
        LCK016 = 7,
        [EnumValueData(Name = "Unit", KeyValue = "Unit")]
        Unit = 8
    }
}
