using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    /// <summary>
    /// A yes or no answer, as a lookup offers it; the key is its name.
    /// </summary>
    public enum YesNo
    {
        [EnumValueData(Name = "Yes", KeyValue = "Yes")]
        Yes,

        [EnumValueData(Name = "No", KeyValue = "No")]
        No
    }
}
