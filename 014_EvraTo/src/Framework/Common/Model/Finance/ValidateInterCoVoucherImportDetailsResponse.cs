using System.Collections.Generic;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// Validated intercompany import rows with an overall error flag.
    /// </summary>
    public class ValidateInterCoVoucherImportDetailsResponse
    {
        public List<GeneralLedgerIntercoVoucherDetail> DetailsList { get; set; }

        /// <summary>
        /// If any Row is not valid then becomes true.
        /// </summary>
        public bool IsError { get; set; }

        public string CoyCurrency { get; set; }
    }
}
