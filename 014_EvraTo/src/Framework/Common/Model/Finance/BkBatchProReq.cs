/*
 * Pairs a batch search filter with paging. BkBatchProSearchReq narrows the results by batch
 * number, company, and optional from and to dates.
 */
using System;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.Finance
{
  public  class BkBatchProReq
    {
        public BkBatchProSearchReq BkBatchProSearchReq { get; set; }
        public PagedRequest PagedRequest { get; set; }
    }

    public class BkBatchProSearchReq
    {
        public string BatchNo { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string CoyId { get; set; }
    }
}
