/*
 * Four ranks, each tagged with a KeyValue code; Master is 0 and ChiefEngineer is set to 1, so
 * MasterVal follows as 2 and StaffCaptain as 3.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public enum MaximumPromotableCrewRanks
    {
        [EnumValueData(Name = "Master", KeyValue = "VSHP00000002")]
        Master = 0,

        [EnumValueData(Name = "Chief Engineer", KeyValue = "VSHP00000068")]
        ChiefEngineer = 1,

        [EnumValueData(Name = "MasterVal", KeyValue = "VSHP00000003")]
        MasterVal,

        [EnumValueData(Name = "StaffCaptain", KeyValue = "VSHP00000004")]
        StaffCaptain,
    }
}
