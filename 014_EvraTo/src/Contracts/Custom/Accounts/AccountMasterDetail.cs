/*
 * Holds one accmain row by column name, plus its chart detail rows. The class has no constructor,
 * so ChartDetails starts null, unlike AccountMasterEntityDetail, which creates it empty; callers
 * must assign it before adding rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class AccountMasterDetail
    {
        // data fields from accmain, based on db column names
        public Nullable<int> AccAttribute { get; set; }
        /// <summary>
        /// Eleven members here are bytes, from AccBank through AccTcharter, while AccSolmelix and
        /// the two IsReportable members are bools; a byte can hold any value from 0 to 255.
        /// </summary>
        public byte AccBank { get; set; }
        public byte AccBudget { get; set; }
        public byte AccBudgetSuff { get; set; }
        public string AccCalcType { get; set; }
        public byte AccChartRoot { get; set; }
        public string AccCoyType { get; set; }
        public string AccCoytypevessel { get; set; }
        public string AccCoyTypeVship { get; set; }
        public byte AccCrewAcc { get; set; }
        public string AccCurrType { get; set; }
        public string AccDesc { get; set; }
        public byte AccFixedAsset { get; set; }
        public string AccId { get; set; }
        public byte AccInactive { get; set; }
        public byte AccPo { get; set; }
        public string AccPosting { get; set; }
        public byte AccSpare3 { get; set; }
        public byte AccSpare4 { get; set; }
        public byte AccTcharter { get; set; }
        public string AccType { get; set; }
        public string AccUpdatedBy { get; set; }
        /// <summary>
        /// Non-nullable, so an unset instance holds DateTime.MinValue.
        /// </summary>
        public DateTime AccUpdatedOn { get; set; }
        public bool AccSolmelix { get; set; }
        public string BdpId { get; set; }
        public string CurId { get; set; }
        public bool IsReportableForEntity { get; set; }
        public bool IsReportableForVessel { get; set; }
        public List<ChartDetDetail> ChartDetails { get; set; }
    }
}
