namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// The processed experience types sent with GetCrewProcessedExperience.
    /// </summary>
    public class ProcessedExperienceTypes
    {
    }
}
