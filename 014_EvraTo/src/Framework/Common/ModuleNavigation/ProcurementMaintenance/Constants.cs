/*
 * Holds const strings for procurement maintenance: the module name and icon keys, display titles,
 * view and dialog names, and key names for values passed between views, such as CatalogueId,
 * CompanyId or IsEditMode. The compiler copies each value into every assembly that references it,
 * so changing one needs those assemblies rebuilt. Sibling module namespaces also declare classes
 * named Constants, so code that imports more than one of them must qualify the name. Many key
 * names match argument names on IProcurementMaintenanceNavigation.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.ProcurementMaintenance
{
    public static class Constants
    {
        public const string ModuleName = "ProcurementMaintenance";
        /// <summary>
        /// A display title that contains a space, not a view or key name.
        /// </summary>
        public const string LinkSupplierTitle = "Link Supplier";
        public const string ModuleIcon = "RightGeometry";
        public const string CompanyMaintainerGeometry = "CompanyMaintainer";
        public const string StartView = "ProcurementMaintenanceStartView";
        public const string CatalogueStartView = "CatalogueStartView";
        public const string NavItemView = "NavItemView";
        public const string LinkSupplierView = "LinkSupplierView";
        public const string MapCompanyPortsView = "MapCompanyPortsView";
        public const string BuyerListView = "BuyerListView";
        public const string AttachSupplierView = "AttachSupplierView";

        /// <summary>
        /// These are company maintainer tab and dialog names. The matching
        /// CompanyMaintainerNavigate calls on the navigation interface take either only a context
        /// or a context plus Unity ParameterOverrides.
        /// </summary>
        public const string CompanyMaintainerCurrencyView = "CompanyMaintainerCurrencyView";
        public const string CompanyMaintainerDetailsView = "CompanyMaintainerDetailsView";
        public const string CompanyMaintainerServicesView = "CompanyMaintainerServicesView";
        public const string CompanyMaintainerAddEditServiceView = "CompanyMaintainerAddEditServiceView";
        public const string CompanySearchView = "CompanySearchView";
        /// <summary>
        /// Both titles are human-readable text with spaces, unlike the view names around them.
        /// </summary>
        public const string CompanyMaintainerTitle = "Company Maintainer";
        public const string ProcurementMaintenanceTitle = "Procurement Maintainer";
        /// <summary>
        /// Two constants share this line: CreateCompanyView and CompanyMaintainerContractsView.
        /// </summary>
        public const string CreateCompanyView = "CreateCompanyView";        public const string CompanyMaintainerContractsView = "CompanyMaintainerContractsView";
        public const string CompanyMaintainerCommoditiesView = "CompanyMaintainerCommoditiesView";
        public const string CompanyMaintainerAddEditContactsView = "CompanyMaintainerAddEditContactsView";
        public const string CompanyMaintainerAddEditDeliveryAddressView = "CompanyMaintainerAddEditDeliveryAddressView";
        public const string CompanyMaintainerAssociatedNewSupplierViewModel = "CompanyMaintainerAssociatedNewSupplierViewModel";
        public const string CompanyMaintainerAssociatedNewSupplierView = "CompanyMaintainerAssociatedNewSupplierView";
        public const string BankDetailsAddEditNavigationView = "BankDetailsAddEditNavigationView";

        /// <summary>
        /// The blocked-reason view, then the chase maintainer view with its details and logs tabs.
        /// The tabs are opened through ChaseMaintainerDetailsTabView and
        /// ChaseMaintainerLogsTabView, which take only a context.
        /// </summary>
        public const string CompanyMaintainerBlockedReasonView = "CompanyMaintainerBlockedReasonView";
        public const string ChaseMaintainerView = "ChaseMaintainerView";
        public const string ChaseMaintainerDetailsTabView = "ChaseMaintainerDetailsTabView";
        public const string ChaseMaintainerLogsTabView = "ChaseMaintainerLogsTabView";
        /// <summary>
        /// Mapping and pricing views that link vessels, suppliers and items to a catalogue.
        /// </summary>
        public const string MapVesselsView ="MapVesselsView";
        public const string AttachSupplierToCatalogueView = "AttachSupplierToCatalogueView";
        public const string AddViewItemsPriceView = "AddViewItemsPriceView";
        public const string MapVesselToCatalogueView = "MapVesselToCatalogueView";
        public const string VesselResponsibilityListView = "VesselResponsibilityListView";
        public const string AddEditVesselResponsibilityView = "AddEditVesselResponsibilityViewModel";
        public const string AddEditCatalogueWizardView="AddEditCatalogueWizardView";
        public const string AddEditCatalogueView = "AddEditCatalogueView";

        /// <summary>
        /// Filter text rather than view names: All, plus Yes and No for active status.
        /// </summary>
        public const string All = "All";
        public const string ActiveStatusYes = "Yes";
        public const string ActiveStatusNo = "No";
        public const string ProcurementAddAttachmentsView = "ProcurementAddAttachmentsViewModel";
        /// <summary>
        /// Key names for attachment values; the stored text for the certificate id is CceId.
        /// ProcurementMaintenanceNavigateAddAttachments takes a company id, a file name sequence
        /// and a certificate identifier, which correspond to CompanyId, Files and this key.
        /// </summary>
        public const string CompanyCertificateId = "CceId";
        public const string ExpiryDate = "ExpiryDate";
        public const string CompanyId = "CompanyId";
        public const string Files = "Files";
        public const string MapSystemAreaToCatalogueView = "MapSystemAreaToCatalogueView";
        public const string MapComponentToCatalogueView = "MapComponentToCatalogueView";
        /// <summary>
        /// Key names used when a catalogue is edited or priced.
        /// ProcurementMaintenanceNavigateAddEditCatalogue takes catalogueId, durationId and
        /// isAddEditSchedule. ProcurementMaintenanceNavigateAddViewCatalogueItemPrice takes
        /// isSupplerItemAddPrice. These argument names are spelled like the keys.
        /// </summary>
        public const string CatalogueId = "CatalogueId";
        public const string CatalogueSupplierId = "CatalogueSupplierId";
        public const string DurationId = "DurationId";
        public const string IsAddEditSchedule = "IsAddEditSchedule";
        /// <summary>
        /// Two constants share this line: IsSupplerItemAddPrice and ShowCatalogueDeletedItemsView.
        /// </summary>
        public const string IsSupplerItemAddPrice = "IsSupplerItemAddPrice";        public const string ShowCatalogueDeletedItemsView = "ShowCatalogueDeletedItemsViewModel";
        /// <summary>
        /// DeletedItems and GridItems are named like the removedItemsFromGrid and gridItems
        /// arguments of NavigateCatalogueDeletedItems.
        /// </summary>
        public const  string DeletedItems = "DeletedItems";
        public const string GridItems = "GridItems";
        public const string EditAttachmentCatalogueItemView = "EditAttachmentCatalogueItemView";
        /// <summary>
        /// Section and sub-section views come with the keys SectionId, IsEditMode,
        /// SectionDescription, SubSectionId, SubSectionName, IsSection and CatalogSections. Those
        /// keys share names with arguments of NavigateToAddEditSectionView,
        /// NavigateToAddEditSubSectionView and NavigateToAddEditSectionSubSectionView.
        /// </summary>
        public const string AddEditSectionView = "AddEditSectionView";
        public const string AddEditSubSectionView = "AddEditSubSectionView";
        public const string SectionId = "SectionId";
        public const string IsEditMode = "IsEditMode";
        public const string SectionDescription = "SectionDescription";
        public const string MapCatalogueItemsView = "MapCatalogueItemsView";
        public const string SubSectionId = "SubSectionId";
        public const string IncoTermsNavigationView = "IncoTermsNavigationView";
        public const string CatalogItemList = "CatalogItemList";
        public const string ManageSectionsView = "ManageSectionsView";
        public const string SubSectionName = "SubSectionName";
        public const string CatalogSections = "CatalogSections";
        public const string AddEditSectionSubSectionView = "AddEditSectionSubSectionView";
        public const string CatalogueItemDetailView = "CatalogueItemDetailView";
        public const string IsSection = "IsSection";
        /// <summary>
        /// Compliance and purchase-order text views; both compliance calls on the interface take a
        /// parameter dictionary.
        /// </summary>
        public const string HSEQComplianceAddEditNavigationView = "HSEQComplianceAddEditNavigationView";
        public const string ProcurementComplianceAddEditNavigationView = "ProcurementComplianceAddEditNavigationView";
        public const string PurchOrderTextNavigationView = "PurchOrderTextNavigationView";
        public const string AddEditPOTextView = "AddEditPOTextView";
        public const string POTextMaintainer = "POTextMaintainer";
        /// <summary>
        /// Two constants share this line: PotId and IsCopyView. NavigateAddEditPOTextView takes
        /// arguments with the same two names.
        /// </summary>
        public const string PotId = "PotId";        public const string IsCopyView = "IsCopyView";
        public const string SupplierVesselDeliveryFeedbackNavigationView = "SupplierVesselDeliveryFeedbackNavigationView";
        /// <summary>
        /// Two constants share this line: InvoiceAddressMaintainer and
        /// InvoiceAddressMaintainerNavigationView.
        /// </summary>
        public const string InvoiceAddressMaintainer = "InvoiceAddressMaintainer";        public const string InvoiceAddressMaintainerNavigationView = "InvoiceAddressMaintainerNavigationView";
        public const string AddEditInvoiceAddressNavigationView = "AddEditInvoiceAddressNavigationView";
        /// <summary>
        /// NavigateAddEditInvoiceAddressView takes CoyId and VesselId arguments.
        /// </summary>
        public const string VesselId = "VesselId";

        /// <summary>
        /// Three discount dialogs, for managing, adding or editing, and viewing. They are opened by
        /// three separate interface calls with different callback shapes.
        /// </summary>
        public const string ManageDiscountsDialogView = "ManageDiscountsDialogView";
        public const string AddEditManageDiscountsDialogView = "AddEditManageDiscountsDialogView";
        public const string ViewManageDiscountsDialogView = "ViewManageDiscountsDialogView";
        public const string CompanyType = "CompanyType";

        /// <summary>
        /// The cancel and close service dialogs are opened by calls that share one signature: a
        /// context, a parameter dictionary and a refresh Action.
        /// </summary>
        public const string CompanyMaintainerExistingAddEditServiceView = "CompanyMaintainerExistingAddEditServiceView";
        public const string CancelServiceDialogView = "CancelServiceDialogView";
        public const string CloseServiceDialogView = "CloseServiceDialogView";

        /// <summary>
        /// IHM maintainer views and the entity catalogue views. The entity views parallel the
        /// catalogue views above, with Entity in their names.
        /// </summary>
        public const string IHMMaintainerStartView = "IHMMaintainerStartView";
        public const string MapVesselToProviderView = "MapVesselToProviderView";
        public const string EntityCatalogueStartView = "EntityCatalogueStartView";
        public const string AddEditEntityCatalogueView = "AddEditEntityCatalogueView";
        public const string ManageEntitySectionsDialogView = "ManageEntitySectionsDialogView";
        public const string AddEditEntitySectionSubSectionView = "AddEditEntitySectionSubSectionView";
        public const string EntityAttachSupplierToCatalogueView = "EntityAttachSupplierToCatalogueView";
        /// <summary>
        /// A key name with the text Action. It is distinct from the System.Action delegate type
        /// that the navigation interface uses for callbacks.
        /// </summary>
        public const string Action = "Action";
        public const string AddEditEntitySectionView = "AddEditEntitySectionView";
        public const string AddEditEntitySubSectionView = "AddEditEntitySubSectionView";
        public const string MapEntityCatalogueItemsView = "MapEntityCatalogueItemsView";
        public const string EntAddViewSupItemsPriceDialogView = "EntAddViewSupItemsPriceDialogView";
        public const string MapEntityToCatalogueView = "MapEntityToCatalogueView";
        public const string EntityCatalogueItemDetailView = "EntityCatalogueItemDetailView";
        public const string MapCategoryToCatalogueView = "MapCategoryToCatalogueView";
        /// <summary>
        /// RefreshList and CatalogueType are key names. The catalogueType argument of
        /// ProcurementMaintenanceNavigateAddViewCatalogueItemPrice and
        /// ProcurementMaintenanceNavigationCatalogueSupplierMapping is spelled like CatalogueType.
        /// </summary>
        public const string RefreshList = "RefreshList";
        public const string CompanyMaintainerViewAttachmentView = "CompanyMaintainerViewAttachmentView";
        public const string CatalogueType = "CatalogueType";

        /// <summary>
        /// Inventory reason views plus the IsViewMode key, which sits beside the IsEditMode key
        /// above.
        /// </summary>
        public const string InventoryReasonMainView = "InventoryReasonMainView";
        public const string MapOfficeToSupplierView = "MapOfficeToSupplierView";
        public const string InventoryReasonAddEditCopyView = "InventoryReasonAddEditCopyView";
        public const string IsViewMode = "IsViewMode";

        /// <summary>
        /// Vessel procurement setup views, prefixed VesProc in shortened names.
        /// </summary>
        public const string VesselProcurementSetupStartView = "VesselProcurementSetupStartView";
        public const string VesProcUpdateSupplierDialogView = "VesProcUpdateSupplierDialogView";
        public const string VesProcAddEditSupplierView = "VesProcAddEditSupplierView";
        public const string VesselProcurementMaintainerView = "VesselProcurementMaintainerView";
        public const string VesProcMaintenanceDialogView = "VesProcMaintenanceDialogView";
        /// <summary>
        /// An icon geometry key placed among view names.
        /// </summary>
        public const string ChaseGeometry = "ChaseGeometry";
        /// <summary>
        /// Warehouse automation and chase schedule views. NavigateAddWarehouseAutomationDialog and
        /// NavigateChaseScheduleDialog each take a context and a dictionary.
        /// </summary>
        public const string WarehouseAutomationMaintainerView = "WarehouseAutomationMaintainerView";
        public const string AddEditWarehouseAutomationView = "AddEditWarehouseAutomationView";
        public const string ChaseScheduleNavigationView = "ChaseScheduleNavigationView";
        public const string AddDefaultSupplierView = "AddDefaultSupplierView";
        /// <summary>
        /// Key spelled like the catalogName argument of
        /// ProcurementMaintenanceNavigateAddViewCatalogueItemPrice.
        /// </summary>
        public const string CatalogName = "CatalogName";

        /// <summary>
        /// Inventory reason code views. The interface opens the stock reason editor through
        /// NavigationToStockInventoryReasonAddEditCopy.
        /// </summary>
        public const string InventoryReasonCodesMaintainerView = "InventoryReasonCodesMaintainerView";
        public const string InventoryStockReasonAddEditViewModel = "InventoryStockReasonAddEditView";
        /// <summary>
        /// Marketplace supplier and no-activity supplier views.
        /// </summary>
        public const string MarketplaceSupplierView = "MarketplaceSupplierView";
        public const string NoActivitySuppliersView = "NoActivitySuppliersView";

        /// <summary>
        /// Provider views for the IHM maintainer. NavigateAddEditProvider, NavigateProviderViewLogs
        /// and NavigateViewProviderMappedVessels each take a context and a dictionary.
        /// </summary>
        public const string AddEditProviderView = "AddEditProviderView";
        public const string IHMMaintainerAuditLogTabView = "IHMMaintainerAuditLogTabView";
        public const string ViewProviderMappedVesselsView = "ViewProviderMappedVesselsView";
    }
}
