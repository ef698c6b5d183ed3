/*
 * Request for mapping bank details to pay runs and vouchers. Each entry links a btdId to a
 * payRunNo and a voucherNo, and userId applies to the whole list.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class BankDetailsMappingDetails
    {
        public string btdId { get; set; }
        public string payRunNo { get; set; }
        public string voucherNo { get; set; }
    }

    public class BankDetailsMappingRequest
    {
        public List<BankDetailsMappingDetails> bankDetails { get; set; }        
        public string userId { get; set; }
    }
}
