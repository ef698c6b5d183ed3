namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// One company row returned by the paged travel interface company search.
    /// </summary>
    public class TravelInterfaceCompaniesPagedResponse
    {
        /// <summary>
        /// Company Name
        /// </summary>
        public string CompanyName { get; set; }

        /// <summary>
        /// Accounting Company Id
        /// </summary>
        public string AccountingCompanyId { get; set; }

        /// <summary>
        /// Company Id
        /// </summary>
        public string CompanyId { get; set; }

        /// <summary>
        /// Acccounting Company Alternative Code 
        /// </summary>
        public string CmpAlternateCode { get; set; }
    }
}
