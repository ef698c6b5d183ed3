/*
 * Shape of a vessel's management record as exchanged by the contracts layer. It holds identifiers,
 * management, procurement and estimated date ranges, owner and client companies, authorisation
 * limits, per-vessel attribute lists, and nested office, responsibility, ship-money and
 * crew-profile detail. A separate lookup type describes management types. Both types are plain
 * property bags with no behaviour, so any rule between fields, such as a start date coming before
 * its end date, is left to the code that fills them. Nullable dates and amounts keep a missing
 * value distinct from a default one.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;

namespace EvraTo.Contracts.Custom.Vessel
{
    public class VesselManagementDetails
    {
        public string VesselId { get; set; }
        public string VesselManagementId { get; set; }
        public string ManagementOfficeTypeId { get; set; }
        public DateTime? ManagementStartDate { get; set; }
        public DateTime? ManagementEndDate { get; set; }
        
        public CompanySearchResponse VesselOwner { get; set; }

        public CompanySearchResponse BeneficiaryOwner { get; set; }

        public CompanySearchResponse RegisteredOwner { get; set; }
        public string CoyId { get; set; }
        public string CompanyId { get; set; }
        public string AuxiliaryCode { get; set; }
        public string AlternativeCode { get; set; }
        /// <summary>
        /// Authorisation limits are nullable decimals, so null means no value was supplied, which
        /// differs from an explicit limit of 0.
        /// </summary>
        public decimal? AuthorisationVesselLimit { get; set; }
        public decimal? AuthorisationOfficeLimit { get; set; }
        public decimal? AuthorisationLimitLevel1 { get; set; }
        public decimal? AuthorisationLimitLevel2 { get; set; }
        public decimal? AuthorisationLimitLevel3 { get; set; }
        public decimal? ClientAuthorisationLimit { get; set; }
        public string VesselName { get; set; }
        public DateTime? ProcurementStartDate { get; set; }
        public DateTime? ProcurementEndDate { get; set; }
        public CompanySearchResponse ManagementContractingCompany { get; set; }
        public DateTime? EstimatedStartDate { get; set; }
        public DateTime? EstimatedEndDate { get; set; }
        public List<VesselManagementOfficeService> OfficeServices { get; set; }
        public List<VesselManagementResponsibilityService> ResponsibilityServices { get; set; }
        public VesselManagementCompanyDetail ManagementCompany { get; set; }

        /// <summary>
        /// Each of these fields is a list of VesselSpecificAttribute entries, and nothing here
        /// rejects a null list, an empty list or duplicate entries.
        /// </summary>
        public List<VesselSpecificAttribute> CashAccountCurrency { get; set; }
        public List<VesselSpecificAttribute> WelfareAccountCurrency { get; set; }
        public List<VesselSpecificAttribute> SlopchestAccountCurrency { get; set; }
        public List<VesselSpecificAttribute> PaymentCardAccountCurrency { get; set; }
        public List<VesselSpecificAttribute> CommunicationsAccountCurrency { get; set; }
        public List<VesselSpecificAttribute> TransactionTypes { get; set; }
        public VesselSpecificAttribute CrewChangePerformedBy { get; set; }
        /// <summary>
        /// Non-nullable, so an omitted value defaults to false.
        /// </summary>
        public bool IsRelieverNotRequired { get; set; }

        public CompanySearchResponse GroupEffectiveClient { get; set; }

        public DateTime? AccountEndDate { get; set; }
        
        /// <summary>
        /// Nullable bool, so null, true and false are three distinct states.
        /// </summary>
        public bool? FundingRequired { get; set; }
        public VesselManagementShipMoneyDetails ShipMoneyDetails { get; set; }
        public string VlkIdInvoiceType { get; set; }
        public decimal? AuthorisationFreightLimit { get; set; }
        public VesselCrewProfileDetail CrewProfile { get; set; }
        public VesselSpecificAttribute PaymentLimit { get; set; }
        public VesselSpecificAttribute EditTravelDays { get; set; }
        public string VesId { get; set; }
    }
    /// <summary>
    /// Lookup row for a management type. Sequence and the three Mandatory flags are nullable, while
    /// ApplicableForGeneratingCompany and NeedElevatedAccess default to false.
    /// </summary>
    public class VesselManagementType
    {
        public string ManagementTypeId { get; set; }
        public string ManagementType { get; set; }
        public int? Sequence { get; set; }
        public bool ApplicableForGeneratingCompany { get; set; }
        public bool NeedElevatedAccess { get; set; }
        public bool? ClientDetailsMandatory { get; set; }
        public bool? TechOffMandatory { get; set; }
        public bool? TechFleetMandatory { get; set; }
    }
}
