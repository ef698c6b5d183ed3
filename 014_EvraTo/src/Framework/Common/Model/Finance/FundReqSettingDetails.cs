/*
 * Plain settings object that groups identifiers, nullable numbers and a due date, nested extra
 * info, bank, logo and lookup members, and several flags; it has no logic, so callers supply and
 * check every value.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Common.Model.Finance
{


    public class FundReqSettingDetails
    {
        public string FrsId { get; set; }
        public string CmpId { get; set; }
        public string CmpName { get; set; }
        public string CurId { get; set; }
        public decimal? FloatInc { get; set; }
        public string BudgetSplitId { get; set; }
        public string Frequency { get; set; }
        /// <summary>
        /// PrepDay, StartPeriod and EndPeriod are byte?, so each holds 0 to 255 or null.
        /// </summary>
        public byte? PrepDay { get; set; }
        public byte? StartPeriod { get; set; }
        public byte? EndPeriod { get; set; }
        public decimal? Recoverable { get; set; }
        public string ChhId { get; set; }
        public DateTime? DueDate { get; set; }
        public ExtraInfoDetails ExtraInfo { get; set; }
        /// <summary>
        /// Neither list is created here, so both are null until assigned.
        /// </summary>
        public List<ApplicableBankDetails> ApplicableBankAccList { get; set; }
        public List<FundReqLogo> FundReqLogos { get; set; }
        public string MgmtOfficeDetail { get; set; }
        public string MgmtOfficeDetailId { get; set; }
        public string FundReqTypeId { get; set; }
        public Lookup AccountCodeDetails { get; set; }
        public bool? IsDisableEscalations { get; set; }
        /// <summary>
        /// IsFundReqAutomation and IsShowVesselNameForSheet are plain bool and default to false,
        /// while the bool? flags around them default to null.
        /// </summary>
        public bool IsFundReqAutomation { get; set; }
        public Lookup InterVesselAccountCodeDetails { get; set; }
        public Lookup OwnersAccountCodeDetails { get; set; }
        public bool IsShowVesselNameForSheet { get; set; }
        public bool? AllowBudgetRounding { get; set; }
        public bool? ExcludeZeroBudgetItems { get; set; }

    }
}
