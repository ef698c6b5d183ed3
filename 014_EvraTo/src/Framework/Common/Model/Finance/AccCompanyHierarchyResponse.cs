/*
 * One entry of the company hierarchy, with a DisplayText, a currency and the last two accrual
 * dates.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class AccCompanyHierarchyResponse
    {
        public string CoyId { get; set; }

        public string VesselName { get; set; }

        /// <summary>
        /// IsParent is a plain bool, so an entry sent without it reads as false.
        /// </summary>
        public bool IsParent { get; set; }

        public string DisplayText { get; set; }

        public string CoyCurr { get; set; }

        public DateTime? LastPoAccrualDate { get; set; }

        public DateTime? LastInvAccrualDate { get; set; }
    }
}
