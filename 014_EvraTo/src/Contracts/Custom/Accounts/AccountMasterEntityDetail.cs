/*
 * Holds a narrower set of account fields, mostly the byte and bool columns plus CurId and BdpId,
 * with its chart detail rows. The constructor creates ChartDetails empty so rows can be added at
 * once.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class AccountMasterEntityDetail
    {
        /// <summary>
        /// AccId is carried, but AccDesc, AccType and the other string columns of
        /// AccountMasterDetail are not.
        /// </summary>
        public string AccId { get; set; }
        public byte AccChartRoot { get; set; }
        public byte AccInactive { get; set; }
        public byte AccBudget { get; set; }
        public byte AccCrewAcc { get; set; }
        public byte AccPo { get; set; }
        public byte AccTcharter { get; set; }
        public byte AccFixedAsset { get; set; }
        public byte AccBank { get; set; }
        public byte AccBudgetSuff { get; set; }
        public byte AccSpare3 { get; set; }
        public byte AccSpare4 { get; set; }
        public bool IsReportableForVessel { get; set; }
        public bool IsReportableForEntity { get; set; }
        public string CurId { get; set; }
        public string BdpId { get; set; }
        public List<ChartDetDetail> ChartDetails { get; set; }
        public AccountMasterEntityDetail()
        {
            ChartDetails = new List<ChartDetDetail>();
        }
    }
}
