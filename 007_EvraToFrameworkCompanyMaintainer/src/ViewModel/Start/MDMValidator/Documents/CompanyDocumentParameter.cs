namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Start.MDMValidator.Documents
{
    /// <summary>
    /// Identifies the company whose documents the document tabs show.
    /// </summary>
    public class CompanyDocumentParameter
    {
        public string VixId { get; set; }

        public string CompanyId { get; set; }

        public string VettingRequestId { get; set; }

        public bool IsFromMDMValidator { get; set; }
    }
}
