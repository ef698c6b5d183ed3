using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Data
{
    /// <summary>
    /// NoAnswer has no EnumValueData attribute. The other entries use the same text for Name and
    /// KeyValue, so that text has to match the stored value exactly.
    /// </summary>
    public enum QuestionTypes
    {
        NoAnswer,

        [EnumValueData(Name = "Yes", KeyValue = "Yes")]
        Yes,

        [EnumValueData(Name = "Yes/No", KeyValue = "Yes/No")]
        YesNo,

        [EnumValueData(Name = "Yes/No/Na", KeyValue = "Yes/No/Na")]
        YesNoNa,

        // The level from which the No button shows (ShowNo => Type >= No): the Yes/No level.
        No = YesNo,
    }
}
