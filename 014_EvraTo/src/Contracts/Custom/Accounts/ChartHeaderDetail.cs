/*
 * Holds one chart-of-accounts header: its description, company type, update stamp, renumber and
 * rebuild flags, a set of accrual account fields, and its ChartDetDetail rows.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Accounts
{

    public class ChartHeaderDetail
    {
        public ChartHeaderDetail()
        {

        }

        public string ChhId { get; set; }
        public string ChhDesc { get; set; }
        public string ChhCoyType { get; set; }
        public System.DateTime ChhUpdatedOn { get; set; }
        public string ChhUpdatedBy { get; set; }
        public byte ChhRenumber { get; set; }
        public bool ChhRebuildRequired { get; set; }
        /// <summary>
        /// ChartDetails is null until assigned, because the empty constructor does not create it.
        /// Each row carries a ChhId like this header's.
        /// </summary>
        public List<ChartDetDetail> ChartDetails { get; set; }
        public string ChhAccInvAccr { get; set; }
        public string ChhAcccrwtaccrual { get; set; }
        public string ChhAcccrwwaccrual { get; set; }
        public string ChhAccdisbaccrual { get; set; }
        public string ChhAcccashaccrual { get; set; }
        public string ChhAccsdryaccrual { get; set; }
        public string ChhAccOrdAccr { get; set; }
    }
}
