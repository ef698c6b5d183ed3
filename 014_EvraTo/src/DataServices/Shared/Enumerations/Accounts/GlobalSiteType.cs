/*
 * Four site kinds, Office through Manager, valued 0 to 3 in declaration order.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// Each member's EnumValueData KeyValue repeats its name, and its Name spaces that name out.
    /// </summary>
    public enum GlobalSiteType
    {
        [EnumValueData(Name = "Office", KeyValue = "Office")]
        Office,

        [EnumValueData(Name = "Site", KeyValue = "Site")]
        Site,

        [EnumValueData(Name = "Marine Technical Office", KeyValue = "MarineTechnicalOffice")]
        MarineTechnicalOffice,

        [EnumValueData(Name = "Manager", KeyValue = "Manager")]
        Manager
    }
}
