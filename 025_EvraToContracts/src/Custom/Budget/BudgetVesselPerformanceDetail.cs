/*
 * Holds a budget-versus-actual row for each template account and year, plus the paging request
 * used to ask for such rows for one company and year range.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class BudgetVesselPerformanceDetail
    {
        [DataMember]
        public string TemplateId { get; set; }

        [DataMember]
        public string TemplateDescription { get; set; }

        [DataMember]
        public string AccountCode { get; set; }

        [DataMember]
        public bool? IsPosting { get; set; }

        [DataMember]
        public int? Level { get; set; }

        [DataMember]
        public string ParentAccountCode { get; set; }

        [DataMember]
        public int? TemplateSortOrder { get; set; }

        [DataMember]
        public decimal? BudgetAmount { get; set; }

        [DataMember]
        public decimal? ActualAmount { get; set; }

        [DataMember]
        public int? BudgetYear { get; set; }
    }

    /// <summary>
    /// Unlike the row type, this class has no [DataContract] attribute. Serializers therefore apply
    /// their default rules for plain types, which take in all of its public settable properties.
    /// </summary>
    public class BudgetVesselPerformanceRequest
    {
        public string CoyId { get; set; }
        public int BudgetFromYear { get; set; }
        public int BudgetToYear { get; set; }
        public int PageNumber { get; set; }
        public int PageSize { get; set; }
        /// <summary>
        /// This is settable like the paging members, so a request object can also carry the total
        /// row count back alongside the page number and size.
        /// </summary>
        public int TotalRecordCount { get; set; }
    }
}
