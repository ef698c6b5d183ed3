using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    public enum CrewWorkingListType
    {
        [EnumValueData(Name = "Mobilisation List", KeyValue = "MobilisationList")]
        MobilisationList,

        [EnumValueData(Name = "Standard List", KeyValue = "StandardList")]
        StandardList,

        [EnumValueData(Name = "Permanent", KeyValue = "Permanent")]
        Permanent,

        [EnumValueData(Name = "Standard Working List", KeyValue = "StandardWorkingList")]
        StandardWorkingList,

        [EnumValueData(Name = "Mobilisation", KeyValue = "Mobilisation")]
        Mobilisation,

        [EnumValueData(Name = "Standard", KeyValue = "Standard")]
        Standard,

        [EnumValueData(Name = "Standard Crew Working List", KeyValue = "StandardCrewWorkingList")]
        StandardCrewWorkingList,

        [EnumValueData(Name = "Mobilisation Working List", KeyValue = "MobilisationWorkingList")]
        MobilisationWorkingList,

        [EnumValueData(Name = "Default", KeyValue = "Default")]
        Default,

        [EnumValueData(Name = "Standard WL", KeyValue = "StandardWL")]
        StandardWL,

        [EnumValueData(Name = "Mobilization", KeyValue = "Mobilization")]
        Mobilization,

        [EnumValueData(Name = "Available", KeyValue = "Available")]
        Available,

        [EnumValueData(Name = "Takeout", KeyValue = "Takeout")]
        Takeout
    }
}
