/*
 * Wraps a list of APBSPImportDetail rows together with a refetchAfterSave boolean that defaults to
 * false.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class ImportBSPPaymentsRequest
    {
        public List<APBSPImportDetail> input { get; set; }

        public bool refetchAfterSave { get; set;}
    }
}
