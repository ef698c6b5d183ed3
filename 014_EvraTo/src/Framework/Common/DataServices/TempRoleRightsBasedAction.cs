/*
 * Collects GUID-formatted string constants under one class so other code can refer to them by name
 * instead of repeating the literal values.
 */
namespace EvraTo.Framework.Common.DataServices
{
    public class TempRoleRightsBasedAction
    {
        /// <summary>
        /// Because these are const, each value is copied into referencing assemblies at compile
        /// time, so changing one means rebuilding every consumer, not just this library.
        /// </summary>
        public const string InvoiceComparator = "DE138D42-DBF0-4FD8-A0BC-6ED40AB810AD";
        public const string InvoiceSearch = "749A2904-8123-4DE9-9A64-A0BBC451A549";
        public const string Menu_OrderAccrualReport = "88C0062F-D168-479E-9740-8A33D63BD5E2";
        public const string Menu_OutstandingDeliveryInformationReport = "8B24C231-2D35-4FDF-8AEC-96A5379BBD50";
        public const string Menu_OutstandingOrderByAccountReport = "F09A2191-EA65-4734-B69B-1E1D708F0C23";
        public const string Menu_SupplierPurchaseOrderReport = "EFD88410-AEAD-480C-830A-12CE665038B4";
        public const string Menu_VesselOrderStatusReport = "09B6170F-B093-429A-B118-E045E9441917";
        public const string Menu_VesselStoredOrdersReport = "18DAD9CE-5AF3-4F83-9755-34D988376FA8";
        public const string Menu_PurchasingInvoiceComparisonReport = "A24D7A56-D3A9-44DE-B7D5-8539EDA7887D";
        public const string Menu_PurchasingDisputedInvoicesReport = "0C8956E7-A4A2-4091-9971-0E59C79E3310";

        /// <summary>
        /// Unlike most entries above, these names carry no Menu_ prefix; the class itself gives
        /// neither grouping any behaviour.
        /// </summary>
        public const string CreateRequisition = "89B23262-1D35-4670-8852-B0316D5BBE5D";
        public const string CreateFrieghtOrder = "DD7E4F91-128E-44C7-878C-1B592EB95C21";
        public const string OrderSearch = "DFC202BA-17C8-43BB-B3C9-062EE20E79B5";
    }
}
