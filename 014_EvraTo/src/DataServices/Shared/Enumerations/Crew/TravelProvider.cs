using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// Who books a crew member's travel; the value and the key are the numeric provider id.
    /// </summary>
    public enum TravelProvider
    {
        [EnumValueData(Name = "Manual", KeyValue = "1")]
        Manual = 1,

        [EnumValueData(Name = "Provider", KeyValue = "2")]
        Provider = 2,

        [EnumValueData(Name = "Fly2c", KeyValue = "3")]
        Fly2c = 3,

        [EnumValueData(Name = "Fly2cloud", KeyValue = "4")]
        Fly2cloud = 4,

        [EnumValueData(Name = "VTravel", KeyValue = "5")]
        VTravel = 5,

        [EnumValueData(Name = "Other", KeyValue = "6")]
        Other = 6
    }
}
