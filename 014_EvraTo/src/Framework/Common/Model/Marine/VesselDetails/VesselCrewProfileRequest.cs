/*
 * Request and response shapes for vessel authorization, current-period purchase orders and a
 * vessel crew profile. AuthorizeVesselDetailsRequest names a VcsId, CoyId and OrderNo along with a
 * plain bool flag. CurrentPeriodsPORequest carries filters for orders that are described by
 * CurrentPeriodsPOResponse rows. VesselCrewProfileRequest names a management id and a vessel id,
 * and VesselCrewProfileResponse holds the matching profile.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.BaseContracts;
using EvraTo.Contracts.Custom.Common;

namespace EvraTo.Framework.Common.Model.Marine.VesselDetails
{
    public class AuthorizeVesselDetailsRequest
    {
        public string VcsId { get; set; }
        public string CoyId { get; set; }
        public string OrderNo { get; set; }
        public bool IsRollingPoRequired { get; set; }
    }

    /// <summary>
    /// Inherits from BasePagedRequest, so it carries that type's members in addition to these
    /// optional filters.
    /// </summary>
    public class CurrentPeriodsPORequest : BasePagedRequest
    {
        public string? VesselId { get; set; }
        public string? AccountCodeId { get; set; }
        public string? CompanyId { get; set; }
        public string? CurrenyId { get; set; }
        /// <summary>
        /// A null list and an empty list are different values here, so a consumer can tell them
        /// apart.
        /// </summary>
        public List<string>? OrderTypes { get; set; }
    }
    public class CurrentPeriodsPOResponse
    {
        public string? CoyId { get; set; }
        public string? OrderNo { get; set; }
        public DateTime? OrderDate { get; set; }
        public decimal? Weight { get; set; }
        public int? Pieces { get; set; }
        public decimal? TotalCBM { get; set; }
        public decimal? BaseAmount { get; set; }
        public string? Status { get; set; }
        public string? Priority { get; set; }
    }
    public class VesselCrewProfileRequest
    {
        public string VesselManagementId { get; set; } = null!;

        public string VesselId { get; set; } = null!;

    }
    public class VesselCrewProfileResponse
    {
        public string VesselManagementId { get; set; } = null!;

        public string VesselId { get; set; } = null!;

        public string? VcpId { get; set; }

        public string? VlkIdInvoiceType { get; set; }

        public string? InvoiceTypeName { get; set; }

        public string? CmpIdInvoiceCompany { get; set; }

        /// <summary>
        /// Unlike its neighbours, this string is not marked nullable and has no initializer, so it
        /// is null until set.
        /// </summary>
        public string InvoiceCompany { get; set; }

        public int? CrewHOB { get; set; }

        public int? HOBDayOfMonth { get; set; }

        public string? BankId { get; set; }
        public string? BankName { get; set; }
        public string? Segment { get; set; }
        public string? DistributionAccount { get; set; }

        public string CompanyIdUSD { get; set; }
        public string CompanyIdEUR { get; set; }
        public VesselSpecificAttribute PaymentLimit { get; set; }
        /// <summary>
        /// Each of these lists starts null rather than empty, so a reader must check for null
        /// before iterating.
        /// </summary>
        public List<VesselSpecificAttribute> CashAccountCurrency { get; set; }
        public List<VesselSpecificAttribute> WelfareAccountCurrency { get; set; }
        public List<VesselSpecificAttribute> SlopchestAccountCurrency { get; set; }
        public List<VesselSpecificAttribute> PaymentCardAccountCurrency { get; set; }
        public List<VesselSpecificAttribute> CommunicationsAccountCurrency { get; set; }
        public List<VesselSpecificAttribute> TransactionTypes { get; set; }
        public VesselSpecificAttribute EditTravelDays { get; set; }
    }
}
