using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Purchasing;

namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// Saves a ledger memo and carries the email parameters sent with it.
    /// </summary>
    public class SaveGeneralLedgerMemoRequest
    {
        public GeneralLedgerMemoMain MemoToSave { get; set; }

        public MemoEmailParameters EmailParameters { get; set; }

        /// <summary>
        /// Used when reply to an Existing Memo chain
        /// </summary>
        public string RepliedToMemoId { get; set; }

        /// <summary>
        /// Name of the entity or vessel the memo concerns, passed as text alongside the memo.
        /// </summary>
        public string EntityOrVesselName { get; set; }
    }
}
