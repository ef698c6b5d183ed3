using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Contracts.Enums.HazOcs
{
    /// <summary>
    /// Report statuses the maximised HazOcc view keeps for mobile observations. No file gives the
    /// keys; each key is the member's name.
    /// </summary>
    public enum HazOccStatus
    {
        [EnumValueData(Name = "New", KeyValue = "New")]
        New,
        [EnumValueData(Name = "Open", KeyValue = "Open")]
        Open
    }

    /// <summary>
    /// Where a report was entered (HazOcsReport.ApplicationId). Keys are the members' names.
    /// </summary>
    public enum ApplicationType
    {
        [EnumValueData(Name = "Office Entry", KeyValue = "OfficeEntry")]
        OfficeEntry,
        [EnumValueData(Name = "Portal Entry", KeyValue = "PortalEntry")]
        PortalEntry,
        [EnumValueData(Name = "Ship Mobile", KeyValue = "ShipMobile")]
        ShipMobile
    }

    /// <summary>
    /// Report type codes (HazOcsReport.ReportTypeId). The unsafe act's code is the one the office
    /// HazOcc module saves; no file gives the others, so their keys are the members' names.
    /// </summary>
    public enum HazOccTypeCodes
    {
        [EnumValueData(Name = "Observation", KeyValue = "Observation")]
        Observation,
        [EnumValueData(Name = "Unsafe Act", KeyValue = "INCMAN000062")]
        UnsafeAct,
        [EnumValueData(Name = "Near Miss", KeyValue = "NearMiss")]
        NearMiss,
        [EnumValueData(Name = "First Aid", KeyValue = "FirstAid")]
        FirstAid,
        [EnumValueData(Name = "Medical Treatment", KeyValue = "MedicalTreatment")]
        MedicalTreatment,
        [EnumValueData(Name = "Restricted Work Case", KeyValue = "RestrictedWorkCase")]
        RestrictedWorkCase,
        [EnumValueData(Name = "Lost Time Injury", KeyValue = "LostTimeInjury")]
        LostTimeInjury,
        [EnumValueData(Name = "MarPol Discharge", KeyValue = "MarPolDischarge")]
        MarPolDischarge,
        [EnumValueData(Name = "MarPol Discharge Test", KeyValue = "MarPolDischargeTest")]
        MarPolDischargeTest,
        [EnumValueData(Name = "Pollution Discharge", KeyValue = "PollutionDischarge")]
        PollutionDischarge,
        [EnumValueData(Name = "Pollution Discharge Test", KeyValue = "PollutionDischargeTest")]
        PollutionDischargeTest,
        [EnumValueData(Name = "Security Threat", KeyValue = "SecurityThreat")]
        SecurityThreat,
        [EnumValueData(Name = "Security Act", KeyValue = "SecurityAct")]
        SecurityAct,
        [EnumValueData(Name = "Security Breach", KeyValue = "SecurityBreach")]
        SecurityBreach
    }
}
