/*
 * Lists the sources a purchase basket entry can come from, each with a display name and a key.
 */
using EvraTo.DataServices.Shared.DataAttributes;


namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum PurchaseBasketSource
    {
        /// <summary>
        /// The coded keys are not consecutive. Values 0 to 8 follow declaration order only, so
        /// inserting a member shifts every later value.
        /// </summary>
        [EnumValueData(Name = "Work Order Detail", KeyValue = "SYST00000025")]
        WorkOrderDetail,
        [EnumValueData(Name = "Report Work Done", KeyValue = "SYST00000026")]
        ReportWorkDone,
        [EnumValueData(Name = "Stock Control", KeyValue = "SYST00000027")]
        StockControl,
        [EnumValueData(Name = "Inventory Manager", KeyValue = "SYST00000039")]
        InventoryManager,
        [EnumValueData(Name = "Hotel Defect Manager", KeyValue = "SYST00000040")]
        HotelDefectManager,
        [EnumValueData(Name = "Defect", KeyValue = "SYST00000183")]
        Defect,
        [EnumValueData(Name = "Work Order History", KeyValue = "SYST00000271")]
        WorkOrderHistory,
        [EnumValueData(Name = "Defect Work Order History", KeyValue = "SYST00000272")]
        DefectWorkOrderHistory,
        /// <summary>
        /// RequestUpload is the only member that uses its identifier as its key.
        /// </summary>
        [EnumValueData(Name = "Request Upload", KeyValue = "RequestUpload")]
        RequestUpload
    }
}
