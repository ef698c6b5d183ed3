/*
 * Search result row for a purchase order. As with the full order response, the enum properties are
 * left out of JSON. SetEnumFields copies them into string fields, which stay null until it is
 * called.
 */
using System;

namespace EvraTo.Contracts.Custom.Purchasing
{
    public class OrderSearchResponse
    {
        public string OrderId { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string CoyId { get; set; }
        public string OrderNo { get; set; }
        public string OrderStatus { get; set; }
        public string OrderType { get; set; }
        public string OrderStage { get; set; }
        public string OrderStageDesc { get; set; }
        public string OrderTitle { get; set; }
        /// <summary>
        /// Not nullable, so an unset date becomes DateTime.MinValue.
        /// </summary>
        public DateTime DateOriginated { get; set; }
        public string Priority { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderPriority PurchaseOrderPriority { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStatus Status { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStage Stage { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public DataServices.Shared.Enumerations.Purchasing.PurchaseOrderType PoType { get; set; }

        /// <summary>
        /// Stage yields two strings: OrderStage is the enum member name from Enum.GetName, and
        /// OrderStageDesc is its description. For a value the enum does not define, Enum.GetName
        /// returns null, so OrderStage becomes null. Status again uses GetKeyValue rather than a
        /// description.
        /// </summary>
        public void SetEnumFields()
        {
            OrderStatus = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(Status);
            OrderType = DataServices.Shared.Enumerations.EnumsHelper.GetDescription(PoType);
            Priority = DataServices.Shared.Enumerations.EnumsHelper.GetDescription(PurchaseOrderPriority);
            OrderStage = Enum.GetName(typeof(DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStage), Stage);
            OrderStageDesc = DataServices.Shared.Enumerations.EnumsHelper.GetDescription(Stage);
        }
    }
}
