/*
 * Gathers the header of one budget: identity, name and status with display colours, client,
 * management type, currency, trading area, chart headers, year and projection year, the linked bid
 * request, vessel details and the company financial year. Several values travel twice, as an id
 * and as a description or enum. Members of nullable type can be left unset, while plain int, bool,
 * enum and DateTime members arrive as 0, false, the enum's zero value and DateTime.MinValue when
 * the sender does not set them.
 */
using System;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class BudgetHeaderDetail
    {

        [DataMember]
        public string BidRequestNumber { get; set; }
        
        [DataMember]
        public string VesselSubType { get; set; }
    
        [DataMember]
        public string BudgetId { get; set; }

        [DataMember]
        public string BudgetStatusId { get; set; }

        [DataMember]
        public string BudgetStatus { get; set; }

        [DataMember]
        public string BudgetName { get; set; }

        [DataMember]
        public string ClientName { get; set; }

        [DataMember]
        public string ManagementType { get; set; }

         [DataMember]
        public string BudgetType { get; set; }

        [DataMember]
        public string Currency { get; set; }
       
        [DataMember]
        public string TradingArea { get; set; }

        /// <summary>
        /// The bid request status is sent both as a string id and as a nullable enum; nothing in
        /// this contract keeps the two in step.
        /// </summary>
        [DataMember]
        public string BidRequestStatusId { get; set; }

        [DataMember]
        public BidRequestStatus? BidRequestStatus { get; set; }

        [DataMember]
        public string ManagementTypeId { get; set; }

        [DataMember]
        public string ChartHeaderId { get; set; }

        [DataMember]
        public string ChartHeaderDescription { get; set; }

        [DataMember]
        public string BudgetChartHeaderId { get; set; }

        [DataMember]
        public int BudgetYear { get; set; }

        /// <summary>
        /// Unlike BudgetYear, the projection year is nullable, so a budget can have no projection
        /// year at all.
        /// </summary>
        [DataMember]
        public int? BudgetProjectionYear { get; set; }

        /// <summary>
        /// Colours travel as plain strings; their format is whatever the filling code writes.
        /// </summary>
        [DataMember]
        public string BudgetStatusBackColor { get; set; }

        [DataMember]
        public string BudgetStatusForeColor { get; set; }

        [DataMember]
        public int? BudgetSpecification { get; set; }

        [DataMember]
        public string CoyId { get; set; }

        [DataMember]
        public string VesselName { get; set; }

        [DataMember]
        public string VesselImoNumber { get; set; }

        [DataMember]
        public string VesselClientName { get; set; }

        [DataMember]
        public string VesselOfficeName { get; set; }


        [DataMember]
        public string VesselManagementTypeId { get; set; }


        [DataMember]
        public string VesselManagementTypeDesc { get; set; }

        [DataMember]
        public string VesselCurrency { get; set; }
        
        [DataMember]
        public  string VesselId { get;set; }

        /// <summary>
        /// A non-nullable enum, so when unset it serializes as the enum's zero value rather than as
        /// missing.
        /// </summary>
        [DataMember]
        public BudgetBidRequestType BidRequestType { get; set; }

        [DataMember]
        public string WatId { get; set; }

        [DataMember]
        public bool IncludeMonthlyDistrReport { get; set; }
        /// <summary>
        /// These dates are non-nullable, so an unset financial year arrives as DateTime.MinValue
        /// rather than null.
        /// </summary>
        [DataMember]
        public DateTime CoyFinYearStart { get; set; }

        [DataMember]
        public DateTime CoyFinYearEnd { get; set; }
    }
}
