namespace EvraTo.Contracts.Enums.HseqManager
{
    /// <summary>
    /// The HSEQ inspection types the superintendent and technical manager dashboards ask for.
    /// The dashboards send EnumsHelper.GetKeyValue of a member as the type id; no file names the
    /// ids, so the members carry no EnumValueData yet.
    /// </summary>
    public enum InspectionType
    {
        All,
        CargoAudit,
        CDI,
        ConditionOfClass,
        CyberSecurityAudit,
        EnvironmentalComplianceInspection,
        ExternalAudit,
        Flag,
        InternalAudit,
        NavigationCompliance,
        OMV,
        Other,
        PSC
    }
}
