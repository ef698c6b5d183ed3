namespace EvraTo.Contracts.Enums.Activities
{
    /// <summary>
    /// The kinds of vessel activity the superintendent and technical manager dashboards list, filter
    /// and map to their activity view models (ActivitySummary.ActivityType). Unknown is the type of an
    /// activity no map entry names. The members are the names the dashboards use; no file gives them
    /// key values.
    /// </summary>
    public enum ActivityType
    {
        Unknown,
        AnnualInspection,
        AnnunalInspection,
        CariDefect,
        CariSMC,
        Certification,
        Certified,
        CoC,
        CocAwaitingDefect,
        CocInspection,
        CriticalDefect,
        CriticalMaintenance,
        CriticalMaintenanceActivity,
        CyberAudit,
        CyberEvent,
        CyberSecurityInspection,
        Defect,
        EngineRoundObservation,
        Finding,
        Findings,
        Inspection,
        InspectionFinding,
        JIL,
        JIR,
        JobObservation,
        JobSafety,
        KPS,
        LiveEngineeringAudit,
        Maintenance,
        MaintenanceActivity,
        Observation,
        OfficeSafety,
        PerformanceReport,
        PerformanceReports,
        PmcCertificate,
        PmsManagedCertificates,
        RiskAssessment,
        SMC,
        SimulatorAudit,
        SmsCoc,
        SmsObservation,
        TORVALIXRiskAssessment,
        VesselAccident,
        VirInspection
    }
}
