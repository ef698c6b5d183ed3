/*
 * Holds a single PPE entry, Other, at value 0, so it is also the default.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Data
{
    public enum PPEWorn
    {
        /// <summary>
        /// INCMAN003355,"Other"
        /// </summary>
        [EnumValueData(Name = "Other", KeyValue = "INCMAN003355")]
        OtherPPE = 0
    }
}
