/*
 * Eight filter-item members tagged with Name and KeyValue, valued 0 to 7 in declaration order from
 * VesselSubtype to BudgetOption.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Bid Request Filter Menu Item Type.
    /// </summary>
    public enum BidRequestFilterMenuItemType
    {
        [EnumValueData(Name = "Vessel Subtype", KeyValue = "VesselSubtype")]
        VesselSubtype,

        [EnumValueData(Name = "Year Filter", KeyValue = "YearFilter")]
        YearFilter,

        [EnumValueData(Name = "Vessel Type", KeyValue = "VesselType")]
        VesselType,

        [EnumValueData(Name = "Year", KeyValue = "Year")]
        Year,

        [EnumValueData(Name = "Bid Request Number", KeyValue = "BidRequestNumber")]
        BidRequestNumber,

        /// <summary>
        /// VesselSubType (5) and VesselSubtype (0) have keys that differ only in the case of one
        /// letter, so only a case-sensitive lookup separates them.
        /// </summary>
        [EnumValueData(Name = "Vessel Sub Type", KeyValue = "VesselSubType")]
        VesselSubType,

        [EnumValueData(Name = "Option Number", KeyValue = "OptionNumber")]
        OptionNumber,

        [EnumValueData(Name = "Budget Option", KeyValue = "BudgetOption")]
        BudgetOption
    }
}
