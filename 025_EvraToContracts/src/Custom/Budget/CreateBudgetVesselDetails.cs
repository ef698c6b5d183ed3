/*
 * Data contract gathering the inputs for creating a vessel budget. It includes budget year and
 * month, vessel type and sub type, name, IMO number, build date, engine and auxiliary makers and
 * ratings, and deadweight. It also includes flag, company, chart header, chart of accounts,
 * management type, period, client, fees, trading area, hull value, financial year and wage group.
 * Many ids travel beside their display names, for example VesselTypeId with VesselType.
 */
using System;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class CreateBudgetVesselDetails
    {
        [DataMember]
        public int? BudgetYear { get; set; }
        [DataMember]
        public string VesselTypeId { get; set; }
        [DataMember]
        public string VesselType { get; set; }
        [DataMember]
        public string VesselSubTypeId { get; set; }
        [DataMember]
        public string VesselSubType { get; set; }
        [DataMember]
        public string VesselName { get; set; }
        /// <summary>
        /// This is a full DateTime? rather than a year number, so callers that need only the year
        /// must read its Year part.
        /// </summary>
        [DataMember]
        public DateTime? BuiltYear { get; set; }
        [DataMember]
        public string MainEngineMaker { get; set; }
        [DataMember]
        public string MainEngineModel { get; set; }
        /// <summary>
        /// The engine ratings, DeadWeight and HullValue are double?, while BudgetMonth and
        /// ManagementFees are decimal?. Moving values between the two groups therefore needs an
        /// explicit conversion.
        /// </summary>
        [DataMember]
        public double? MainEngineMCR { get; set; }
        [DataMember]
        public string AuxMaker { get; set; }
        [DataMember]
        public string AuxModel { get; set; }
        [DataMember]
        public double? AuxMCR { get; set; }
        [DataMember]
        public string IMONumber { get; set; }
        [DataMember]
        public double? DeadWeight { get; set; }
        [DataMember]
        public string VesselFlagId { get; set; }
        [DataMember]
        public string VesselFlagName { get; set; }
        [DataMember]
        public string VesselId { get; set; }
        [DataMember]
        public string CoyId { get; set; }
        [DataMember]
        public string CBAId { get; set; }
        [DataMember]
        public decimal? BudgetMonth { get; set; }
        [DataMember]
        public string BudgetChartHeaderId { get; set; }
        [DataMember]
        public string COAId { get; set; }
        [DataMember]
        public string ChartOfAccount { get; set; }
        /// <summary>
        /// This is a nullable enum, so null means no management type was given, which is distinct
        /// from the enum's zero value.
        /// </summary>
        [DataMember]
        public ManagementType? ManagementType { get; set; }
        [DataMember]
        public string Currency { get; set; }
        [DataMember]
        public DateTime? StartDate { get; set; }
        [DataMember]
        public DateTime? EndDate { get; set; }
        [DataMember]
        public string Client { get; set; }
        [DataMember]
        public DateTime? DueDate { get; set; }
        [DataMember]
        public decimal? ManagementFees { get; set; }
        [DataMember]
        public string TradingAreaId { get; set; }
        [DataMember]
        public string ClientId { get; set; }
        [DataMember]
        public double? HullValue { get; set; }
        /// <summary>
        /// Unlike BudgetYear, this int is not nullable, so when it is absent it reads as 0 rather
        /// than null.
        /// </summary>
        [DataMember]
        public int LastBudgetYear { get; set; }
        [DataMember]
        public DateTime? FinancialYearStartDate { get; set; }
        [DataMember]
        public DateTime? FinancialYearEndDate { get; set; }
        [DataMember]
        public string WageGroupId { get; set; }
        [DataMember]
        public string WageGroupDescription { get; set; }
    }
}
