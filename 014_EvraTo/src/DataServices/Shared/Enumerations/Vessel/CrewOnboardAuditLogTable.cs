using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// used for Audit Log
    /// </summary>
    public enum CrewOnboardAuditLogTable
    {
        /// <summary>
        /// KeyValue identifies the audited table in the audit log.
        /// </summary>
        [EnumValueData(Name = "Accounts", KeyValue = "GLAS00000081")]
        Accounts,

        [EnumValueData(Name = "Performance", KeyValue = "GLAS00000082")]
        Performance,

        [EnumValueData(Name = "CrewTeamStructure", KeyValue = "GLAS00000097")]
        CrewTeamStructure
    }
}
