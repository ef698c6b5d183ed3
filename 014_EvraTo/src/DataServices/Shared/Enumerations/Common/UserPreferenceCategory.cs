using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    /// <summary>
    /// The User Preference Category.
    /// </summary>
    public enum UserPreferenceCategory
    {
        /// <summary>
        /// The port planning
        /// </summary>
        [UserPreferenceCategory(UPCIdentifier = "94610D0D-D1CE-4AEB-ABCC-E5F4366843D3")]
        [EnumValueData(Name = "PortPlanning", KeyValue = "SYST00000001")]
        PortPlanning = 0
        
    }
}
