using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// Where crew documents are read from; the key is its code.
    /// </summary>
    public enum CrewDocumentSource
    {
        [EnumValueData(Name = "Crew", KeyValue = "Crew")]
        Crew,

        [EnumValueData(Name = "Old", KeyValue = "Old")]
        Old,

        [EnumValueData(Name = "New", KeyValue = "New")]
        New,

        [EnumValueData(Name = "Both", KeyValue = "Both")]
        Both
    }
}
