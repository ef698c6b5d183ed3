using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// The kind of a landing form: the name is its label, the key the landing type stored with it.
    /// </summary>
    public enum LandingFormType
    {
        [EnumValueData(Name = "Return Of Goods", KeyValue = "ROG")]
        ROG
    }
}
