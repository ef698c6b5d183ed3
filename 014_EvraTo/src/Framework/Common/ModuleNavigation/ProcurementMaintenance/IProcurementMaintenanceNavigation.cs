/*
 * Declares the procurement maintenance navigation calls for companies, catalogues, entity
 * catalogues, suppliers, vessels, chase schedules, discounts, inventory reasons and providers.
 * Most take an INavigationContext first; a few top-level calls take nothing, or only an id or an
 * object. Inputs come in three styles: typed ids and flags, a Dictionary<string, object> or loose
 * object whose keys or shape the signature does not fix, and Unity ParameterOverrides. Action and
 * Action<T> parameters let the caller hand its refresh or save step in with the request.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Catalogue;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using Microsoft.Practices.Unity;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.Common.ModuleNavigation.ProcurementMaintenance
{
    public interface IProcurementMaintenanceNavigation
    {
        /// <summary>
        /// Like ProcurementMaintenanceNavigationCompanySearch, CreateCompany, ChaseMaintainer,
        /// NavigateVesselResponsibility and NavigateToInventoryManager, these three take no
        /// arguments and no context.
        /// </summary>
        void ProcurementMaintenanceNavigationLinkSupplier();
        void ProcurementMaintenanceNavigateCatalogueMaintainer();
        void ProcurementMaintenanceNavigationBuyerResponsibilities();
        /// <summary>
        /// Two overloads share this name. This one adds durationId and isAddEditSchedule, while the
        /// one below takes only catalogueId, so C# picks between them by argument count.
        /// </summary>
        void ProcurementMaintenanceNavigateAddEditCatalogue(INavigationContext navigationContext, string catalogueId, string durationId, bool isAddEditSchedule);
        /// <summary>
        /// Takes the catalogue id and name, a catalogue supplier id, an add-price flag, an Action
        /// for refreshing, and the catalogue type string, in that order.
        /// </summary>
        void ProcurementMaintenanceNavigateAddViewCatalogueItemPrice(INavigationContext navigationContext, string catalogId, string catalogName, string catalogueSuppliesId, bool isSupplerItemAddPrice, Action refresh, string catalogueType);
        void ProcurementMaintenanceNavigateAddEditCatalogue(INavigationContext navigationContext, string catalogueId);
        /// <summary>
        /// The refreshParent Action is the caller's own refresh step, passed with the company id.
        /// </summary>
        void ProcurementMaintenanceNavigationMapCompanyPorts(INavigationContext navigationContext, string companyId, Action refreshParent);
        /// <summary>
        /// Takes only a company id string, with no navigation context.
        /// </summary>
        void ProcurementMaintenanceNavigationNavItem(string companyId);
        void ProcurementMaintenanceNavigationCompanySearch();
        void ProcurementMaintenanceNavigationCreateCompany();
        /// <summary>
        /// Each company maintainer view here has two overloads: one with only the context, and one
        /// adding Unity ParameterOverrides, a Unity type that holds constructor-parameter overrides
        /// by name.
        /// </summary>
        void CompanyMaintainerNavigateServiceView(INavigationContext navigationContext);
        void CompanyMaintainerNavigateServiceView(INavigationContext navigationContext, ParameterOverrides parameters);
        void CompanyMaintainerNavigateCurrencyView(INavigationContext navigationContext);
        void CompanyMaintainerNavigateCurrencyView(INavigationContext navigationContext, ParameterOverrides parameters);
        void CompanyMaintainerNavigateContractView(INavigationContext navigationContext);
        void CompanyMaintainerNavigateContractView(INavigationContext navigationContext, ParameterOverrides parameters);
        void CompanyMaintainerNavigateCommodityView(INavigationContext navigationContext);
        void CompanyMaintainerNavigateCommodityView(INavigationContext navigationContext, ParameterOverrides parameters);
        /// <summary>
        /// Two overloads. One takes a single string; the other takes contact and company ids plus a
        /// refresh Action.
        /// </summary>
        void CompanyMaintainerNavigateAddEditContactView(INavigationContext navigationContext, string parameter);
        void CompanyMaintainerNavigateAddEditContactView(INavigationContext navigationContext, string ccoId, string cmpId, Action refresh);
        /// <summary>
        /// Takes delivery address and company ids plus a refresh Action, in the same order as the
        /// four-argument contact overload.
        /// </summary>
        void CompanyMaintainerNavigateAddEditDeliveryAddressView(INavigationContext navigationContext, string deaId, string cmpId, Action refresh);
        void CompanyMaintainerNavigateAssociateSupplierView(INavigationContext navigationContext);
        void CompanyMaintainerNavigateAssociateSupplierView(INavigationContext navigationContext, ParameterOverrides parameters);
        /// <summary>
        /// One overload takes an object and the other takes ParameterOverrides. A null literal
        /// converts to both, and C# picks the more specific ParameterOverrides overload.
        /// </summary>
        void CompanyMaintainerNavigateAddEditBankDetailsView(INavigationContext navigationContext, object parameter);
        void CompanyMaintainerNavigateAddEditBankDetailsView(INavigationContext navigationContext, ParameterOverrides parameters);
        void ProcurementMaintenanceNavigationChaseMaintainer();
        void ChaseMaintainerDetailsTabView(INavigationContext navigationContext);
        void ChaseMaintainerLogsTabView(INavigationContext navigationContext);

        /// <summary>
        /// Only a buyer id is passed, unlike most mapping calls here, which take a refresh
        /// callback.
        /// </summary>
        void ProcurementMaintenanceNavigationChangeBuyerVesselMapping(INavigationContext navigationContext, string buyerId);
        void ProcurementMaintenanceNavigationCatalogueVesselMapping(INavigationContext navigationContext, string catalogueId, Action refreshAction);

        /// <summary>
        /// Besides the refresh Action, this takes OnDeletedSupplierMapped, a separate
        /// Action&lt;string&gt; callback, followed by the catalogue type.
        /// </summary>
        void ProcurementMaintenanceNavigationCatalogueSupplierMapping(INavigationContext navigationContext, string catalogueId, Action refreshAction, Action<string> OnDeletedSupplierMapped, string catalogueType);
        void ProcurementMaintenanceNavigateVesselResponsibility();
        void ProcurementMaintenanceNavigationChangeVesselResponsibility(INavigationContext navigationContext, string vesselManagementIdentifier, Action refreshParent);
        /// <summary>
        /// Takes a vessel id, an account code and a refresh Action.
        /// </summary>
        void ProcurementMaintenanceAttachSupplier(INavigationContext navigationContext, string vesselId, string accountCode, Action refreshSupplier);
        /// <summary>
        /// The fileNames argument is an IEnumerable&lt;string&gt; rather than a list.
        /// </summary>
        void ProcurementMaintenanceNavigateAddAttachments(INavigationContext navigationContext,string companyId, IEnumerable<string> fileNames, string CertificateIdentifier);
        /// <summary>
        /// Both take a loose object whose expected shape the signature does not state.
        /// </summary>
        void NavigateMapSystemArea(INavigationContext navigationContext, object parameter);
        void NavigateMapComponentToCatalogue(INavigationContext navigationContext, object parameter);

        /// <summary>
        /// removedItemsFromGrid and gridItems are typed object, and the Action&lt;object&gt;
        /// callback receives an object, so caller and implementation must agree on the runtime
        /// types.
        /// </summary>
        void NavigateCatalogueDeletedItems(INavigationContext navigationContext, string catalogueId, string durationId, object removedItemsFromGrid, object gridItems, Action<object> action);
        void NavigateToEditAttachmentCatalogueItem(INavigationContext navigationContext, object parameter);
        /// <summary>
        /// Takes a catalogue id, a section id and its description as plain strings.
        /// </summary>
        void NavigateToAddEditSectionView(INavigationContext navigationContext, string catId, string CgsId, string sectionDescription);
        /// <summary>
        /// Unlike the section call above, this one takes a typed CatalogItemSectionDetail and an
        /// isEditMode flag.
        /// </summary>
        void NavigateToAddEditSubSectionView(INavigationContext navigationContext, string catId, CatalogItemSectionDetail section, bool isEditMode);
        void NavigateToMapCatalogueItemsView(INavigationContext navigationContext, string catId, string selectedSubSection);
        /// <summary>
        /// CatalogItemList is passed as object, as is CatalogSections in the next call.
        /// </summary>
        void NavigateToManageSectionsView(INavigationContext navigationContext, string catId, object CatalogItemList);
        /// <summary>
        /// A single view serves sections and sub-sections; the isSection flag selects which.
        /// </summary>
        void NavigateToAddEditSectionSubSectionView(INavigationContext navigationContext, string subSectionName, bool isSection, object CatalogSections);
        void NavigateToCatalogueItemDetailView(INavigationContext navigationContext, string CatalogueId);
        void NavigateHSEQComplianceAddEditView(INavigationContext navigationContext, Dictionary<string,object> parameter);
        void NavigateProcurementComplianceAddEditView(INavigationContext navigationContext, Dictionary<string, object> parameter);
        /// <summary>
        /// The only call that takes a company type, typed as AccountingCompanyType rather than a
        /// string.
        /// </summary>
        void NavigateAddEditPOTextView(INavigationContext navigationContext, string PotId, bool IsCopyView, AccountingCompanyType coyType);
        void NavigateAddEditInvoiceAddressView(INavigationContext navigationContext, string CoyId,string VesselId);
        /// <summary>
        /// The three discount calls differ in callback shape: a plain Action, an Action&lt;object,
        /// object&gt; with a fromAdd flag, and no callback for the view-only dialog.
        /// </summary>
        void NavigateToManageDiscountsDialogView(INavigationContext navigationContext, string companyId, Action onSave);
        void NavigateToAddEditManageDiscountsDialogView(INavigationContext navigationContext, object discountDetail, Action<object, object> onSave, bool fromAdd);
        void NavigateToViewManageDiscountsDialogView(INavigationContext navigationContext, object parameter);
        /// <summary>
        /// Has only the ParameterOverrides form, unlike the paired company maintainer calls above.
        /// </summary>
        void CompanyMaintainerNavigateExistingServiceView(INavigationContext navigationContext, ParameterOverrides parameters);
        /// <summary>
        /// Cancel and close share one signature: a context, a parameter dictionary and a refresh
        /// Action.
        /// </summary>
        void CancelServiceDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters, Action refreshServiceList);

        void CloseServiceDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters, Action refreshServiceList);

        void NavigateMapVesselToProvider(INavigationContext navigationContext, Dictionary<string, object> parameter);
        /// <summary>
        /// The entity catalogue calls parallel the catalogue calls above; sub-section details are
        /// typed EntityCatalogItemSectionDetail.
        /// </summary>
        void NavigateAddEditEntityCatalogueView(INavigationContext context, string catalogueId);
        void NavigateToManagEntitySectionsView(INavigationContext navigationContext, string catId, object CatalogItemList);
        void NavigateToAddEditEntitySectionSubSectionView(INavigationContext navigationContext, string subSectionName, bool isSection, object CatalogSections);
        /// <summary>
        /// Takes only a refresh Action, without the delete callback or catalogue type that
        /// ProcurementMaintenanceNavigationCatalogueSupplierMapping takes.
        /// </summary>
        void NavigateEntityAttachSupplierToCatalogue(INavigationContext navigationContext, string catalogueId, Action refreshAction);
        /// <summary>
        /// Takes the ids echId and ecsId plus a section description.
        /// </summary>
        void NavigateToAddEditEntitySectionView(INavigationContext navigationContext, string echId, string ecsId, string sectionDescription);
        void NavigateToAddEditEntitySubSectionView(INavigationContext navigationContext, string catId, EntityCatalogItemSectionDetail section, bool isEditMode);
        void NavigateToMapEntityCatalogueItemsView(INavigationContext navigationContext, string echId, string selectedSubSection);

        /// <summary>
        /// Takes a catalogue id, a supplier id and an add-price flag, with no callback.
        /// </summary>
        void NavigateEntAddViewSupItemsPriceDialogView(INavigationContext navigationContext, string catalogId, string supplierId, bool isAddPrice);
        void NavigateMapEntityToCatalogue(INavigationContext navigationContext, Dictionary<string, object> parameter);
        void NavigateToEntityCatalogueItemDetailView(INavigationContext navigationContext, string CatalogueId);
        void NavigateMapCategoryToCatalogue(INavigationContext navigationContext, object parameter);
        /// <summary>
        /// Attachments are opened with a context and a parameter dictionary.
        /// </summary>
        void ViewAttachments(INavigationContext navigationContext, Dictionary<string, object> parameters);
        /// <summary>
        /// Both take one object and no context, unlike ProcurementMaintenanceNavigationNavItem,
        /// which takes a company id string.
        /// </summary>
        void ProcurementMaintenanceCompanyNavigationNavItem(object parameter);
        void ProcurementMaintenanceCompanyNavigationNewNavItem(object parameter);

        void NavigateMapOfficeToSupplier(INavigationContext navigationContext, Dictionary<string, object> parameter);

        /// <summary>
        /// Takes one object, as does the stock variant NavigationToStockInventoryReasonAddEditCopy.
        /// </summary>
        void NavigationToInventoryReasonAddEditCopy(INavigationContext navigationContext, object parameter);

        void NavigationToVesProcUpdateSupplierDetails(INavigationContext navigationContext, object parameter);
        /// <summary>
        /// Takes a parent id and two flags, one for the default spare selection and one for adding
        /// a supplier.
        /// </summary>
        void NavigateVesProctSupplierViewModel(INavigationContext context, string parentId, bool isDefaultSpareSelected, bool isAddSupplier);
        /// <summary>
        /// The audit log dialog takes a context and an input dictionary.
        /// </summary>
        void NavigateVesProcureAuditLogDialog(INavigationContext context, Dictionary<string, object> inputParameters);
        void NavigateAddWarehouseAutomationDialog(INavigationContext navigationContext, Dictionary<string, object> parameter);
        void NavigateChaseScheduleDialog(INavigationContext navigationContext, Dictionary<string, object> parameter);
        void NavigateAddDefaultSupplierViewModel(INavigationContext context, Dictionary<string, object> parameters);
        void NavigationToStockInventoryReasonAddEditCopy(INavigationContext navigationContext, object parameter);
        void NavigateToInventoryManager();
        void NavigateToMarketplaceSupplierView(INavigationContext navigationContext, object parameter);
        /// <summary>
        /// All three provider calls take a context and a parameter dictionary.
        /// </summary>
        void NavigateAddEditProvider(INavigationContext navigationContext, Dictionary<string, object> parameter);
        void NavigateProviderViewLogs(INavigationContext navigationContext, Dictionary<string, object> parameter);
        void NavigateViewProviderMappedVessels(INavigationContext navigationContext, Dictionary<string, object> parameter);

    }
}
