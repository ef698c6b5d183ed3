using System;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    /// <summary>
    /// What the create memo screen is opened with: the order, its stage, and the memo it replies to.
    /// </summary>
    public class CreateMemoParameter
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
        public PurchaseOrderStage OrderStage { get; set; }
        public RecipientType RecipientType { get; set; }
        /// <summary>
        /// True when the memo replies to <see cref="RepliedToMemoId"/>.
        /// </summary>
        public bool IsReplied { get; set; }
        public string RepliedToMemoId { get; set; }
        /// <summary>
        /// Run when the memo screen closes.
        /// </summary>
        public Action ParentAction { get; set; }
        /// <summary>
        /// The memo is raised from the return of goods basket.
        /// </summary>
        public bool IsReturnOfGoods { get; set; }
    }
}
