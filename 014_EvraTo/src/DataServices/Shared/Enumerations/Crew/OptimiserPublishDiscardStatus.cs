using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The planning status a crew change has in the optimiser; the key is its code.
    /// </summary>
    public enum OptimiserPublishDiscardStatus
    {
        [EnumValueData(Name = "In Progress", KeyValue = "InProgress")]
        InProgress,

        [EnumValueData(Name = "Publish", KeyValue = "Publish")]
        Publish,

        [EnumValueData(Name = "Optimiser", KeyValue = "Optimiser")]
        Optimiser,

        [EnumValueData(Name = "Optimised", KeyValue = "Optimised")]
        Optimised,

        [EnumValueData(Name = "Optimised Published", KeyValue = "OptimisedPublished")]
        OptimisedPublished,

        [EnumValueData(Name = "X", KeyValue = "X")]
        X
    }
}
