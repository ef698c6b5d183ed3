namespace EvraTo.Framework.Crew.ViewModel.Start.SubViewModels.Summary
{
    /// <summary>
    /// To incorporate the summary tabs.
    /// </summary>
    public interface ISummaryTab
    {
        /// <summary>
        /// To update crew docs.
        /// </summary>
        void UpateCrewDocs();
    }
}
