/*
 * Lists the record groups that appraisal and crew onboard audit entries can point to. The first
 * three members key on prefixed codes 81, 82 and 97, and the later ones key on their member names.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// used for Audit Log
    /// </summary>
    public enum CrewOnboardAuditLogTable
    {
        [EnumValueData(Name = "Accounts", KeyValue = "GLAS00000081")]
        Accounts,

        [EnumValueData(Name = "Performance", KeyValue = "GLAS00000082")]
        Performance,

        /// <summary>
        /// Unlike the members around it, this Name has no spaces, so it matches its KeyValue.
        /// </summary>
        [EnumValueData(Name = "CrewTeamStructure", KeyValue = "GLAS00000097")]
        CrewTeamStructure,
        [EnumValueData(Name = "OB Accounting Header", KeyValue = "OBAccountingHeader")]
        OBAccountingHeader,
        [EnumValueData(Name = "Crew On Board Account Header", KeyValue = "CrewOnBoardAccountHeader")]
        CrewOnBoardAccountHeader,
        [EnumValueData(Name = "Crew Team Detail", KeyValue = "CrewTeamDetail")]
        CrewTeamDetail,
        [EnumValueData(Name = "App Raisal", KeyValue = "AppRaisal")]
        AppRaisal,
        /// <summary>
        /// This is the only member whose member name, Name and key are all written in upper case
        /// with underscores or spaces, and matching against it must keep that form.
        /// </summary>
        [EnumValueData(Name = "VESSEL CREW ONBOARD AUDIT LOG", KeyValue = "VESSEL_CREW_ONBOARD_AUDIT_LOG")]
        VESSEL_CREW_ONBOARD_AUDIT_LOG
    }
}
