/*
 * Holds string keys shared between role-right security entries and homepage view registration,
 * each written as an upper-case GUID-form string. ModuleInit passes several of these keys to
 * RegisterView, so a widget is filed under the same id as the security key ControlId it is looked
 * up by. OfficeHomePageView upper-cases each ControlId before looking up a view. A key here must
 * therefore stay in upper case to be found.
 */
namespace EvraTo.Framework.Homepage
{
    /// <summary>
    /// Every member is a const, so its value is copied into each assembly that references it, and a
    /// change only takes effect once those callers are rebuilt.
    /// </summary>
    public class RoleRightsBasedAction
    {

        /// <summary>
        /// Any value used as a view key in ModuleInit must equal, after upper-casing, the ControlId
        /// of the security entry meant to surface that widget.
        /// </summary>
        public const string ProcurementLogistic = "AEE81327-458E-4B16-B6C3-0BB4C733A9D2";
        public const string CreateFO = "14527701-0CAE-4FC4-BB97-3A89F33DEC22";
        public const string CreateRequsition = "BC661505-85BD-4856-9B18-1A103755E4DD";
        public const string CreateServiceRequisition = "FDF143D2-EB26-4B54-AAC2-0EDF90FC013F";
        public const string InvoicesWidget = "1703B053-EADA-450C-BDD1-B6ACBBE29FCF";
        public const string Memos = "F1E34971-F30A-4099-99AD-22DD0C4A7AF2";
        public const string OrderOutstandingBuyer = "6736F132-C71F-47AD-8E66-064105EC9DA4";
        public const string OrderOutstandingManager = "E33A4BD1-52F2-4F9D-849E-E5C77F0124BF";
        public const string OrderProgressBuyer = "CDEEBB57-5570-441A-954C-2D7E4ADD9287";
        public const string OrderProgressManager = "39AA72CA-8699-4426-A6AE-5692C5A8CE34";
        public const string PositionList = "0CE53226-BED3-4C37-BE73-48ADC2029F59";
        public const string QuickActions = "6D003685-112B-4088-A6D2-5ACFC8AAC262";
        public const string SuperintendentProcurementWidget = "F3DC8926-4923-46E7-8871-9F0AACF2CA8A";
        public const string TrackedOrders = "6DF541F2-FF70-4632-A780-B70417D4A5B8";
        public const string AuthorisationPendingWidgetView = "1DDEBA80-2F02-4399-AF94-C968FA1D1735";
        public const string WorldClock = "436F4C58-5872-4A8D-A1BC-DE6026C1E94A";
        public const string InvoiceSearch = "93A88190-E931-49AB-A574-F33EED776A3F";
        public const string OrderSearch = "35BFB2EF-F9E7-4D15-B09B-3480BD1B6992";
        public const string CompanySearch = "525F9DFF-8191-4E3A-845B-266F77CFA2E7";
        public const string RemainingOnBoardPartSearch = "2E0FBF93-812B-468C-BAA9-67F2226C317E";
        public const string OnHoldOrders = "D77E06CA-FD56-4E45-A6D9-BD878E537217";
        public const string UserFleet = "396E1A78-87B1-4266-91E2-614F4FECDAFB";
        public const string InvoiceComparator = "D686B7E4-515C-4F56-848A-CFD7D51184EA";

        public const string Menu_OrderAccrualReport = "88C0062F-D168-479E-9740-8A33D63BD5E2";
        public const string Menu_OutstandingDeliveryInformationReport = "8B24C231-2D35-4FDF-8AEC-96A5379BBD50";
        public const string Menu_OutstandingOrderByAccountReport = "F09A2191-EA65-4734-B69B-1E1D708F0C23";
        public const string Menu_SupplierPurchaseOrderReport = "EFD88410-AEAD-480C-830A-12CE665038B4";
        public const string Menu_VesselOrderStatusReport = "09B6170F-B093-429A-B118-E045E9441917";
        public const string Menu_VesselStoredOrdersReport = "18DAD9CE-5AF3-4F83-9755-34D988376FA8";
        public const string Menu_PurchasingInvoiceComparisonReport = "A24D7A56-D3A9-44DE-B7D5-8539EDA7887D";
        public const string Menu_PurchasingDisputedInvoicesReport = "0C8956E7-A4A2-4091-9971-0E59C79E3310";

        public const string DigitalVerificationTab = "F47199E6-4855-4B57-B457-4F8F98396A33";
    }
}
