/*
 * Describes a paged auxiliary-detail query for one company and account over a date range, and also
 * passes the financial start date.
 */
using System;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class AuxDetailPagedRequest : BasePagedRequest
    {
        public bool IsVessel { get; set; } = false;
        public PagedRequest PagedRequest { get; set; }
        public string CoyId { get; set; }
        public string AccountId { get; set; }
        public Auxiliary AuxType { get; set; }
        public AuxCodeType AuxCodeType { get; set; }
        /// <summary>
        /// DateFrom, DateTo and FinancialStartDate are not nullable, so an unset value arrives as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public DateTime FinancialStartDate { get; set; }
    }
}
