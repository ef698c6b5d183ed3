/*
 * VoucherToSave is a plain string, not a typed voucher, and is sent with a list of documents to
 * upload.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class SaveLedgerVoucherBatchRequest
    {
        public string VoucherToSave { get; set; }

        public List<LedgerUploadDocRequest> DocsToUpload { get; set; }
    }
}
