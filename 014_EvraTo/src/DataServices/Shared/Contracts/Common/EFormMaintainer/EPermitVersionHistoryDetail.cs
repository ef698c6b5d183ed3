/*
 * One version history entry: its id and a creation time that may be null.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Common.EFormMaintainer
{
    public class EPermitVersionHistoryDetail
    {
        public DateTime? CreatedOn { get; set; }
        public string EpmId { get; set; }
    }
}
