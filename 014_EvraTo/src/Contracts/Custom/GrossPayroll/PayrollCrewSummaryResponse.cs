/*
 * Holds one crew member's row in a payroll summary. It covers identity, rank and department, pay
 * amounts and balances, day counts, pay center, port and vessel, client status, approval flags,
 * group totals, a transaction status and leave figures. The shape is flat with no logic, and
 * Newtonsoft.Json writes one property as an enum name. Most money values are nullable, but a few
 * are plain decimals that default to 0.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollCrewSummaryResponse
    {
        public string CrewId { get; set; }
        public string PpcId { get; set; }
        public string SetId { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }

        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }

        public string RankId { get; set; }
        public string RankDescription { get; set; }
        public string RankShortCode { get; set; }
        /// <summary>
        /// Nullable, so it may be missing; any ordering by it must allow for null.
        /// </summary>
        public Int32? RankSequenceNumber { get; set; }

        public string DepId { get; set; }
        public string DepartmentName { get; set; }
        public string DepartmentShortCode { get; set; }

        public Int32? SasId { get; set; }
        public Int32? CountDays { get; set; }

        public string PaymentStatusId { get; set; }

        /// <summary>
        /// These amounts are nullable decimals, so a missing figure stays null rather than reading
        /// as 0.
        /// </summary>
        public Decimal? OvertimeHours { get; set; }
        public Decimal? Earnings { get; set; }
        public Decimal? Deduction { get; set; }
        public Decimal? Expenses { get; set; }
        public Decimal? Contribution { get; set; }
        public Decimal? PreviousBalance { get; set; }
        public Decimal? FinalBalance { get; set; }
        public Decimal? Balance { get; set; }
        public string StsId { get; set; }
        public string ContractId { get; set; }

        /// <summary>
        /// DOB may be null; OnboardDays and TravelDays are decimals, so part days fit.
        /// </summary>
        public DateTime? DOB { get; set; }
        public Decimal? OnboardDays { get; set; }
        public Decimal? TravelDays { get; set; }

        public Boolean IsOfficer { get; set; }
        public Decimal? RollOverBalance { get; set; }
        public Decimal? EstContractualEarning { get; set; }

        public string NatId { get; set; }
        public string NatDescription { get; set; }

        /// <summary>
        /// Nullable here, while PayrollCrewPeronalDetails and others use a plain bool for IsLeaver.
        /// </summary>
        public Boolean? IsLeaver { get; set; }
        public string CrewEttId { get; set; }
        public string PayEttId { get; set; }
        /// <summary>
        /// A plain decimal, so it defaults to 0 when not filled, unlike the nullable balances
        /// above.
        /// </summary>
        public decimal AccumulatedAmount { get; set; }
        public bool IsExcluded { get; set; }

        public string PayCenterName { get; set; }
        public string PayCenterShortCode { get; set; }

        public String EmploymentType { get; set; }

        /// <summary>
        /// A list that is null until assigned, unlike the single PayEttId string above.
        /// </summary>
        public List<string> APSPayslipEttId { get; set; }
        public string RankCategory { get; set; }
        public string CrewPCN { get; set; }

        public string PortId { get; set; }
        public string PortName { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }

        //For Client Status
        public string CrewStatusDescription { get; set; }
        public string CrewStatus { get; set; }

        //First date of service and Last date of service.
        public DateTime? FDS { get; set; }
        public DateTime? LDS { get; set; }

        public string PPHId { get; set; }
        public string ADNOCID { get; set; }

        public bool IsTimesheetApproved { get; set; }
        public bool IsAllowanceApproved { get; set; }
        public bool IsFinalValidationApproved { get; set; }
        public Boolean IsContractTypePermanent { get; set; }
        /// <summary>
        /// Group values sit beside the crew's own RollOverBalance, AccumulatedAmount and
        /// FinalBalance with matching nullability: the group accumulated amount is a plain decimal
        /// and the other two are nullable.
        /// </summary>
        public decimal? GroupRolloverBalance { get; set; }
        public decimal GroupAccumulatedAmount { get; set; }
        public decimal? GroupFinalBalance { get; set; }
        public bool IsCrewContractExpired { get; set; }
        /// <summary>
        /// StringEnumConverter makes Newtonsoft.Json write this status as its enum member name
        /// instead of its number and read that name back; a null value is written as null.
        /// </summary>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public TransactionPayrollStatus? CrewVCAStatus { get; set; }
        /// <summary>
        /// The description text travels separately from the enum value and is not derived from it
        /// here.
        /// </summary>
        public string CrewVCAStatusDescription { get; set; }

        /// <summary>
        /// PayRatio, LeaveRatio and both leave day counts are plain decimals, so unset values read
        /// as 0.
        /// </summary>
        public decimal PayRatio { get; set; }
        public decimal LeaveRatio { get; set; }
        public decimal LeaveDaysEarned { get; set; }
        public decimal LeaveDaysConsumed { get; set; }
        public bool IsObTxnSubmited { get; set; }
        public bool IsExtraCrew { get; set; }

    }
}
