using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// The status of a vetting title, by its short code (the title's VettingTitleStatusShortCode).
    /// </summary>
    public enum VettingQuestionsStatusEnum
    {
        [EnumValueData(Name = "Green", KeyValue = "Green")]
        Green,
        [EnumValueData(Name = "Yellow", KeyValue = "Yellow")]
        Yellow,
        [EnumValueData(Name = "Blocker", KeyValue = "Blocker")]
        Blocker,
        [EnumValueData(Name = "Amber", KeyValue = "Amber")]
        Amber,
        [EnumValueData(Name = "NA", KeyValue = "NA")]
        NA
    }
}
