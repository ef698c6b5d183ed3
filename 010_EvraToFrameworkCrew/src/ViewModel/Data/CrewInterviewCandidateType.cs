namespace EvraTo.Framework.Crew.ViewModel.Data
{
    /// <summary>
    /// Candidate types of a crew interview, as the bit values of the candidate type table
    /// attributes (values guessed: no file gives them).
    /// </summary>
    public enum CrewInterviewCandidateType
    {
        Internal = 1,
        External = 2
    }
}
