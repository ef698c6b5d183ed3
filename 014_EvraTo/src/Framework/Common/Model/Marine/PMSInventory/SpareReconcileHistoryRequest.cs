/*
 * Paged request for a spare's reconcile history on a vessel, optionally bounded by nullable from
 * and to dates.
 */
using System;
using EvraTo.Framework.Common.Model.BaseContracts;
namespace EvraTo.Framework.Common.Model.Marine.PMSInventory
{
    public class SpareReconcileHistoryRequest : BasePagedRequest
    {
        public string VivId { get; set; }
        public string VesId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
    }
}
