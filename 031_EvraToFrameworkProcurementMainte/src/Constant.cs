/*
 * Gathers, in one static class, the fixed strings and numbers shared by the procurement
 * maintenance code: window and button titles, identifier names such as DeaId and CmpId, strings
 * whose names begin with Refresh, geometry resource names, user messages, and a few sizes, limits
 * and formats. Every member is a public const, so the compiler copies each value into any assembly
 * that reads it, and a changed value reaches those callers only after they are rebuilt. The class
 * holds no state and needs no call order. Most values are plain text used as keys or labels, so an
 * edit to any string changes every place that matches or shows it.
 */
using System;

namespace EvraTo.Framework.ProcurementMaintenance
{
    public static class Constant
    {
        //Catalogue log event
        public const string CompanyLogExcelFileName = "Company Log";
        public const string AddWarehouse = "Add Wharehouse";
        public const string EditWarehouse = "Edit Wharehouse";
        public const string CatalogueLogExcelFileName = "Catalogue Log";
        public const string CatalogueItemsExcelFileName = "Catalogue Items";
        public const string GridHeaderRowStyle = "GridHeaderRowStyle";
        /// <summary>
        /// 0.75 is the ratio of points to pixels at 96 DPI (72 divided by 96). Multiplying 20 by it
        /// gives 15 and dividing 20 by it gives about 26.67, so the direction a caller uses decides
        /// whether it converts points to pixels or pixels to points.
        /// </summary>
        public const double PointToPixelConvertorValue = 0.75;
        public const string DeaId = "DeaId";
        public const string CmpId = "CmpId";
        public const string CcoId = "CcoId";
        public const string Action = "Action";
        public const string ServiceTypeId = "serv";
        public const string RefreshCompanyMaintainer = "RefreshCompanyMaintainer";
        public const string RefreshSectionTab = "RefreshSectionTab";
        public const string CategoryId = "CategoryId";
        public const string CatalogueType = "Catalogue Type";

        public const string CatalogueGeometry = "CatalogueGeometry";

        public const string ManageSections = "ManageSections";
        /// <summary>
        /// Holds one composite-format placeholder, {0}, so a caller must supply one argument, for
        /// example through string.Format, to get a complete address. string.Format throws
        /// FormatException if the format names an argument index that was not supplied.
        /// </summary>
        public const string EANNoURL = "https://www.barcodelookup.com/{0}";
        public const string Unassigned = "Unassigned";

        public const string CataloguePricingExcelFileName = "Catalogue Pricing";

        // Added for image uploader
        public const string ImageFilesFilter = "All supported graphics|*.jpg;*.jpeg;*.png;*.gif|JPEG (*.jpg;*.jpeg)|*.jpg;*.jpeg|Portable Network Graphic (*.png)|*.png";

        /// <summary>
        /// Declared as long, so it compares directly with long file lengths such as FileInfo.Length
        /// without a cast.
        /// </summary>
        public const long MaxFileSizeInBytes = 51200;// one kb = 1024 and 50 kb = 1024 * 50 = 51200

        #region VendorGrid
        //Vendor Grid
        public const string EditLabel = "Edit";        
        public const string EditGeometry = "EditGeometry";
        public const string EditQuestionTitle = "Edit";
        
        #endregion

        #region ProcurementSaveConstant
        //ProcurementSaveConstant
        public const string ProcurementSaveConstant = "Procurement";
        public const string FinanceSaveConstant = "Finance";
        public const string HSEQSaveConstant = "HSEQ";

        #endregion
        #region PO Text
        public const string RefreshPOTextMaintainer = "RefreshPOTextMaintainer";
        public const string RefreshEntityPOTextMaintainer = "RefreshEntityPOTextMaintainer";
        public const string POTextAddTitle = "Add PO Text";
        public const string POTextEditTitle = "Edit PO Text";
        #endregion

        public const string RefreshInvoiceAddressMaintainer = "RefreshInvoiceAddressMaintainer";

        /// <summary>
        /// The edit and delete ellipse sizes are separate doubles that differ by one, so each can
        /// change without moving the other.
        /// </summary>
        public const double EllipseSizeEditGeometry = 15;
        public const double EllipseSizeDeleteGeometry = 16;        
        public const string DeleteGeometry = "DeleteGeometry";
        public const string ViewGeometry = "ViewGeometry";
        public const string DeleteLabel = "Delete";
        public const string ViewLabel = "View";
        //Auto Attach Catalogue Item
        public const int MaxAutoAttachCatalogItemCount = 250;

        // ship details bank change window
        public const string CompanyBankDetailId = "CompanyBankDetailId";
        /// <summary>
        /// Both identifiers are kept as exact strings and differ only in their last two characters,
        /// so any edit must keep the two values distinct from each other.
        /// </summary>
        public const string BankChangeId = "GLAS00000038";
        public const string NewBankId = "GLAS00000037";
        public const string CompanyId = "CompanyId";
        public const string ServiceCancelSuccessfully = "Service cancelled successfully.";
        public const string ServiceCloseSuccessfully = "Service closed successfully.";
        public const string SeviceCancelUnsuccesfull = "Unable to cancel service";
        public const string SeviceCloseUnsuccesfull = "Unable to close service";
        public const string IHMMaintainer = "IHM Maintainer";
        //Mapping
        public const string MapVessel = "Map Vessel";
        public const string Provider = "Provider";
        /// <summary>
        /// This value and the other all-capitals values such as CATEGORIES, NOTES, DETAILS and LOGS
        /// differ in case from the mixed-case titles. Default .NET string equality is
        /// case-sensitive, so "Entity" would not match "ENTITY".
        /// </summary>
        public const string Entity = "ENTITY";
        public const string MapEntity = "Map Entity";
        public const string UnMapEntity = "Unmap Entity";
        public const string CatalogueName = "CatalogueName";
        public const string MapCategory = "Map Category";
        public const string Categories = "CATEGORIES";
        public const string Parameter = "Parameter";
        public const string ReplicateToAllEntity = "Replicate To All Entity";
        public const string Status = "Status";

        #region IHM Controller

        public const string RefreshList = "RefreshList";

        #endregion
        
        #region CompanyVetting

        public const string CmsId = "CmsId";
        public const string CssId = "CssId";
        public const string VettingTitleId = "VettingTitleId";
        public const string VettingTitle = "VettingTitle";
        public const string NotesTabText = "NOTES";
        public const string SaveButtonText = "Save";
        public const string AddButtonText = "Add";
        public const string ViewAttachments = "View Attachments";
        public const string VettingApproverHeader = "Vetting Details";
        public const string SignOffApproverDetails = "Sign-Off Details";
        /// <summary>
        /// Custom date format giving a two-digit day, the culture's abbreviated month name and a
        /// four-digit year, separated by spaces. The month text follows the culture used at
        /// formatting time, so output differs between cultures.
        /// </summary>
        public const string DateFormat = "dd MMM yyyy";
        public const string EVESSIdentifier = "EVESS";
        /// <summary>
        /// Literal display text for a count of zero days. Other counts cannot be built by changing
        /// this constant.
        /// </summary>
        public const string IdleSinceZeroDays = "0 Day(s)";

        #endregion

        #region Inventory Reason code

        public const string InventoryReasonCode = "Inventory Reason Code";
        public const string InventoryManagerGeometry = "InventoryManagerGeometry";
        #endregion
        
        public const string OfficeMapToken = "OfficeMapToken";
        public const string Map = "Map";
        public const string AttachSupplier = "Attach Supplier";

        #region Technical Office
        public const string MapTechnicalOffice = "Manage Technical Office";
        #endregion

        #region Inventory
        public const string INVENTORY_HISTORY = "INVENTORY_HISTORY";
        public const string INVENTORY_HISTORYREASON = "INVENTORY_HISTORYREASON";
        public const string InventoryReasonCopyTitle = "Copy";
        public const string InventoryReasonListRefresh = "InventoryReasonListRefresh";
        public const string SelectedItem = "SelectedItem";
        /// <summary>
        /// The debit and credit tokens are upper-case text. Ordinal or default string comparison
        /// against them fails for any other casing, such as "Debit".
        /// </summary>
        public const string DebitToken = "DEBIT";
        public const string CreditToken = "CREDIT";
        #endregion

        public const string AttachSupplierToken = "AttachSupplierToken";
        public const string VesselId = "VesselId";
        public const string ComponentIds = "ComponentIds";
        public const string VesselProcMaintainerIcon = "EntityAuxiliaryFlagMaintenanceGeometry";//Unique geometry for icons
        public const string VesselProcurementProfile = "Vessel Procurement Profile";

        public const string CoyId = "CoyId";
        public const string Details = "DETAILS";
        public const string WarehouseAutomation = "Warehouse Automation";

        public const string SuccessfullyWarehouseAdded = "Warehouse country added successfully";

        #region Billing Address

        public const string RemoveLabel = "Remove";

        #endregion

        #region Company Log Headers

        public const string LogsTab = "LOGS";

        #endregion

        #region chase schedule
        public const string ChaseScheduleSuccessfully = "Chase Schedule saved successfully";
        public const string ChaseSchedulefailed = "Failed to save Chase Schedule";
        #endregion

        #region Supplier
        public const string RemoveSupplierToken = "RemoveSupplierToken";
        #endregion
        public const string USDRate = "USD";
        /// <summary>
        /// Kept as a string, not a number, so it matches only text that reads exactly 1020, with no
        /// padding, sign or leading zeros.
        /// </summary>
        public const string Stores_Consumables_PgrId = "1020";
        public const string InventoryReasonAttribute = "InventoryReasonAttribute";
        public const string MlaId = "MlaId";

        //Purchasing
        public const string PurchasingGeometryIcon = "PurchasingGeometry";//Unique geometry for icons        
        public const string NoActivitySuppliers = "Inactive Supplier";

        #region IHM Maintainer
        public const string ProviderId = "ProviderId";
        /// <summary>
        /// Both provider titles end with a space, which is part of the value. It is shown wherever
        /// the title is shown and counts in any equality check against it.
        /// </summary>
        public const string AddProvider = "Add Provider ";
        public const string EditProvider = "Edit Provider ";
        public const string RefreshIHMMaintainer = "RefreshIHMMaintainer";
        public const string IHMMaintainerLogs = "IHM Maintainer Logs";
        #endregion
    }
}
