using EvraTo.DataServices.Shared.DataAttributes;
using EvraTo.DataServices.Shared.Helpers;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// How an appraisal comment is entered. The keys are consecutive lexicon codes.
    /// </summary>
    public enum AppraisalCommentType
    {
        [EnumValueData(Name = "Textbox", KeyValue = "GLAS00000020")]
        Textbox,

        [EnumValueData(Name = "List Items", KeyValue = "GLAS00000021")]
        ListItems
    }
}
