using System.Linq;
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// These enums holds all the possible values for Overview additional menu options.
    /// Key,Value pair of key as lookup code and value as the description of option
    /// These are Lookup Types
    /// </summary>   
    public enum OverviewAdditionalMenu
    {
        /// <summary>
        /// The integer values follow member order: LogBookSetup is 0 and RENTEVIA is 1.
        /// </summary>
        [EnumValueData(Name = "Log Book Setup", KeyValue = "GLAS00000210")]
        LogBookSetup,
        [EnumValueData(Name = "RENTEVIA", KeyValue = "GLAS00000211")]
        RENTEVIA
    }

}
