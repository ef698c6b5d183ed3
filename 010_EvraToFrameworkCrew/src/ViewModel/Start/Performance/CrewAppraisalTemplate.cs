using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance
{
    /// <summary>
    /// The appraisal template a new generic appraisal is given. No file gives the stored ids: each
    /// key is the member's name.
    /// </summary>
    public enum CrewAppraisalTemplate
    {
        [EnumValueData(KeyValue = "EVRATO")]
        EVRATO
    }

    /// <summary>
    /// The promotion group a new generic appraisal is given. No file gives the stored ids: each key
    /// is the member's name.
    /// </summary>
    public enum CrewAppraisalPromote
    {
        [EnumValueData(KeyValue = "DECK")]
        DECK
    }
}
