using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    /// <summary>
    /// Header of a work-in-progress entity order.
    /// </summary>
    public class EntityOrderDetails
    {
        /// <summary>
        /// primary key for Entity Order - WIP Order
        /// </summary>
        public string OrderId { get; set; }

        /// <summary>
        /// Order Number
        /// </summary>
        public string OrderNumber { get; set; }

        /// <summary>
        /// Order Title
        /// </summary>
        public string OrderTitle { get; set; }

        /// <summary>
        /// Entity Purchase Company Id
        /// </summary>
        public string AccountingCompanyId { get; set; }
        /// <summary>
        /// Display name of AccountingCompanyId.
        /// </summary>
        public string AccountingCompanyDescription { get; set; }

        /// <summary>
        /// Account Code
        /// </summary>
        public string AccountCode { get; set; }
        /// <summary>
        /// Account Code Description
        /// </summary>
        public string AccountCodeDescription { get; set; }

        /// <summary>
        /// Order Status Id 
        /// </summary>
        public string OrderStatusId { get; set; }
        /// <summary>
        /// Order Type - Full && Spare
        /// </summary>
        public string OrderType { get; set; }
        /// <summary>
        /// Order Stage Id - edit as PA, AI, PO, BR
        /// </summary>
        public string OrderStageId { get; set; }

        /// <summary>
        /// Project the order is booked to.
        /// </summary>
        public string ProjectId { get; set; }

        /// <summary>
        /// Name of ProjectId.
        /// </summary>
        public string ProjectName { get; set; }

        /// <summary>
        /// Chh id, as stored.
        /// </summary>
        public string ChhId { get; set; }

        /// <summary>
        /// Auxiliary values of the order.
        /// </summary>
        public AuxiliaryDetail AuxiliaryDetail { get; set; }

        /// <summary>
        /// Sop id; SopDesc holds its text.
        /// </summary>
        public string SopId { get; set; }

        /// <summary>
        /// Description of SopId.
        /// </summary>
        public string SopDesc { get; set; }
    }
}
