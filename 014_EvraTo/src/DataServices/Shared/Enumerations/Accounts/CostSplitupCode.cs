/*
 * Lists twenty cost split-up codes, numbered 0 to 19 in declaration order, each with an
 * EnumValueData Name and a KeyValue.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Cost Splitup Code.
    /// </summary>
    public enum CostSplitupCode
    {
        /// <summary>
        /// OVERLAP (0) and Overlap (12) form one pair, and OVERTIME (2) and OverTime (11) another;
        /// within each pair the keys differ only in letter case. OvertimeCode (3) and OverlapCode
        /// (4) are further separate members. A key match that ignores case would merge each pair.
        /// </summary>
        [EnumValueData(Name = "OVERLAP", KeyValue = "OVERLAP")]
        OVERLAP,

        [EnumValueData(Name = "OVERTIMEHOURS", KeyValue = "OVERTIMEHOURS")]
        OVERTIMEHOURS,

        [EnumValueData(Name = "OVERTIME", KeyValue = "OVERTIME")]
        OVERTIME,

        [EnumValueData(Name = "Overtime Code", KeyValue = "OvertimeCode")]
        OvertimeCode,

        [EnumValueData(Name = "Overlap Code", KeyValue = "OverlapCode")]
        OverlapCode,

        [EnumValueData(Name = "Total Seafarers Code", KeyValue = "TotalSeafarersCode")]
        TotalSeafarersCode,

        [EnumValueData(Name = "Sailing Crew", KeyValue = "SailingCrew")]
        SailingCrew,

        [EnumValueData(Name = "Standby Crew", KeyValue = "StandbyCrew")]
        StandbyCrew,

        [EnumValueData(Name = "Additional Catering Crew", KeyValue = "AdditionalCateringCrew")]
        AdditionalCateringCrew,

        [EnumValueData(Name = "Addition Bonus", KeyValue = "AdditionBonus")]
        AdditionBonus,

        [EnumValueData(Name = "Manning", KeyValue = "Manning")]
        Manning,

        [EnumValueData(Name = "Over Time", KeyValue = "OverTime")]
        OverTime,

        [EnumValueData(Name = "Overlap", KeyValue = "Overlap")]
        Overlap,

        [EnumValueData(Name = "Overtime Onboard", KeyValue = "OvertimeOnboard")]
        OvertimeOnboard,

        [EnumValueData(Name = "Overtime Onboard Implicit Rates", KeyValue = "OvertimeOnboardImplicitRates")]
        OvertimeOnboardImplicitRates,

        /// <summary>
        /// Date (15), Ratio (16) and OverlapPercentage (17) follow the crew codes. The numbers run
        /// in declaration order, so inserting a member anywhere before CrewOverheads (19) shifts
        /// every later number.
        /// </summary>
        [EnumValueData(Name = "Date", KeyValue = "Date")]
        Date,

        [EnumValueData(Name = "Ratio", KeyValue = "Ratio")]
        Ratio,

        [EnumValueData(Name = "Overlap Percentage", KeyValue = "OverlapPercentage")]
        OverlapPercentage,

        [EnumValueData(Name = "Crew Direct", KeyValue = "CrewDirect")]
        CrewDirect,

        [EnumValueData(Name = "Crew Overheads", KeyValue = "CrewOverheads")]
        CrewOverheads
    }
}
