namespace EvraTo.Framework.Crew.ViewModel.Start.Attachment
{
    /// <summary>
    /// The salary transfer letter types that a <c>SalaryTransferLatterRequest.Type</c> filters on;
    /// the maintainer asks with 0 for every type.
    /// </summary>
    public static class SalaryTransferLetterType
    {
        /// <summary>
        /// Letters raised for the crew member.
        /// </summary>
        public const int Crew = 1;
    }
}
