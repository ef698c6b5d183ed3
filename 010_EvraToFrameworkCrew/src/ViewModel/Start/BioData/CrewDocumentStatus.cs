using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Crew.ViewModel.Start.BioData
{
    /// <summary>
    /// The status a new crew member's passport is saved with (its DstId key).
    /// </summary>
    public enum CrewDocumentStatus
    {
        [EnumValueData(Name = "Not Verified", KeyValue = "NotVerified")]
        NotVerified
    }
}
