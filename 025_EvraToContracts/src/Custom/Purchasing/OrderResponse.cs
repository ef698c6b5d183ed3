/*
 * Full detail of a purchase order, including its lines and port. Status, stage, type and priority
 * arrive as enums, which JSON output leaves out. SetEnumFields must be called after these are set
 * to fill the matching string fields; until then those strings stay null.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Purchasing
{
    public class OrderResponse
    {
        public string OrderId { get; set; }
        public string CoyId { get; set; }
        public string OrderNo { get; set; }
        public string AccountNo { get; set; }
        public string AccountDescription { get; set; }
        public string OrderStatus { get; set; }
        public string OrderType { get; set; }
        public string OrderTitle { get; set; }
        /// <summary>
        /// Not nullable, so an unset date becomes DateTime.MinValue rather than null.
        /// </summary>
        public DateTime ExpectedDeliveryDate { get; set; }
        public List<OrderLineResponse> OrderLines { get; set; }
        public PortResponse PortDetails { get; set; }
        public string ManufacturerId { get; set; }
        public string ComponentName { get; set; }
        public string ComponentMaker { get; set; }
        public string OrderStage { get; set; }
        public DateTime DateRequested { get; set; }
        public string Priority { get; set; }
        public string OrderNotes { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderPriority PurchaseOrderPriority { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStatus Status { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStage Stage { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public DataServices.Shared.Enumerations.Purchasing.PurchaseOrderType PoType { get; set; }

        /// <summary>
        /// Status is converted with GetKeyValue while the other three use GetDescription, so
        /// OrderStatus holds a key rather than display text. Each call overwrites all four strings.
        /// </summary>
        public void SetEnumFields()
        {
            OrderStatus = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(Status);
            OrderType = DataServices.Shared.Enumerations.EnumsHelper.GetDescription(PoType);
            OrderStage = DataServices.Shared.Enumerations.EnumsHelper.GetDescription(Stage);
            Priority = DataServices.Shared.Enumerations.EnumsHelper.GetDescription(PurchaseOrderPriority);
        }

    }
}
