namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// The hand over (HOB) report list the planning overview opens: the acknowledged reports or the off-signers'.
    /// </summary>
    public enum CrewHobReportStatus
    {
        Acknowledged,
        Offsigner
    }
}
