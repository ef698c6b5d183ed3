namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// Crew bio data tab.
    /// </summary>
    public enum CrewBioDataTab
    {
        MedHistory,
        Documents,
        Mobilisation,
        Logs,
        Contracts,
        Performance,
        Allotments,
        Assessment,
        GeneralTab,
        CrewContact,
        Recruitment,
        Summary,
        TrainingRequirements,
        CrewingAndCurrentServiceWrapper,
        TrainingHistory,
        MobilisationTimeline,
        CrewStatus,
        CrewSign,
        Contracting,
        CrewContractList,
        ContAdd,
        Contract,
        Personal,
        ServiceHistory,
        SeaService,
        CrewDocument,
        OtherReports,
        ReportsAndInterviews,
        BioData,
        ContactHistory,
        Reviews
    }
}
