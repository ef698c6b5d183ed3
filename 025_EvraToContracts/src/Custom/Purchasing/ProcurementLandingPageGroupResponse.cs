/*
 * Data contract for one group on the procurement landing page. It holds the accounting company,
 * the group identifier and description, the order count, and the stage, priority, type and
 * equipment category the group covers.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Purchasing
{
    [DataContract]
    public class ProcurementLandingPageGroupResponse
    {
        [DataMember]
        public string AccountingCompanyId { get; set; }
        [DataMember]
        public string Identifier { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public int OrderCount { get; set; }
        /// <summary>
        /// These enums are sent directly as data members, unlike the order responses, which hide
        /// their enums and send strings instead.
        /// </summary>
        [DataMember]
        public EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStage Stage { get; set; }
        [DataMember]
        public EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderPriority Priority { get; set; }
        [DataMember]
        public EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderType OrderType { get; set; }
        [DataMember]
        public string EquipCategoryId { get; set; }
        [DataMember]
        public string EquipCategoryName { get; set; }
    }
}
