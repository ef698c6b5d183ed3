/*
 * Holds the purchasing namespace's shared literal values in one class with no logic: name-matching
 * keys, display labels and titles, geometry resource names, upper-case status captions, composite
 * format strings and a few numeric limits and factors. Callers read the members directly. The only
 * shared state is the public static fields, which any code can reassign at runtime, changing the
 * value for every later reader in the process. The const members are instead copied into each
 * calling assembly when it is compiled.
 */
using System;

namespace EvraTo.Framework.Purchasing
{
	/// <summary>
	/// Members mix const and static forms. A const string can be a switch case label or an
	/// attribute argument but a static one cannot, so moving a member between the two forms can
	/// break callers that use it that way.
	/// </summary>
	public class Constant
	{
		/// <summary>
		/// Static and not readonly, unlike the const members around it, so a read returns whatever
		/// was last assigned, which is "All" until something changes it.
		/// </summary>
		public static string All = "All";

		/// <summary>
		/// The value spells out the field name exactly, as with VesselId, ParentId and several keys
		/// below, so code matching on the literal text stops matching if only the value is edited.
		/// </summary>
		public const string ContractSupplierTypeId = "ContractSupplierTypeId";

		public const string VesselId = "VesselId";

		public const string VesselContractSupplierId = "VesselContractSupplierId";

		public const string ParentId = "ParentId";

		public const string IsViewOnly = "IsViewOnly";

		/// <summary>
		/// Changing any const here means rebuilding every assembly that uses it, because the
		/// literal is embedded at each use site and old builds keep the old text.
		/// </summary>
		public const string SparePartTypeNotApplicable = "GLAS00000005";

		public const string ContactSupplier = "Contact Supplier";

		public const string TransportModeByAir = "GLAS00000001";

		/// <summary>
		/// The text says that a keyword starting with % gives a contains search; this member only
		/// holds the sentence and performs no search itself.
		/// </summary>
		public const string AdditonalSearchInfo = "Use % before the keyword to perform a CONTAINS search";

		public const string ShowHideCommandLabel = "Show/Hide Details Pane";

		public const string RefreshIssueOrderButtonMessenger = "RefreshIssueOrderButton";

		public static string SelectedComponentForServices = "Selected Component For Services";

		/// <summary>
		/// A static, reassignable field holding the short code "serv" rather than a display label.
		/// </summary>
		public static string ServiceTypeId = "serv";

		/// <summary>
		/// A GUID kept as upper-case text. Ordinal string equality is case-sensitive, so a
		/// lower-case rendering of the same GUID would not match, although parsing both with
		/// Guid.Parse would give equal values.
		/// </summary>
		public const string PurchasingSideListId = "24AEE34F-3729-4F77-AEDA-596C5B2113BB";

		/// <summary>
		/// A static int, so it is read at runtime and can be reassigned; it starts at 1.
		/// </summary>
		public static int QuantityRequiredOne = 1;

		public const string IsEmail = "IsEmail";

		/// <summary>
		/// These upper-case captions are exact text: under case-sensitive comparison "Disputed
		/// Invoices" would not equal "DISPUTED INVOICES".
		/// </summary>
		public const string DisputedInvoices = "DISPUTED INVOICES";

		public const string Invoices = "INVOICES";

		public const string UnmactedInvoices = "UNMATCHED INVOICES";

		public const string ConfirmedOrders = "CONFIRMED ORDERS";

		public const string NonConfirmedOrders = "NON-CONFIRMED ORDERS";

		public const string OverdueOrders = "OVERDUE ORDERS";

		public const string OnHoldOrders = "ON HOLD ORDERS";

		public const string CancelOrders = "CANCEL ORDERS";

		/// <summary>
		/// The caption contains a slash and an abbreviation dot and differs from the field name, so
		/// only the stored text itself will match.
		/// </summary>
		public const string PendingAuthorisationOrders = "SENIOR/CLIENT AUTH. ORDERS";

		public const string TrackedOrders = "TRACKED ORDERS";

		public const string AdditionalInfoRequestedOrders = "INFO. REQUESTED";

		public const string DefectsMappedOrders = "DEFECTS MAPPED";

		public const string OpenOrders = "OPEN ORDERS";

		public const string ReceivedOrders = "RECEIVED ORDERS";

		/// <summary>
		/// Stored as the string "-1", not an integer, so comparisons must use text; the int -1
		/// boxed as an object would not equal it.
		/// </summary>
		public static string AllDefaultCriticality = "-1";

		public const string Local = "Local";

		public const string Normal = "Normal";

		public const string Urgent = "Urgent";

		public const string AccessoryWorkAttributeDef = "AccessoryWork";

		/// <summary>
		/// A composite format with one slot. String.Format with "Overhaul" yields two newlines, a
		/// space, "Overhaul to be performed on-" and a trailing newline.
		/// </summary>
		public const string ServiceNotesHeaderFormat = "\n\n {0} to be performed on-\n";

		/// <summary>
		/// Takes five arguments: {0} heads the block and {1} to {4} fill the Position, Class Code,
		/// Model and Maker lines. Passing only four makes String.Format throw FormatException
		/// because {4} has no argument.
		/// </summary>
		public const string ServiceComponentsDetailsFormat = "{0}\n -Position - {1}\n -Class Code - {2}\n -Model - {3}\n -Maker -{4}\n\n ";

		/// <summary>
		/// With "Pump", the result is "Accessory Work for Pump" preceded by two newlines and
		/// followed by one.
		/// </summary>
		public const string AccessoryWorkNotes = "\n\nAccessory Work for {0}\n";

		/// <summary>
		/// Each formatting yields one dash-prefixed line ending in a newline, so concatenating the
		/// results for several items gives one line per item.
		/// </summary>
		public const string AccessoryWorkNotesFormat = "- {0}\n";

		/// <summary>
		/// Four pilcrow characters. Because they are non-ASCII, stored text keeps the separator
		/// only in an encoding that holds that character, and a split must use the full
		/// four-character sequence.
		/// </summary>
		public const string ServiceOrderNotesSeparator = "¶¶¶¶";

		public const string GeodisWilsonCompany = "Geodis Wilson";

		public const string PlusGeometry = "PlusGeometry";

		public const string Unassigned = "Unassigned";

		/// <summary>
		/// A fraction, not a percentage: 0.05 is five percent, so 200 multiplied by it gives 10.
		/// </summary>
		public const double SupplierBaseTotalMargin = 0.05;

		public const string MDAndSdocLabel = "Material Declaration & SDoc";

		/// <summary>
		/// A day count; 365 equals one non-leap year.
		/// </summary>
		public const int ThresholdForDays = 365;

		public const string SDocMDDocumentTitle = "Show SDoc & MD";

		public const string PortPlanningTitle = "Port Planning";

		public const int DefaultDaysForQuotationReport = 5;

		public const int DefaultLimitForQuotationReport = 20000;

		public const string CreateRequisition = "Create Requisition";

		public const string AddToPurchaseBasket = "Add To Purchase Basket";

		public const string PurchaseBasket = "Purchase Basket";

		public const string UsageHistoryLabel = "Usage History";

		/// <summary>
		/// Four slots. String.Format with "A", 1, 2 and 3 gives "MaterialPlanning_A 1-2-3", with a
		/// space after the first argument and hyphens between the last three.
		/// </summary>
		public const string MaterialPlanningFileName = "MaterialPlanning_{0} {1}-{2}-{3}";

		public const string MaterialPlanningLabel = "Material Planning";

		public const string MaterialPlanningGeometry = "MaterialPlanningGeometry";

		public const string TransferOrderLabel = "Transfer Order";

		public const string TransferOrderGeometry = "TransferOrderGeometry";

		public const string ManagementTransferOrderLabel = "Management Order Transfer";

		public const string SearchComponent = "Search Component";

		public const string SearchConsumableComponent = "Search Consumable Component";

		public const string AccrAdjAuthPending = "ACCRUAL ADJUSTED AUTH PENDING";

		public const string SCS = "Safety Critical Systems";

		public const string ECS = "Environmentally Critical Systems";

		public const string BCS = "Business Critical Systems";

		/// <summary>
		/// The dash after ISM is an en dash, not a hyphen-minus, so text typed with a plain hyphen
		/// will not compare equal.
		/// </summary>
		public const string ISM = "ISM – Critical Systems";

		public const string Others = "Others";

		public const string DryDockOrders = "DRY DOCK ORDERS";

		/// <summary>
		/// Two slots. With "X" and "Y" the result is "Order X - Y".
		/// </summary>
		public const string OrderProgressPopupHeader = "Order {0} - {1}";

		public const string PartSearch = "Part Search";

		public const string OutStandingpurchaseOrders = "Outstanding Purchase Orders";

		public const string SparePartComponent = "Spare Part Components";

		public const string ComponentsforSparePart = "Components for the Spart Part";

		public const string USD = "USD";

		public const string AllContracts = "All Contracts";

		public const string DueEndDateContracts = "Due End Date Contracts";

		public const string PendingAuthContract = "Pending Auth Contracts";

		public const string PendingProformaAuthOrders = "PROFORMA AUTH. ORDERS";

		public static string SparesToken = "SparesToken";

		public const string WarehouseManagementLabel = "Warehouse Management";

		public const string PurchaseBasketGeometry = "PurchaseBasketGeometry";

		public static string EntityAllocateLocation = "EntityAllocateLocation";

		public static string ReceiptOfOrderGeometry = "ReceiptOfOrderGeometry";

		public const string MinReorderLevel = "Min Reorder Level";

		/// <summary>
		/// One slot inside parentheses. Formatting with the USD value below gives "Last Purchase
		/// Cost (USD)", and EstimatedCost follows the same pattern.
		/// </summary>
		public const string LastPurschaseCost = "Last Purchase Cost ({0})";

		public const string EstimatedCost = "Estimated Cost ({0})";

		public const string Specifics = "Specifics";

		/// <summary>
		/// These static labels and geometry names can be reassigned at runtime, unlike the const
		/// labels around them.
		/// </summary>
		public static string ReceiveOrderMenu = "Receive Order";

		public static string DefaultLocation = "Default Location";

		public static string AllocateLocation = "AllocateLocation";

		public static string ManageLocationLabel = "Manage Location";

		public static string ManageLocationGeometry = "ManageLocationGeometry";

		public static string TrackOrder = "Track Order";

		public static string RefreshAfterWH = "RefreshAfterWH";

		public const string RefreshWMPurchaseBasketCountToken = "RefreshWMPurchaseBasketCountToken";

		public const string OnCertificatesRecievedChanged = "OnCertificatesRecievedChanged";

		public const string UpdateDocument = "UpdateDocument";

		public const string AddDocument = "AddDocument";

		public const string PlateSheetNumber = "Plate/Sheet No.";

		public const string DrawingPosition = "Drawing Position";

		public const string Edit = "Edit";

		public const string SelectedVessel = "SelectedVessel";

		public const string SelectedParts = "SelectedParts";

		public const string ComponentName = "ComponentName";

		public const string OrderConfirmationStatusSelected = "OrderConfirmationStatusSelected";

		public const string PendingCertificates = "Pending Certificates";

		public const string UpdateCertificateGeometry = "UpdateCertificateGeometry";

		public const string PendingOrderLines = "Pending Order Lines";

		public const string RefreshWMPurchaseBasket = "RefreshWMPurchaseBasket";

		public const string ClickToNavigate = "Click here to Navigate";

		public const string CreateWarehouseFOToken = "CreateWarehouseFOToken";

		public const string EntInventoryManager = "GLAS00000045";

		public const string EntityProcurementTitle = "Entity Procurement";

		public const string DefaultGeometryIcon = "RequisitionGeometry";

		public const string RefreshEntPurchaseBasketCountToken = "RefreshEntPurchaseBasketCountToken";

		public const string ComponentId = "ComponentId";

		public const string SelectedProducts = "SelectedProducts";

		public const string SelectedCategory = "SelectedCategory";

		public const string AllActiveLabel = "All Active";

		public const string OutstandingLabel = "Outstanding";

		public const string InProgressLabel = "In Progress";

		public const string GroupFilterLabel = "FILTERS";

		public const string StatusesLabel = "Statuses";

		public const string FilterGeometry = "FilterGeometry";

		public const string StageLabel = "STAGE";

		public const string ShowTrackedLabel = "Show Tracked";

		public const string ShowTrackedGeometry = "ShowTrackedGeometry";

		public const string ShowUrgentLabel = "Show Urgent";

		public const string ExclamationGeometry = "ExclamationGeometry";

		public const string IsFromPurchaseBasket = "IsFromPurchaseBasket";

		public const string IsFromSalesQuoteAndOrders = "IsFromSalesQuoteAndOrders";

		public const string RefreshEntPurchaseBasket = "RefreshEntPurchaseBasket";

		public const string SystemGenerated = "System Generated";

		public const string CargoAlreadyAddedToFreightOrder = "One or more cargo(s) already added to Freight Order.";

		public const string AuthPending = "Auth Pending";

		public const string AuthorisationPending = "Authorisation Pending";

		public const string Authorised = "Authorised";

		public const string RefreshOrderLine = "RefreshOrderLine";

		public const string AllocatedVessel = "Allocated Vessel";

		public const string QtyReqByVessel = "Qty Requested By Vessel";

		public const string AutoConfigGeometry = "AutoConfigGeometry";

		public const string OfficeAddressType = "Office Address";

		public const string WarehouseAddressType = "Warehouse Address";

		public const string FOAuthPending = "Freight Order Auth Pending";

		public const string WareVesselOrderRefresh = "Warehouse Vessel Order Refresh";

		public const string WarehouseSpareUsageListingReportTilte = "Warehouse Spare Usage Listing";

		public const string WarehouseSpareUsedListingReportTilte = "Warehouse Spare Used Listing";

		public const string LeavingMgmtVesselsTitle = "Vessels Leaving Management";

		public const string EditEntityOrderDetailTitle = "Edit Order Details";

		public const string PrintOrderDetails = "Print Order Details";

		public const string ViewQuote = "View Quote";

		public const string Authorise = "Authorise";

		public const string Quote = "Quote";

		public const string AttachSupplier = "Attach Supplier";

		public const string ChangeCurrency = "Change Currency";

		public const string ViewGeometry = "ViewGeometry";

		public const string CargoOrderRequestedByWarehouse = "Cannot add one or more selected order(s) as they are requested from Warehouse.";

		public const string CreateEntityRequsititionTitle = "Create Entity Requisition";

		public const string EntityRequsititionDetailsStepTitle = "Requisition Details";

		public const string EntityRequsititionOrderLinesStepTitle = "Add Order Lines";

		public const string EntityRequsititionSummaryStepTitle = "Summary";

		public const string SupplierDetachGeometry = "SupplierDetachGeometry";

		public const string DetachSupplier = "Detach Supplier";

		public const string RequisitionTitle = "Requisition";

		/// <summary>
		/// A const int, so callers compiled against it keep 500 until they are rebuilt.
		/// </summary>
		public const int RequisitionOrderLineLimitRecords = 500;

		public const string EntityComponentHierarchyTitle = "Select Product Category";

		public const string ComponentHierarchyToken = "ComponentHierarchyToken";

		public const string AddOrderLinesTitle = "Add Order Lines";

		public const string EntityIssueRfqTitle = "Issue RFQ";

		public const string EntityIssueRfqLabel = "Issue RFQ";

		public const string IssueGeometry = "IssueGeometry";

		public const string ViewDocumentsLabel = "View";

		public const string SendCommunicationTitle = "Send Communication";

		public const string ChangeDeliveryStatusLabel = "Change Delivery Status";

		public const string RefreshTitle = "Refresh";

		public const string AddNewServcieTitle = "Add New Service";

		public const string EntityServiceRequsititionDetailsStepTitle = "Requisition Details";

		public const string EntityServiceServiceDetailStepTitle = "Service Details";

		public const string EntityServiceAddPartsStepTitle = "Add Parts";

		public const string EntityServiceNotesAttachmentsStepTitle = "Notes & Attachments";

		public const string EntityServiceSummaryStepTitle = "Summary";

		public const string EntityAccessoryWorkAttributeDef = "EntityAccessoryWork";

		/// <summary>
		/// Same text as ServiceComponentsDetailsFormat but a separate constant, so editing one
		/// leaves the other unchanged. It also needs five arguments.
		/// </summary>
		public const string EntityServiceComponentsDetailsFormat = "{0}\n -Position - {1}\n -Class Code - {2}\n -Model - {3}\n -Maker -{4}\n\n ";

		public const string ViewPart = "View Part";

		public const string AddPart = "Add Part";

		public const string EditPart = "Edit Part";

		public const string NewSpareToken = "NewSpareToken";

		public const string CreateEntityServiceRequsititionTitle = "Create Entity Service Requisition";

		/// <summary>
		/// 51200 bytes is 50 × 1024, which is 50 KiB. The L suffix makes it a long, so it compares
		/// with a long file length without a cast.
		/// </summary>
		public const long MaxFileSizeInBytes = 51200L;

		public const string EntityReceiptOfOrderTitle = "Entity Receipt of Order";

		public const string EntityReceiveServiceWizardStepTitle = "Receive Service";

		public const string EntityReceiveQuantityWizardStepTitle = "Receive Quantity";

		public const string EntityAllocateLocationWizardStepTitle = "Allocate Location";

		public const string EntityFeedbackAttachmentWizardStepTitle = "Feedback & Attachments";

		public const string EntityReceiptSummaryWizardStepTitle = "Summary";

		public const string EntityReceiptLocationDetailsTitle = "Location Details";

		public const string EntityReceiptOfOrderIcon = "ReceiptOfOrderGeometry";

		public const string FinishTitle = "Finish";

		public const string ClosePDOrderTitle = "Close PD Order";

		public const string ClosePDOrderIcon = "CompleteWorkOrderGeometry";

		public const string UpdateCertificateTitle = "Update Certificates";

		public const string PatIdOrderType = "PatIdOrderType";

		public const string RequestAuthorisationTitle = "Request Authorisation";

		public const string RollbackReceiptTitle = "Rollback Receipt";

		public const string EntityRollbackReceiptIcon = "RollbackGeometry";

		public const string ReceiptList = "Receipt List";

		public const string CoyId = "CoyId";

		public const string OrderNo = "OrderNo";

		public const string OrderLines = "Order Lines";

		public const string OrderDetails = "Order Details";

		public const string Notes = "Notes";

		public const string DefaultReceiptLocation = "Office";

		public const string ReturnOfGoodsGeometry = "ReturnOfGoodsGeometry";

		public const string MovementHistoryGeometry = "ReturnOfGoodsGeometry";

		public const string ReturnOfGoodsTitle = "Return Of Goods";

		public const string MovementHistoryTitle = "Movement History";

		public const string LandingFormLabel = "Landing Form";

		public const string LandingFormGeometry = "LandingFormGeometry";

		public const string RetainAndUsedItemsConfirmation = "Are you sure you want to Retain and Used selected item(s) ?";

		public const string RetainAndScrappedItemsConfirmation = "Are you sure you want to Retain and Scrapped selected item(s) ?";

		public const string LandingFormToken = "LandingFormToken";

		/// <summary>
		/// Static like the two fields after it, so these titles can be replaced at runtime, unlike
		/// the const titles above.
		/// </summary>
		public static string VesselOrdersTitle = "Vessel Orders";

		public static string PurchasingGeometry = "PurchasingGeometry";

		public static string VesselOrdersOtherStatusTitle = "Vessel Orders History";

        /// <summary>
        /// Both values are plain titles; the second differs from the first only by the trailing
        /// word "Report".
        /// </summary>
        public const string AllOutstandingDeliveriesTitle="All Outstanding Deliveries";
        public const string AllOutstandingDeliveriesTReportitle="All Outstanding Deliveries Report";

        public const string SparePartEditedToken = "SparePartEditedToken";
        public const string AddEditSpare = "AddEditSpare";
        public const string RemoveOldSpareQuantiy = "RemoveOldSpareQuantiy";
        public const string UOM = "UOM";
        public const string MarkerRefNo = "Maker Ref. No.";
        public const string PartName = "Part Name";
        public const string InventoryManagerGeometry = "InventoryManagerGeometry";

        /// <summary>
        /// Upper-case like the status captions near the top, while ViewLandingFormTitle uses title
        /// case, so case-sensitive matches need the exact form.
        /// </summary>
        public const string SalesOrder = "SALES ORDER";
        public const string AuthorisedEnquiry = "Authorised Enquiry";
        public const string LandingForm = "LANDING FORM";
        public const string ViewLandingFormTitle = "View Landing Form";
        public const string OrdersGeometry = "OrdersGeometry";

        public const string VChat = "CHATS";
        public const string OpenProcVchatCreateChat = "OpenProcVchatCreateChat";
        /// <summary>
        /// Holds "RefreshIProcVChat". Any match on this member compares that stored text, not the
        /// field name.
        /// </summary>
        public const string RefreshProcVChat = "RefreshIProcVChat";

        public const string AnnualBudgetExceedMessage = "Annual Budget";
        public const string YTDBudgetExceedMessage = "YTD Budget";

        /// <summary>
        /// The values again match their field names exactly, like the name-matching keys near the
        /// top of the class.
        /// </summary>
        public const string AccountingCompanyId = "AccountingCompanyId";
        public const string OrderNumber = "OrderNumber";
    }
}
