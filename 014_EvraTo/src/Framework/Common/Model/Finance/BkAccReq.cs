/*
 * Asks for bank account data by account number and company, within optional start and end dates.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
  public  class BkAccReq
    {
        public string BankAccNo { get; set; }
        public string CoyId { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }

    }
}
