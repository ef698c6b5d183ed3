namespace EvraTo.Contracts.Custom
{
    /// <summary>
    /// The work and rest request parameter sent with GetWorkAndRestVoilationDetailsList.
    /// </summary>
    public class WorkAndRestRequestParameter
    {
    }
}
