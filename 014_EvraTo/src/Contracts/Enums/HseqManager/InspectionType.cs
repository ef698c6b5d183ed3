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
        CargoCheck,
        CDI,
        CdiInspections,
        ClassRelatedDeficiencyReport,
        CocInspections,
        ConditionOfClass,
        ConditionOfClassInspection,
        CyberSecurity,
        CyberSecurityAudit,
        EnvCompliance,
        EnvironmentalComplianceInspection,
        EnvironmentalInspection,
        EnvironmentalInspections,
        ExternalAudit,
        ExternalAudits,
        Flag,
        FlagInspections,
        FlagState,
        InternalAudit,
        InternalAudits,
        MarineInspection,
        Navigation,
        NavigationCompliance,
        NavigationInspection,
        NavigationInspections,
        None,
        OilMajorInspections,
        OMV,
        OmvInspections,
        Other,
        Others,
        PortStateControl,
        PSC,
        PscInspection,
        PscInspections
    }
}
