/*
 * Describes the procurement maintenance module to the host framework and registers its views with
 * a module service. GetModuleInfo, an override of BaseModuleInit, returns the module's name, a
 * ResourceIcon created from "RightGeometry" and a false flag. RegisterViews takes an
 * IModuleService and calls RegisterView once per view, always with the module name
 * "ProcurementMaintenance" and a string key. Each call passes either the view type alone or a view
 * type paired with a view model type. The class holds no fields, so neither method depends on the
 * other having run first.
 */
using Microsoft.Practices.Unity;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ProcurementMaintenance.View;
using EvraTo.Framework.ProcurementMaintenance.View.Start.BuyerResponsibility;
using EvraTo.Framework.ProcurementMaintenance.View.Start.WarehouseAutomation;
using EvraTo.Framework.ProcurementMaintenance.View.Start.CatalogueMaintainer;
using EvraTo.Framework.ProcurementMaintenance.View.Start.CatalogueMaintainer.AddEditCatalogue;
using EvraTo.Framework.ProcurementMaintenance.View.Start.CatalogueMaintainer.Vessel.MapVesselToCatalogue;
using EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer;
using EvraTo.Framework.ProcurementMaintenance.View.Start.CatalogueMaintainer.SystemArea.MapSystemArea;
using EvraTo.Framework.ProcurementMaintenance.View.Start.CatalogueMaintainer.Components.MapComponentToCatalogue;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.BuyerResponsibility;
using EvraTo.Framework.ProcurementMaintenance.View.Start.ChaseMaintainer;
using EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer.BankDetails;
using EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer.BlockedReason;
using EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer.Compliance;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.AddEditCatalogue;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.SystemArea.MapSystemArea;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.Vessel.MapVesselToCatalogue;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.Supplier.AddViewItemsPrice;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.Supplier.MapSupplierToCatalogue;
using EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer.MapCompanyPorts;
using EvraTo.Framework.ProcurementMaintenance.View.Start.CatalogueMaintainer.Supplier.AddViewItemsPrice;
using EvraTo.Framework.ProcurementMaintenance.View.Start.CatalogueMaintainer.Supplier.MapSupplierToCatalogue;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.MapCompanyPorts;
using EvraTo.Framework.ProcurementMaintenance.View.Start.CatalogueMaintainer.Sections;
using EvraTo.Framework.ProcurementMaintenance.View.Start.IncoTermsMaintainer;
using EvraTo.Framework.ProcurementMaintenance.View.Start.LinkSupplier;
using EvraTo.Framework.ProcurementMaintenance.View.Start.POTextMaintainer;
using EvraTo.Framework.ProcurementMaintenance.View.Start.InvoiceAddressMaintainer;
using EvraTo.Framework.ProcurementMaintenance.View.Start.CatalogueMaintainer.CatalogueItemDetail;
using EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer.SupportingDocuments;
using EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer.Accounts.ManageDiscount;
using EvraTo.Framework.ProcurementMaintenance.View.Start.EntityCatalogueMaintainer;
using EvraTo.Framework.ProcurementMaintenance.View.Start.EntityCatalogueMaintainer.AddEditCatalogue;
using EvraTo.Framework.ProcurementMaintenance.View.Start.EntityCatalogueMaintainer.Categories.MapCategoryToCatalogue;
using EvraTo.Framework.ProcurementMaintenance.View.Start.EntityCatalogueMaintainer.Entity.MapEntityToCatalogue;
using EvraTo.Framework.ProcurementMaintenance.View.Start.EntityCatalogueMaintainer.Sections;
using EvraTo.Framework.ProcurementMaintenance.View.Start.EntityCatalogueMaintainer.Suppliers;
using EvraTo.Framework.ProcurementMaintenance.View.Start.EntityCatalogueMaintainer.CatalogueItemDetail;
using EvraTo.Framework.ProcurementMaintenance.View.Start.IHMMaintainer;
using EvraTo.Framework.ProcurementMaintenance.View.Start.InventoryReasonCode;
using EvraTo.Framework.ProcurementMaintenance.View.Start.InventoryStockReasonCode;
using EvraTo.Framework.ProcurementMaintenance.View.Start.NoActivitySuppliers;
using EvraTo.Framework.ProcurementMaintenance.View.Start.VesProcureSetup;
using EvraTo.Framework.ProcurementMaintenance.View.Start.VesselProcurementMaintainer;
using EvraTo.Framework.ProcurementMaintenance.View.Start.CatalogueMaintainer.MarketplaceSupplier;
using EvraTo.Framework.ProcurementMaintenance.View.Start.CatalogueMaintainer.Supplier.MapOfficeToSupplier;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.CatalogueItemDetail;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.Components.MapComponentToCatalogue;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.MarketplaceSupplier;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.Sections;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.Supplier.MapOfficeToSupplier;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Attachments;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.BankDetails;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.BlockedReason;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Compliance;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.SupportingDocuments;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Accounts.ManageDiscount;
using EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer.Attachments;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.EntityCatalogueMaintainer;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.EntityCatalogueMaintainer.AddEditCatalogue;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.EntityCatalogueMaintainer.Categories.MapCategoryToCatalogue;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.EntityCatalogueMaintainer.Entity.MapEntityToCatalogue;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.EntityCatalogueMaintainer.Sections;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.EntityCatalogueMaintainer.Suppliers;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.EntityCatalogueMaintainer.CatalogueItemDetail;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.IHM_Maintainer;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.IHMMaintainer;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.InventoryReasonCode;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.InventoryStockReasonCode;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.InvoiceAddressMaintainer;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.LinkSupplier;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.POTextMaintainer;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.VesProcureSetup;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.NoActivitySuppliers;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.VesselProcurementMaintainer;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.VesselResponsibility;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.ChaseMaintainer;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.WarehouseAutomation;
using EvraTo.Framework.ProcurementMaintenance.View.Start.VesselResponsibility;

namespace EvraTo.Framework.ProcurementMaintenance
{
    /// <summary>
    /// Only the two overrides below are declared here, and neither reads or writes instance state,
    /// so each call works from constants alone.
    /// </summary>
    public class ModuleInit : BaseModuleInit
    {
        /// <summary>
        /// Builds a new ModuleInfo on every call rather than caching one; the three arguments are
        /// fixed literals, so repeated calls give equal content.
        /// </summary>
        protected override ModuleInfo GetModuleInfo()
        {
            // The name "ProcurementMaintenance" here is the same text passed as the first argument
            // of every RegisterView call below. They are separate literals, so renaming the module
            // means editing each of them. The third argument is passed as false and its meaning is
            // set by ModuleInfo, not here.
            return new ModuleInfo("ProcurementMaintenance", new ResourceIcon("RightGeometry"), false);
        }

        /// <summary>
        /// Makes one RegisterView call per view and no other calls, in source order, with no
        /// branches or loops. A view appears in this module only if it has a line here. Every key
        /// in this method is distinct, so adding a view means choosing a key not already used
        /// below.
        /// </summary>
        public override void RegisterViews(IModuleService moduleService)
        {
            // The twelve calls from here through AddEditCatalogueWizardView pass only a view type,
            // with no view model type. The key for StartView is "ProcurementMaintenanceStartView",
            // not the type's own name, so that text is the one recorded for it.
            moduleService.RegisterView<StartView>("ProcurementMaintenance", "ProcurementMaintenanceStartView");
            moduleService.RegisterView<CatalogueStartView>("ProcurementMaintenance", "CatalogueStartView");
            moduleService.RegisterView<LinkSupplierView>("ProcurementMaintenance", "LinkSupplierView");
            moduleService.RegisterView<BuyerListView>("ProcurementMaintenance", "BuyerListView");
            moduleService.RegisterView<CompanySearchView>("ProcurementMaintenance", "CompanySearchView");
            moduleService.RegisterView<NavItemView>("ProcurementMaintenance", "NavItemView");
            moduleService.RegisterView<CreateCompanyView>("ProcurementMaintenance", "CreateCompanyView");
            moduleService.RegisterView<VesselResponsibilityListView>("ProcurementMaintenance", "VesselResponsibilityListView");
            moduleService.RegisterView<ChaseMaintainerView>("ProcurementMaintenance", "ChaseMaintainerView");
            moduleService.RegisterView<ChaseMaintainerDetailsTabView>("ProcurementMaintenance", "ChaseMaintainerDetailsTabView");
            moduleService.RegisterView<ChaseMaintainerLogsTabView>("ProcurementMaintenance", "ChaseMaintainerLogsTabView");
            moduleService.RegisterView<AddEditCatalogueWizardView>("ProcurementMaintenance", "AddEditCatalogueWizardView");
            
            // From here on, most calls use the two-type form, which fixes which view model goes
            // with each view at registration. Changing either type argument changes that pairing
            // for every use of the key.
            moduleService.RegisterView<AddEditCatalogueView, AddEditCatalogueViewModel>("ProcurementMaintenance", "AddEditCatalogueView");
            moduleService.RegisterView<CompanyMaintainerAddEditServiceView, CompanyMaintainerAddEditServiceViewModel>("ProcurementMaintenance", "CompanyMaintainerAddEditServiceView");
            // These three keys shorten the type names: CompanyMaintainerAddEditCurrenciesView is
            // keyed "CompanyMaintainerCurrencyView", the contracts view
            // "CompanyMaintainerContractsView" and the commodities view
            // "CompanyMaintainerCommoditiesView". The key text is what gets registered, not the
            // type name.
            moduleService.RegisterView<CompanyMaintainerAddEditCurrenciesView, CompanyMaintainerAddEditCurrenciesViewModel>("ProcurementMaintenance", "CompanyMaintainerCurrencyView");
            moduleService.RegisterView<CompanyMaintainerAddEditContractsView, CompanyMaintainerAddEditContractsViewModel>("ProcurementMaintenance", "CompanyMaintainerContractsView");
            moduleService.RegisterView<CompanyMaintainerAddEditCommoditiesView, CompanyMaintainerAddEditCommoditiesViewModel>("ProcurementMaintenance", "CompanyMaintainerCommoditiesView");
            moduleService.RegisterView<CompanyMaintainerAddEditContactsView, CompanyMaintainerAddEditContactsViewModel>("ProcurementMaintenance", "CompanyMaintainerAddEditContactsView");
            moduleService.RegisterView<CompanyMaintainerAddEditDeliveryAddressView, CompanyMaintainerAddEditDeliveryAddressViewModel>("ProcurementMaintenance", "CompanyMaintainerAddEditDeliveryAddressView");
            moduleService.RegisterView<CompanyMaintainerAssociatedNewSupplierView, CompanyMaintainerAssociatedNewSupplierViewModel>("ProcurementMaintenance", "CompanyMaintainerAssociatedNewSupplierView");

            // Bank details and blocked reason views for the company maintainer, keyed by their own
            // type names; the view model types come from the BankDetails and BlockedReason
            // namespaces imported above.
            moduleService.RegisterView<BankDetailsAddEditNavigationView, BankDetailsAddEditNavigationViewModel>("ProcurementMaintenance", "BankDetailsAddEditNavigationView");
            moduleService.RegisterView<CompanyMaintainerBlockedReasonView, CompanyMaintainerBlockedReasonViewModel>("ProcurementMaintenance", "CompanyMaintainerBlockedReasonView");
            moduleService.RegisterView<MapVesselsView, MapVesselsViewModel>("ProcurementMaintenance", "MapVesselsView");
            // The key passed here is "AddEditVesselResponsibilityViewModel", the view model's type
            // name, not the view's. Anything looking this view up by key must use that exact text.
            moduleService.RegisterView<AddEditVesselResponsibilityView, AddEditVesselResponsibilityViewModel>("ProcurementMaintenance", "AddEditVesselResponsibilityViewModel");
            moduleService.RegisterView<AttachSupplierView, AttachSupplierViewModel>("ProcurementMaintenance", "AttachSupplierView");

            // SupportingDocumentsAddView is paired with SupportingDocumentNavigationViewModel and
            // registered under "ProcurementAddAttachmentsViewModel". None of the three names match
            // each other, so a rename of either type leaves the key unchanged and the key cannot
            // be derived from the types.
            moduleService.RegisterView<SupportingDocumentsAddView, SupportingDocumentNavigationViewModel>("ProcurementMaintenance", "ProcurementAddAttachmentsViewModel");
            moduleService.RegisterView<MapCompanyPortsView, MapCompanyPortsViewModel>("ProcurementMaintenance", "MapCompanyPortsView");
            // Catalogue mapping views for system areas and components, keyed by their view type
            // names; the stray space before the comma in the type list has no effect on
            // compilation.
            moduleService.RegisterView<MapSystemAreaToCatalogueView , MapSystemAreaToCatalogueViewModel>("ProcurementMaintenance", "MapSystemAreaToCatalogueView");
            moduleService.RegisterView<MapComponentToCatalogueView, MapComponentToCatalogueViewModel>("ProcurementMaintenance", "MapComponentToCatalogueView");

            // ShowCatalogueDeletedItemsView is registered under its view model's name,
            // "ShowCatalogueDeletedItemsViewModel". The other four in this group use their view
            // type names as keys.
            moduleService.RegisterView<ShowCatalogueDeletedItemsView, ShowCatalogueDeletedItemsViewModel>("ProcurementMaintenance", "ShowCatalogueDeletedItemsViewModel");
            moduleService.RegisterView<MapVesselToCatalogueView, MapVesselToCatalogueViewModel>("ProcurementMaintenance", "MapVesselToCatalogueView");
            moduleService.RegisterView<AttachSupplierToCatalogueView, AttachSupplierToCatalogueViewModel>("ProcurementMaintenance", "AttachSupplierToCatalogueView");
            moduleService.RegisterView<AddViewItemsPriceView, AddViewItemsPriceViewModel>("ProcurementMaintenance", "AddViewItemsPriceView");
            moduleService.RegisterView<EditAttachmentCatalogueItemView, EditAttachmentCatalogueItemViewModel>("ProcurementMaintenance", "EditAttachmentCatalogueItemView");

            // Section, sub-section and item mapping views for the catalogue maintainer, each with
            // its own view model.
            moduleService.RegisterView<AddEditSectionView, AddEditSectionViewModel>("ProcurementMaintenance", "AddEditSectionView");
            moduleService.RegisterView<AddEditSubSectionView, AddEditSubSectionViewModel>("ProcurementMaintenance", "AddEditSubSectionView");
            moduleService.RegisterView<MapCatalogueItemsView, MapCatalogueItemsViewModel>("ProcurementMaintenance", "MapCatalogueItemsView");
            // IncoTermsNavigationView is the only view after the first group registered without a
            // view model type, so no view model is paired with it at this point.
            moduleService.RegisterView<IncoTermsNavigationView>("ProcurementMaintenance", "IncoTermsNavigationView");

            // ManageSectionsView and AddEditSectionSubSectionView come from the
            // CatalogueMaintainer.Sections namespaces; the entity catalogue has a parallel set
            // registered further down under different type names and keys.
            moduleService.RegisterView<ManageSectionsView, ManageSectionsViewModel>("ProcurementMaintenance", "ManageSectionsView");
            moduleService.RegisterView<AddEditSectionSubSectionView, AddEditSectionSubSectionViewModel>("ProcurementMaintenance", "AddEditSectionSubSectionView"); 
            
            // Single catalogue item detail view; the entity catalogue has its own counterpart,
            // EntityCatalogueItemDetailView, under a separate key.
            moduleService.RegisterView<CatalogueItemDetailView, CatalogueItemDetailViewModel>("ProcurementMaintenance", "CatalogueItemDetailView");

            // Compliance and purchase order text views. The HSEQ and procurement compliance views
            // are two distinct registrations with their own view models, even though both come
            // from the Compliance namespaces.
            moduleService.RegisterView<HSEQComplianceAddEditNavigationView , HSEQComplianceAddEditNavigationViewModel>("ProcurementMaintenance" , "HSEQComplianceAddEditNavigationView");
            moduleService.RegisterView<ProcurementComplianceAddEditNavigationView, ProcurementComplianceAddEditNavigationViewModel>("ProcurementMaintenance", "ProcurementComplianceAddEditNavigationView");
            moduleService.RegisterView<PurchOrderTextNavigationView, PurchOrderTextNavigationViewModel>("ProcurementMaintenance", "PurchOrderTextNavigationView");
            moduleService.RegisterView<AddEditPOTextView, AddEditPOTextViewModel>("ProcurementMaintenance", "AddEditPOTextView");

            // Invoice address views and the first two discount dialogs from the
            // Accounts.ManageDiscount namespaces; each key repeats its view type name.
            moduleService.RegisterView<InvoiceAddressMaintainerNavigationView, InvoiceAddressMaintainerNavigationViewModel>("ProcurementMaintenance", "InvoiceAddressMaintainerNavigationView");
            moduleService.RegisterView<AddEditInvoiceAddressNavigationView, AddEditInvoiceAddressNavigationViewModel>("ProcurementMaintenance","AddEditInvoiceAddressNavigationView");
            moduleService.RegisterView<ManageDiscountsDialogView , ManageDiscountsDialogViewModel>("ProcurementMaintenance","ManageDiscountsDialogView");
            moduleService.RegisterView<AddEditManageDiscountsDialogView , AddEditManageDiscountsDialogViewModel>("ProcurementMaintenance","AddEditManageDiscountsDialogView");

            // A third discount dialog, the read-only counterpart registered separately from the
            // add/edit one above, with its own view model type.
            moduleService.RegisterView<ViewManageDiscountsDialogView, ViewManageDiscountsDialogViewModel>("ProcurementMaintenance", "ViewManageDiscountsDialogView");
            
            // Service dialogs for the company maintainer. The existing-service view is a separate
            // registration from CompanyMaintainerAddEditServiceView above, with its own key and
            // view model.
            moduleService.RegisterView<CompanyMaintainerExistingAddEditServiceView, CompanyMaintainerExistingAddEditServiceViewModel>("ProcurementMaintenance", "CompanyMaintainerExistingAddEditServiceView");
            moduleService.RegisterView<CancelServiceDialogView, CancelServiceDialogViewModel>("ProcurementMaintenance", "CancelServiceDialogView");
            moduleService.RegisterView<CloseServiceDialogView, CloseServiceDialogViewModel>("ProcurementMaintenance", "CloseServiceDialogView");
             
            // Start views for the IHM maintainer and the entity catalogue, followed by the entity
            // catalogue's add/edit view. Their view models are imported from the IHMMaintainer and
            // EntityCatalogueMaintainer namespaces.
            moduleService.RegisterView<IHMMaintainerStartView,IHMMaintainerStartViewModel>("ProcurementMaintenance","IHMMaintainerStartView");
            moduleService.RegisterView<EntityCatalogueStartView, EntityCatalogueStartViewModel>("ProcurementMaintenance", "EntityCatalogueStartView");
            moduleService.RegisterView<AddEditEntityCatalogueView, AddEditEntityCatalogueViewModel>("ProcurementMaintenance", "AddEditEntityCatalogueView");
            
            // Entity catalogue section dialogs and supplier mappings. The entity versions use type
            // names and keys distinct from the catalogue maintainer's, so both sets can be
            // registered side by side without a key clash.
            moduleService.RegisterView<ManageEntitySectionsDialogView , ManageEntitySectionsDialogViewModel>("ProcurementMaintenance", "ManageEntitySectionsDialogView");
            moduleService.RegisterView<AddEditEntitySectionSubSectionView , AddEditEntitySectionSubSectionViewModel>("ProcurementMaintenance", "AddEditEntitySectionSubSectionView");
            moduleService.RegisterView<MapVesselToProviderView, MapVesselToProviderViewModel>("ProcurementMaintenance", "MapVesselToProviderView");
            moduleService.RegisterView<EntityAttachSupplierToCatalogueView ,EntityAttachSupplierToCatalogueViewModel >("ProcurementMaintenance", "EntityAttachSupplierToCatalogueView");
            
            // More entity catalogue views: sections, sub-sections, item mapping, supplier item
            // prices, entity mapping and item detail. Each key matches its view type name.
            moduleService.RegisterView<AddEditEntitySectionView, AddEditEntitySectionViewModel>("ProcurementMaintenance", "AddEditEntitySectionView");
            moduleService.RegisterView<AddEditEntitySubSectionView, AddEditEntitySubSectionViewModel>("ProcurementMaintenance", "AddEditEntitySubSectionView");
            moduleService.RegisterView<MapEntityCatalogueItemsView, MapEntityCatalogueItemsViewModel>("ProcurementMaintenance", "MapEntityCatalogueItemsView");
            // The key "EntAddViewSupItemsPriceDialogView" keeps the shortened "Ent" form of the
            // type name exactly, so lookups must use it unexpanded.
            moduleService.RegisterView<EntAddViewSupItemsPriceDialogView , EntAddViewSupItemsPriceDialogViewModel>("ProcurementMaintenance" , "EntAddViewSupItemsPriceDialogView");
            moduleService.RegisterView<MapEntityToCatalogueView , MapEntityToCatalogueViewModel>("ProcurementMaintenance" , "MapEntityToCatalogueView");
            moduleService.RegisterView<EntityCatalogueItemDetailView, EntityCatalogueItemDetailViewModel>("ProcurementMaintenance", "EntityCatalogueItemDetailView");

            // Category mapping for the entity catalogue, from the
            // Categories.MapCategoryToCatalogue namespaces.
            moduleService.RegisterView<MapCategoryToCatalogueView, MapCategoryToCatalogueViewModel>("ProcurementMaintenance", "MapCategoryToCatalogueView");

            // The remaining registrations cover attachments, inventory reason codes,
            // office-to-supplier mapping, vessel procurement setup and maintenance, warehouse
            // automation, chase schedules, default suppliers, marketplace and inactive suppliers,
            // providers and the IHM audit log. Every key in this group equals its view type name.
            moduleService.RegisterView<CompanyMaintainerViewAttachmentView, CompanyMaintainerViewAttachmentViewModel>("ProcurementMaintenance", "CompanyMaintainerViewAttachmentView");
            moduleService.RegisterView<InventoryReasonMainView , InventoryReasonMainViewModel>("ProcurementMaintenance", "InventoryReasonMainView");
            moduleService.RegisterView<MapOfficeToSupplierView , MapOfficeToSupplierViewModel>("ProcurementMaintenance", "MapOfficeToSupplierView");
            moduleService.RegisterView<InventoryReasonAddEditCopyView , InventoryReasonAddEditCopyViewModel>("ProcurementMaintenance", "InventoryReasonAddEditCopyView");
            // Vessel procurement setup and maintenance views, including two supplier dialogs and a
            // maintenance dialog, each paired with a view model from the VesProcureSetup or
            // VesselProcurementMaintainer namespaces.
            moduleService.RegisterView<VesselProcurementSetupStartView, VesselProcurementSetupStartViewModel>("ProcurementMaintenance", "VesselProcurementSetupStartView");
            moduleService.RegisterView<VesProcUpdateSupplierDialogView, VesProcUpdateSupplierDialogViewModel>("ProcurementMaintenance", "VesProcUpdateSupplierDialogView");
            moduleService.RegisterView<VesProcAddEditSupplierView, VesProcAddEditSupplierViewModel>("ProcurementMaintenance", "VesProcAddEditSupplierView");
            moduleService.RegisterView<VesselProcurementMaintainerView, VesselProcurementMaintainerViewModel>("ProcurementMaintenance", "VesselProcurementMaintainerView");
            moduleService.RegisterView<VesProcMaintenanceDialogView, VesProcMaintenanceDialogViewModel>("ProcurementMaintenance", "VesProcMaintenanceDialogView");
            // Warehouse automation maintainer and its add/edit view, followed by the chase
            // schedule navigation view, which sits with the ChaseMaintainer views imported above.
            moduleService.RegisterView<WarehouseAutomationMaintainerView, WarehouseAutomationMaintainerViewModel>("ProcurementMaintenance", "WarehouseAutomationMaintainerView");
            moduleService.RegisterView<AddEditWarehouseAutomationView, AddEditWarehouseAutomationViewModel>("ProcurementMaintenance", "AddEditWarehouseAutomationView");
            moduleService.RegisterView<ChaseScheduleNavigationView, ChaseScheduleNavigationViewModel>("ProcurementMaintenance", "ChaseScheduleNavigationView");
            moduleService.RegisterView<AddDefaultSupplierView, AddDefaultSupplierViewModel>("ProcurementMaintenance", "AddDefaultSupplierView");
            // Two reason-code maintainers: InventoryReasonCodesMaintainerView and
            // InventoryStockReasonAddEditView come from the InventoryStockReasonCode namespaces,
            // separate from the InventoryReasonCode views registered earlier.
            moduleService.RegisterView<InventoryReasonCodesMaintainerView , InventoryReasonCodesMaintainerViewModel>("ProcurementMaintenance", "InventoryReasonCodesMaintainerView");
            moduleService.RegisterView<InventoryStockReasonAddEditView , InventoryStockReasonAddEditViewModel>("ProcurementMaintenance" , "InventoryStockReasonAddEditView");
            moduleService.RegisterView<MarketplaceSupplierView, MarketplaceSupplierViewModel>("ProcurementMaintenance", "MarketplaceSupplierView");
            moduleService.RegisterView<NoActivitySuppliersView, NoActivitySuppliersViewModel>("ProcurementMaintenance", "NoActivitySuppliersView");
            // Provider add/edit view and the IHM maintainer's audit log tab; the provider views
            // pair with MapVesselToProviderView registered with the entity catalogue views.
            moduleService.RegisterView<AddEditProviderView, AddEditProviderViewModel>("ProcurementMaintenance", "AddEditProviderView");
            moduleService.RegisterView<IHMMaintainerAuditLogTabView, IHMMaintainerAuditLogTabViewModel>("ProcurementMaintenance", "IHMMaintainerAuditLogTabView");
            // Last registration; after this call returns, the method has passed every view type
            // listed here to the module service.
            moduleService.RegisterView<ViewProviderMappedVesselsView, ViewProviderMappedVesselsViewModel>("ProcurementMaintenance", "ViewProviderMappedVesselsView");
        }
    }
}
