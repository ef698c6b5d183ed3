/*
 * Turns each procurement-maintenance screen request into one call on the NavigationService
 * inherited from BaseModuleNavigationService. Every call names the module as
 * ProcurementMaintenance and a fixed view name, so renaming the module or a view means editing the
 * matching string literal here. Methods differ mainly in the call they choose: NavigateExisting or
 * NavigateNew for main screens, plain Navigate for the chase and vessel-responsibility screens,
 * and NavigateDialog for pop-ups that receive the caller's INavigationContext. Inputs arrive in
 * one of two ways: passed through untouched as an object, a caller dictionary or Unity
 * ParameterOverrides, or packed here into a new dictionary under string keys that the opened view
 * must read with the same spelling.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.Unity;
using EvraTo.Contracts.Custom.Catalogue;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.ProcurementMaintenance
{
    /// <summary>
    /// Module specific navigation service, containing all dialog navigation methods for this module
    /// </summary>
    public class ProcurementMaintenanceNavigation : BaseModuleNavigationService, IProcurementMaintenanceNavigation
    {
        /// <summary>
        /// Procurement maintenance Navigation having base navigate method
        /// </summary>
        /// <param name="navigationService"></param>
        public ProcurementMaintenanceNavigation(INavigationService navigationService) : base(navigationService)
        {
        }

        /// <summary>
        /// Opens the link-supplier screen through NavigateExisting with only module and view names,
        /// so no selection, id or callback reaches the view from this call.
        /// </summary>
        public void ProcurementMaintenanceNavigationLinkSupplier()
        {
            NavigationService.NavigateExisting("ProcurementMaintenance", "LinkSupplierView");
        }

        /// <summary>
        /// Procurement maintenance navigate catalogue maintainer.
        /// </summary>
        public void ProcurementMaintenanceNavigateCatalogueMaintainer()
        {
            // Like the link-supplier method, this hands over no parameters, so the catalogue start
            // view has to find its own data when it opens.
            NavigationService.NavigateExisting("ProcurementMaintenance", "CatalogueStartView");
        }

        /// <summary>
        /// The company id is stored under SelectedId and the refreshParent callback under Action.
        /// The ports dialog can then call back into the caller without holding any other reference
        /// to it.
        /// </summary>
        public void ProcurementMaintenanceNavigationMapCompanyPorts(INavigationContext navigationContext, string companyId, Action refreshParent)
        {
            // A null companyId or refreshParent is still stored, because Dictionary accepts null
            // values, so the dialog must handle a null entry rather than a missing key.
            var parameters = new Dictionary<string, object> { { "SelectedId", companyId }, { "Action", refreshParent } };
            NavigationService.NavigateDialog("ProcurementMaintenance", "MapCompanyPortsView", navigationContext, parameters);
        }

        /// <summary>
        /// This overload opens the wizard as a dialog in the caller's context and also sends the
        /// duration id and the schedule flag. The two-argument overload of the same name opens a
        /// different, non-dialog view, and C# picks between them by argument count and types.
        /// </summary>
        public void ProcurementMaintenanceNavigateAddEditCatalogue(INavigationContext navigationContext, string catalogueId, string durationId, bool isAddEditSchedule)
        {
            // Each Add below uses a different literal key, so Dictionary.Add cannot throw for a
            // duplicate key here. The bool flag is stored boxed as object.
            var parameters = new Dictionary<string, object>();
            parameters.Add("CatalogueId", catalogueId);
            parameters.Add("DurationId", durationId);
            parameters.Add("IsAddEditSchedule", isAddEditSchedule);
            NavigationService.NavigateDialog("ProcurementMaintenance", "AddEditCatalogueWizardView", navigationContext, parameters);
        }

        /// <summary>
        /// The argument catalogueSuppliesId is stored under the key CatalogueSupplierId. Only the
        /// key reaches the dialog, so the price view must read CatalogueSupplierId, not the
        /// argument name.
        /// </summary>
        public void ProcurementMaintenanceNavigateAddViewCatalogueItemPrice(INavigationContext navigationContext, string catalogId, string catalogName, string catalogueSuppliesId, bool isSupplerItemAddPrice, Action refreshAction, string catalogueType)
        {
            var parameters = new Dictionary<string, object>();
            // Key spelling must match what the price view looks up exactly, including
            // IsSupplerItemAddPrice. The order of the Add calls has no effect on lookups.
            parameters.Add("CatalogueSupplierId", catalogueSuppliesId);
            parameters.Add("CatalogueId", catalogId);
            parameters.Add("CatalogName", catalogName);
            parameters.Add("IsSupplerItemAddPrice", isSupplerItemAddPrice);
            // The refresh callback travels inside the dictionary, so the dialog decides if and
            // when it runs.
            parameters.Add("Action", refreshAction);
            parameters.Add("CatalogueType", catalogueType);
            NavigationService.NavigateDialog("ProcurementMaintenance", "AddViewItemsPriceView", navigationContext, parameters);
        }

        /// <summary>
        /// This single-id overload sends a one-entry dictionary straight to NavigateExisting and
        /// opens AddEditCatalogueView. The context-taking dialog overload above opens the wizard
        /// view instead.
        /// </summary>
        public void ProcurementMaintenanceNavigateAddEditCatalogue(INavigationContext navigationContext, string catalogueId)
        {
            var parameters = new Dictionary<string, object>();
            parameters.Add("CatalogueId", catalogueId);
            NavigationService.NavigateExisting("ProcurementMaintenance", "AddEditCatalogueView", parameters);
        }

        /// <summary>
        /// Procurement maintenance navigation buyer responsibilities.
        /// </summary>
        public void ProcurementMaintenanceNavigationBuyerResponsibilities()
        {
            NavigationService.NavigateExisting("ProcurementMaintenance", "BuyerListView");
        }

        /// <summary>
        /// Procurement maintenance navigation nav item.
        /// </summary>
        /// <param name="companyId">The company identifier.</param>
        public void ProcurementMaintenanceNavigationNavItem(string companyId)
        {
            // Unlike ProcurementMaintenanceCompanyNavigationNavItem further down, which forwards
            // one parameter object, this call gives NavigateExisting the company id string
            // directly.
            NavigationService.NavigateExisting("ProcurementMaintenance", "NavItemView", companyId, companyId);
        }

        /// <summary>
        /// Procurement maintenance navigation company search.
        /// </summary>
        public void ProcurementMaintenanceNavigationCompanySearch()
        {
            NavigationService.NavigateExisting("ProcurementMaintenance", "CompanySearchView");
        }

        /// <summary>
        /// Procurement maintenance navigation create company.
        /// </summary>
        public void ProcurementMaintenanceNavigationCreateCompany()
        {
            // The create-company screen uses NavigateNew, while the company search just above uses
            // NavigateExisting.
            NavigationService.NavigateNew("ProcurementMaintenance", "CreateCompanyView");
        }

        /// <summary>
        /// Company maintainer navigate service view.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        public void CompanyMaintainerNavigateServiceView(INavigationContext navigationContext)
        {
            // This overload passes no parameters and opens the services list. The overload below
            // adds ParameterOverrides and switches to the add/edit service view.
            NavigationService.NavigateDialog("ProcurementMaintenance", "CompanyMaintainerServicesView", navigationContext);
        }

        /// <summary>
        /// Company maintainer navigate AddEdit service view.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        /// <param name="parameters"></param>
        public void CompanyMaintainerNavigateServiceView(INavigationContext navigationContext, ParameterOverrides parameters)
        {
            // The Unity ParameterOverrides object is forwarded as is. This method neither reads it
            // nor adds to it.
            NavigationService.NavigateDialog("ProcurementMaintenance", "CompanyMaintainerAddEditServiceView", navigationContext, parameters);
        }

        /// <summary>
        /// Company maintainer navigate currency view.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        public void CompanyMaintainerNavigateCurrencyView(INavigationContext navigationContext)
        {
            // Both currency overloads open the same view. The only difference is whether
            // ParameterOverrides are forwarded.
            NavigationService.NavigateDialog("ProcurementMaintenance", "CompanyMaintainerCurrencyView", navigationContext);
        }

        /// <summary>
        /// Company maintainer navigate currency view.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>,
        /// <param name="parameters"></param>,
        public void CompanyMaintainerNavigateCurrencyView(INavigationContext navigationContext, ParameterOverrides parameters)
        {
            // Passing null here reaches NavigateDialog as a null parameters argument. It is not
            // treated the same as calling the shorter overload.
            NavigationService.NavigateDialog("ProcurementMaintenance", "CompanyMaintainerCurrencyView", navigationContext, parameters);
        }

        /// <summary>
        /// Navigates to company maintainer Contract view
        /// </summary>
        /// <param name="navigationContext"></param>
        public void CompanyMaintainerNavigateContractView(INavigationContext navigationContext)
        {
            // The contracts overloads follow the same pair pattern as currency: one without and
            // one with ParameterOverrides, both opening CompanyMaintainerContractsView.
            NavigationService.NavigateDialog("ProcurementMaintenance", "CompanyMaintainerContractsView", navigationContext);
        }

        public void CompanyMaintainerNavigateContractView(INavigationContext navigationContext, ParameterOverrides parameters)
        {
            NavigationService.NavigateDialog("ProcurementMaintenance", "CompanyMaintainerContractsView", navigationContext, parameters);
        }

        /// <summary>
        /// Navigates to company maintainer Commodity view.
        /// </summary>
        /// <param name="navigationContext"></param>
        public void CompanyMaintainerNavigateCommodityView(INavigationContext navigationContext)
        {
            // The parameterless commodity overload opens the same CompanyMaintainerCommoditiesView
            // as the ParameterOverrides overload below it.
            NavigationService.NavigateDialog("ProcurementMaintenance", "CompanyMaintainerCommoditiesView", navigationContext);
        }

        /// <summary>
        /// Navigates the type of the commodity view.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        /// <param name="parameters"></param>
        public void CompanyMaintainerNavigateCommodityView(INavigationContext navigationContext, ParameterOverrides parameters)
        {
            NavigationService.NavigateDialog("ProcurementMaintenance", "CompanyMaintainerCommoditiesView", navigationContext, parameters);
        }

        /// <summary>
        /// Navigates to CompanyMaintainerAddEditContactView
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        /// <param name="companyContactId">The company contact identifier.</param>
        public void CompanyMaintainerNavigateAddEditContactView(INavigationContext navigationContext, string companyContactId)
        {
            // This dictionary is typed string-to-string, so it can hold only string values. The
            // four-argument overload below builds a string-to-object dictionary with a callback
            // for the same contacts view.
            var parameters = new Dictionary<string, string>();
            parameters.Add("CompanyContactId", companyContactId);
            NavigationService.NavigateDialog("ProcurementMaintenance", "CompanyMaintainerAddEditContactsView", navigationContext, parameters);
        }

        /// <summary>
        /// The contact id is stored as CcoId, the company id as CmpId and the refresh callback as
        /// Action. Only these keys, not the argument names, are visible to the dialog.
        /// </summary>
        public void CompanyMaintainerNavigateAddEditContactView(INavigationContext navigationContext, string ccoId, string cmpID, Action refresh)
        {
            var parameters = new Dictionary<string, object> { { "CcoId", ccoId }, { "CmpId", cmpID }, { "Action", refresh } };
            NavigationService.NavigateDialog("ProcurementMaintenance", "CompanyMaintainerAddEditContactsView", navigationContext, parameters);
        }

        /// <summary>
        /// Uses the same three-slot layout as the contact dialog, with the delivery address id
        /// under DeaId in place of CcoId.
        /// </summary>
        public void CompanyMaintainerNavigateAddEditDeliveryAddressView(INavigationContext navigationContext, string deaId, string cmpID, Action refresh)
        {
            var parameters = new Dictionary<string, object> { { "DeaId", deaId }, { "CmpId", cmpID }, { "Action", refresh } };
            NavigationService.NavigateDialog("ProcurementMaintenance", "CompanyMaintainerAddEditDeliveryAddressView", navigationContext, parameters);
        }

        /// <summary>
        /// Company maintainer navigate Associate supplier view.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        public void CompanyMaintainerNavigateAssociateSupplierView(INavigationContext navigationContext)
        {
            // Passes null explicitly as the parameter argument, so the only input the target
            // receives from this call is the navigation context.
            NavigationService.NavigateDialog("ProcurementMaintenance", "CompanyMaintainerAssociatedNewSupplierViewModel", navigationContext, null);
        }

        /// <summary>
        /// Company maintainer navigate Associate supplier view.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        public void CompanyMaintainerNavigateAssociateSupplierView(INavigationContext navigationContext, ParameterOverrides parameters)
        {
            // The ParameterOverrides overload forwards the caller's overrides unchanged to the
            // associate-supplier view.
            NavigationService.NavigateDialog("ProcurementMaintenance", "CompanyMaintainerAssociatedNewSupplierView", navigationContext, parameters);
        }

        /// <summary>
        /// Both bank-details overloads target the same view. This one accepts any object, so the
        /// payload's shape is agreed only between the caller and the view, and nothing here checks
        /// it.
        /// </summary>
        public void CompanyMaintainerNavigateAddEditBankDetailsView(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("ProcurementMaintenance", "BankDetailsAddEditNavigationView", navigationContext, parameter);
        }

        /// <summary>
        /// When called with a ParameterOverrides instance, C# overload resolution picks this method
        /// over the object overload, because it is the more specific match.
        /// </summary>
        public void CompanyMaintainerNavigateAddEditBankDetailsView(INavigationContext navigationContext, ParameterOverrides parameters)
        {
            NavigationService.NavigateDialog("ProcurementMaintenance", "BankDetailsAddEditNavigationView", navigationContext, parameters);
        }

        /// <summary>
        /// Procurement maintenance navigation Chase maintainer.
        /// </summary>
        public void ProcurementMaintenanceNavigationChaseMaintainer()
        {
            // Opens the chase maintainer with plain Navigate and no context, unlike the dialog
            // calls elsewhere in this class.
            NavigationService.Navigate("ProcurementMaintenance", "ChaseMaintainerView");
        }

        /// <summary>
        /// The two chase tab methods differ only in view name. Both pass the caller's context to
        /// Navigate rather than NavigateDialog.
        /// </summary>
        public void ChaseMaintainerDetailsTabView(INavigationContext navigationContext)
        {
            NavigationService.Navigate("ProcurementMaintenance", "ChaseMaintainerDetailsTabView", navigationContext);
        }

        public void ChaseMaintainerLogsTabView(INavigationContext navigationContext)
        {
            NavigationService.Navigate("ProcurementMaintenance", "ChaseMaintainerLogsTabView", navigationContext);
        }

        /// <summary>
        /// Procurement maintenance navigation change buyer vessel mapping.
        /// </summary>
        public void ProcurementMaintenanceNavigationChangeBuyerVesselMapping(INavigationContext navigationContext, string buyerId)
        {
            // Sends the buyer id string itself as the parameter object, not wrapped in a
            // dictionary, so the vessel-mapping dialog receives a bare string.
            NavigationService.NavigateDialog("ProcurementMaintenance", "MapVesselsView", navigationContext, buyerId);
        }

        /// <summary>
        /// The callback is stored under Action and the catalogue id under CatalogueId. Initializer
        /// order does not matter, but a repeated key would throw ArgumentException when the
        /// dictionary is built.
        /// </summary>
        public void ProcurementMaintenanceNavigationCatalogueVesselMapping(INavigationContext navigationContext, string catalogueId, Action refreshAction)
        {
            var parameters = new Dictionary<string, object> { { "Action", refreshAction }, { "CatalogueId", catalogueId } };
            NavigationService.NavigateDialog("ProcurementMaintenance", "MapVesselToCatalogueView", navigationContext, parameters);
        }

        /// <summary>
        /// Builds four entries. Besides the parameterless refresh under Action, it adds an
        /// Action&lt;string&gt; under OnDeletedCatalogSupplierMapped, which the dialog can invoke
        /// with a string argument. The catalogue type is included as well.
        /// </summary>
        public void ProcurementMaintenanceNavigationCatalogueSupplierMapping(INavigationContext navigationContext, string catalogueId, Action refreshAction, Action<string> OnDeletedCatalogSupplierMappedAction, string catalogueType)
        {
            var parameters = new Dictionary<string, object>
            {
                { "Action", refreshAction },
                { "CatalogueId", catalogueId },
                { "OnDeletedCatalogSupplierMapped", OnDeletedCatalogSupplierMappedAction },
                { "CatalogueType", catalogueType }
            };
            NavigationService.NavigateDialog("ProcurementMaintenance", "AttachSupplierToCatalogueView", navigationContext, parameters);
        }


        /// <summary>
        /// The responsibility list opens through Navigate with no parameters or context.
        /// </summary>
        public void ProcurementMaintenanceNavigateVesselResponsibility()
        {
            NavigationService.Navigate("ProcurementMaintenance", "VesselResponsibilityListView");
        }

        /// <summary>
        /// The vessel management id is stored under VesselManagementId and the refresh callback
        /// under Action. This is the same id-plus-Action layout as the company ports dialog.
        /// </summary>
        public void ProcurementMaintenanceNavigationChangeVesselResponsibility(INavigationContext navigationContext, string vesselManagementIdentifier, Action refreshParent)
        {
            var parameters = new Dictionary<string, object> { { "VesselManagementId", vesselManagementIdentifier }, { "Action", refreshParent } };
            NavigationService.NavigateDialog("ProcurementMaintenance", "AddEditVesselResponsibilityViewModel", navigationContext, parameters);
        }

        /// <summary>
        /// Three entries are sent: VesselId, AccountCode and the supplier refresh callback under
        /// Action.
        /// </summary>
        public void ProcurementMaintenanceAttachSupplier(INavigationContext navigationContext, string vesselId, string accountCode, Action refreshSupplier)
        {
            var parameters = new Dictionary<string, object> { { "VesselId", vesselId }, { "AccountCode", accountCode }, { "Action", refreshSupplier } };
            NavigationService.NavigateDialog("ProcurementMaintenance", "AttachSupplierView", navigationContext, parameters);
        }
        /// <summary>
        /// Collects the company id, the file names, and the value passed as CertificateIdentifier,
        /// which is stored under the key CceId.
        /// </summary>
        public void ProcurementMaintenanceNavigateAddAttachments(INavigationContext navigationContext, string companyId, IEnumerable<string> fileNames, string CertificateIdentifier)
        {
            var parameters = new Dictionary<string, object>
            {
                { "CompanyId", companyId },
                { "Files", fileNames?.ToList() },
                {"CceId" ,CertificateIdentifier }

            };
            NavigationService.NavigateDialog("ProcurementMaintenance", "ProcurementAddAttachmentsViewModel", navigationContext, parameters);
        }
        /// <summary>
        /// Forwards an arbitrary parameter object unchanged. The system-area mapping view must know
        /// the object's runtime type to use it.
        /// </summary>
        public void NavigateMapSystemArea(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("ProcurementMaintenance", "MapSystemAreaToCatalogueView", navigationContext, parameter);
        }
        /// <summary>
        /// Same pass-through pattern as the system-area mapping, but targets the component mapping
        /// view.
        /// </summary>
        public void NavigateMapComponentToCatalogue(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("ProcurementMaintenance", "MapComponentToCatalogueView", navigationContext, parameter);
        }
        /// <summary>
        /// Bundles the catalogue and duration ids with two grid collections and an
        /// Action&lt;dynamic&gt; callback. Because the argument is dynamic, member access inside
        /// the caller's callback is bound only at run time, so a mismatch fails when the dialog
        /// invokes it, not at compile time.
        /// </summary>
        public void NavigateCatalogueDeletedItems(INavigationContext navigationContext, string catalogueId, string durationId, object removedItemsFromGrid, object gridItems, Action<dynamic> action)
        {
            var parameters = new Dictionary<string, object>();
            parameters.Add("CatalogueId", catalogueId);
            parameters.Add("DurationId", durationId);
            parameters.Add("DeletedItems", removedItemsFromGrid);
            parameters.Add("GridItems", gridItems);
            // Unlike most dialogs here, whose callbacks take no arguments, this callback receives
            // one value back from the dialog.
            parameters.Add("Action", action);
            NavigationService.NavigateDialog("ProcurementMaintenance", "ShowCatalogueDeletedItemsViewModel", navigationContext, parameters);
        }

        /// <summary>
        /// The parameter object goes straight to the dialog, with no dictionary built here.
        /// </summary>
        public void NavigateToEditAttachmentCatalogueItem(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("ProcurementMaintenance", "EditAttachmentCatalogueItemView", navigationContext, parameter);
        }

        /// <summary>
        /// If CgsId is null the dictionary still gets a SectionId entry whose value is null,
        /// because Dictionary accepts null values. The dialog sees the key present with null, not
        /// missing.
        /// </summary>
        public void NavigateToAddEditSectionView(INavigationContext navigationContext, string catId, string CgsId, string sectionDescription)
        {
            var parameters = new Dictionary<string, object>();
            parameters.Add("CatalogueId", catId);
            parameters.Add("SectionId", CgsId);
            parameters.Add("SectionDescription", sectionDescription);
            NavigationService.NavigateDialog("ProcurementMaintenance", "AddEditSectionView", navigationContext, parameters);
        }


        /// <summary>
        /// Here SectionId holds the whole CatalogItemSectionDetail object rather than an id string,
        /// so the subsection dialog must cast that entry to the section type.
        /// </summary>
        public void NavigateToAddEditSubSectionView(INavigationContext navigationContext, string catId, CatalogItemSectionDetail section, bool isEditMode)
        {
            var parameters = new Dictionary<string, object>();
            parameters.Add("CatalogueId", catId);
            parameters.Add("SectionId", section);
            parameters.Add("IsEditMode", isEditMode);
            // The bool IsEditMode is boxed into the object-valued dictionary and must be unboxed
            // as bool when read.
            NavigationService.NavigateDialog("ProcurementMaintenance", "AddEditSubSectionView", navigationContext, parameters);

        }
        /// <summary>
        /// The selected subsection, a string, is stored under SubSectionId next to the catalogue
        /// id.
        /// </summary>
        public void NavigateToMapCatalogueItemsView(INavigationContext navigationContext, string catId, string selectedSubSection)
        {
            var parameters = new Dictionary<string, object>();
            parameters.Add("CatalogueId", catId);
            parameters.Add("SubSectionId", selectedSubSection);
            NavigationService.NavigateDialog("ProcurementMaintenance", "MapCatalogueItemsView", navigationContext, parameters);
        }
        /// <summary>
        /// The catalogue item list is stored as an untyped object under CatalogItemList, so the
        /// sections dialog decides how to cast it.
        /// </summary>
        public void NavigateToManageSectionsView(INavigationContext navigationContext, string catId, object CatalogItemList)
        {
            var parameters = new Dictionary<string, object>();
            parameters.Add("CatalogueId", catId);
            parameters.Add("CatalogItemList", CatalogItemList);
            NavigationService.NavigateDialog("ProcurementMaintenance", "ManageSectionsView", navigationContext, parameters);
        }

        /// <summary>
        /// These three keys are reused by NavigateToAddEditEntitySectionSubSectionView, which opens
        /// a different view.
        /// </summary>
        public void NavigateToAddEditSectionSubSectionView(INavigationContext navigationContext, string subSectionName, bool isSection, object CatalogSections)
        {
            var parameters = new Dictionary<string, object>();
            parameters.Add("SubSectionName", subSectionName);
            parameters.Add("IsSection", isSection);
            parameters.Add("CatalogSections", CatalogSections);
            NavigationService.NavigateDialog("ProcurementMaintenance", "AddEditSectionSubSectionView", navigationContext, parameters);
        }

        /// <summary>
        /// Passes the catalogue id string itself as the parameter, with no dictionary around it.
        /// </summary>
        public void NavigateToCatalogueItemDetailView(INavigationContext navigationContext, string CatalogueId)
        {

            NavigationService.NavigateDialog("ProcurementMaintenance", "CatalogueItemDetailView", navigationContext, CatalogueId);
        }

        /// <summary>
        /// The caller's Dictionary&lt;string, dynamic&gt; is handed over as is. This method adds no
        /// keys to it.
        /// </summary>
        public void NavigateHSEQComplianceAddEditView(INavigationContext navigationContext, Dictionary<string, dynamic> parameter)
        {
            NavigationService.NavigateDialog("ProcurementMaintenance", "HSEQComplianceAddEditNavigationView", navigationContext, parameter);
        }
        /// <summary>
        /// Same pass-through as the HSEQ compliance dialog, aimed at the procurement compliance
        /// view.
        /// </summary>
        public void NavigateProcurementComplianceAddEditView(INavigationContext navigationContext, Dictionary<string, dynamic> parameter)
        {
            NavigationService.NavigateDialog("ProcurementMaintenance", "ProcurementComplianceAddEditNavigationView", navigationContext, parameter);
        }
        /// <summary>
        /// The AccountingCompanyType value is boxed under CompanyType, so reading it back needs an
        /// unboxing cast to that enum type. A plain string or int lookup would not give the enum.
        /// </summary>
        public void NavigateAddEditPOTextView(INavigationContext navigationContext, string PotId, bool IsCopyView, AccountingCompanyType companyType)
        {
            var parameters = new Dictionary<string, object>();
            parameters.Add("PotId", PotId);
            parameters.Add("IsCopyView", IsCopyView);
            parameters.Add("CompanyType", companyType);
            NavigationService.NavigateDialog("ProcurementMaintenance", "AddEditPOTextView", navigationContext, parameters);
        }

        /// <summary>
        /// CoyId is stored under the longer key CompanyId and VesselId under VesselId.
        /// </summary>
        public void NavigateAddEditInvoiceAddressView(INavigationContext navigationContext, string CoyId, string VesselId)
        {
            var parameters = new Dictionary<string, object>();
            parameters.Add("CompanyId", CoyId);
            parameters.Add("VesselId", VesselId);
            NavigationService.NavigateDialog("ProcurementMaintenance", "AddEditInvoiceAddressNavigationView", navigationContext, parameters);
        }
        /// <summary>
        /// The save callback is stored under ActionDetail rather than the Action key most dialogs
        /// here use, so the discounts dialog must look up ActionDetail.
        /// </summary>
        public void NavigateToManageDiscountsDialogView(INavigationContext navigationContext, string companyId, Action onSave)
        {
            var parameters = new Dictionary<string, object>();
            parameters.Add("CompanyId", companyId);
            parameters.Add("ActionDetail", onSave);
            NavigationService.NavigateDialog("ProcurementMaintenance", "ManageDiscountsDialogView", navigationContext, parameters);
        }
        /// <summary>
        /// This callback is Action&lt;dynamic, dynamic&gt;, so the dialog can pass back two values
        /// of any type. fromAdd is stored under IsAdd.
        /// </summary>
        public void NavigateToAddEditManageDiscountsDialogView(INavigationContext navigationContext, object discountDetail, Action<dynamic, dynamic> onSave, bool fromAdd)
        {
            var parameters = new Dictionary<string, object>();
            parameters.Add("DiscountDetail", discountDetail);
            parameters.Add("IsAdd", fromAdd);
            parameters.Add("ActionDetail", onSave);
            NavigationService.NavigateDialog("ProcurementMaintenance", "AddEditManageDiscountsDialogView", navigationContext, parameters);
        }
        /// <summary>
        /// The parameter object reaches the view-only discounts dialog unchanged.
        /// </summary>
        public void NavigateToViewManageDiscountsDialogView(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("ProcurementMaintenance", "ViewManageDiscountsDialogView", navigationContext, parameter);
        }

        /// <summary>
        /// Forwards ParameterOverrides to the existing-service add/edit view without reading them.
        /// </summary>
        public void CompanyMaintainerNavigateExistingServiceView(INavigationContext navigationContext, ParameterOverrides parameters)
        {
            NavigationService.NavigateDialog("ProcurementMaintenance", "CompanyMaintainerExistingAddEditServiceView", navigationContext, parameters);
        }
        /// <summary>
        /// Adds the refresh callback into the caller's own dictionary, so that dictionary keeps the
        /// RefreshList entry after this call returns.
        /// </summary>
        public void CancelServiceDialogView(INavigationContext navigationContext, Dictionary<string, object> parameter, Action refreshServiceList)
        {
            // When parameter is null the callback is dropped and null is forwarded, so the dialog
            // gets no RefreshList. If the dictionary already holds RefreshList, Add throws
            // ArgumentException before any navigation happens.
            if (parameter != null)
            {
                parameter.Add("RefreshList", refreshServiceList);
            }
            NavigationService.NavigateDialog("ProcurementMaintenance", "CancelServiceDialogView", navigationContext, parameter);
        }
        /// <summary>
        /// Follows the same steps as the cancel dialog with a different target. Passing one
        /// dictionary to both methods would throw on the second Add, because RefreshList is already
        /// present by then.
        /// </summary>
        public void CloseServiceDialogView(INavigationContext navigationContext, Dictionary<string, object> parameter, Action refreshServiceList)
        {
            if (parameter != null)
            {
                parameter.Add("RefreshList", refreshServiceList);
            }
            NavigationService.NavigateDialog("ProcurementMaintenance", "CloseServiceDialogView", navigationContext, parameter);
        }
        /// <summary>
        /// The caller's dictionary goes to the vessel-to-provider mapping view unchanged.
        /// </summary>
        public void NavigateMapVesselToProvider(INavigationContext navigationContext, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog("ProcurementMaintenance", "MapVesselToProviderView", navigationContext, parameter);
        }


        // Entity purchasing
        /// <summary>
        /// Add/Edit Entity Catalogue
        /// </summary>
        /// <param name="context"></param>
        /// <param name="catalogueId"></param>
        public void NavigateAddEditEntityCatalogueView(INavigationContext context, string catalogueId)
        {
            // Works like the single-id catalogue overload: one CatalogueId entry sent through
            // NavigateExisting, but for the entity catalogue view.
            var parameters = new Dictionary<string, object>();
            parameters.Add("CatalogueId", catalogueId);
            NavigationService.NavigateExisting("ProcurementMaintenance", "AddEditEntityCatalogueView", parameters);
        }

        /// <summary>
        /// Uses the same two keys as NavigateToManageSectionsView but opens the entity sections
        /// dialog.
        /// </summary>
        public void NavigateToManagEntitySectionsView(INavigationContext navigationContext, string catId, object CatalogItemList)
        {
            var parameters = new Dictionary<string, object>();
            parameters.Add("CatalogueId", catId);
            parameters.Add("CatalogItemList", CatalogItemList);
            NavigationService.NavigateDialog("ProcurementMaintenance", "ManageEntitySectionsDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// Uses the same three keys as the standard section/subsection dialog, aimed at the entity
        /// variant.
        /// </summary>
        public void NavigateToAddEditEntitySectionSubSectionView(INavigationContext navigationContext, string subSectionName, bool isSection, object CatalogSections)
        {
            var parameters = new Dictionary<string, object>();
            parameters.Add("SubSectionName", subSectionName);
            parameters.Add("IsSection", isSection);
            parameters.Add("CatalogSections", CatalogSections);
            NavigationService.NavigateDialog("ProcurementMaintenance", "AddEditEntitySectionSubSectionView", navigationContext, parameters);

        }

        /// <summary>
        /// Sends only the callback and catalogue id. The standard supplier-mapping dialog also
        /// carries a deletion callback and a catalogue type.
        /// </summary>
        public void NavigateEntityAttachSupplierToCatalogue(INavigationContext navigationContext, string catalogueId, Action refreshAction)
        {
            var parameters = new Dictionary<string, object> { { "Action", refreshAction }, { "CatalogueId", catalogueId } };
            NavigationService.NavigateDialog("ProcurementMaintenance", "EntityAttachSupplierToCatalogueView", navigationContext, parameters);
        }

        /// <summary>
        /// echId is stored under the general key CatalogueId and ecsId under SectionId, so the
        /// entity section dialog uses the same key names as the standard one.
        /// </summary>
        public void NavigateToAddEditEntitySectionView(INavigationContext navigationContext, string echId, string ecsId, string sectionDescription)
        {
            var parameters = new Dictionary<string, object>();
            parameters.Add("CatalogueId", echId);
            parameters.Add("SectionId", ecsId);
            parameters.Add("SectionDescription", sectionDescription);
            NavigationService.NavigateDialog("ProcurementMaintenance", "AddEditEntitySectionView", navigationContext, parameters);
        }

        /// <summary>
        /// As in the standard subsection dialog, SectionId holds an EntityCatalogItemSectionDetail
        /// object, not an id string.
        /// </summary>
        public void NavigateToAddEditEntitySubSectionView(INavigationContext navigationContext, string echId, EntityCatalogItemSectionDetail section, bool isEditMode)
        {
            var parameters = new Dictionary<string, object>();
            parameters.Add("CatalogueId", echId);
            parameters.Add("SectionId", section);
            parameters.Add("IsEditMode", isEditMode);
            NavigationService.NavigateDialog("ProcurementMaintenance", "AddEditEntitySubSectionView", navigationContext, parameters);
        }

        /// <summary>
        /// The entity counterpart of NavigateToMapCatalogueItemsView, with the same CatalogueId and
        /// SubSectionId keys.
        /// </summary>
        public void NavigateToMapEntityCatalogueItemsView(INavigationContext navigationContext, string echId, string selectedSubSection)
        {
            var parameters = new Dictionary<string, object>();
            parameters.Add("CatalogueId", echId);
            parameters.Add("SubSectionId", selectedSubSection);
            NavigationService.NavigateDialog("ProcurementMaintenance", "MapEntityCatalogueItemsView", navigationContext, parameters);
        }

        /// <summary>
        /// Uses the same three keys as the standard price dialog, but sends no catalogue name,
        /// callback or catalogue type.
        /// </summary>
        public void NavigateEntAddViewSupItemsPriceDialogView(INavigationContext navigationContext, string catalogId, string supplierId, bool isAddPrice)
        {
            var parameters = new Dictionary<string, object>();
            parameters.Add("CatalogueSupplierId", supplierId);
            parameters.Add("CatalogueId", catalogId);
            parameters.Add("IsSupplerItemAddPrice", isAddPrice);
            NavigationService.NavigateDialog("ProcurementMaintenance", "EntAddViewSupItemsPriceDialogView", navigationContext, parameters);
        }
        /// <summary>
        /// The caller's dictionary is forwarded to the entity-to-catalogue mapping view.
        /// </summary>
        public void NavigateMapEntityToCatalogue(INavigationContext navigationContext, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog("ProcurementMaintenance", "MapEntityToCatalogueView", navigationContext, parameter);
        }

        /// <summary>
        /// Passes the catalogue id string directly, mirroring NavigateToCatalogueItemDetailView for
        /// the entity detail view.
        /// </summary>
        public void NavigateToEntityCatalogueItemDetailView(INavigationContext navigationContext, string CatalogueId)
        {

            NavigationService.NavigateDialog("ProcurementMaintenance", "EntityCatalogueItemDetailView", navigationContext, CatalogueId);
        }
        /// <summary>
        /// The parameter object is forwarded unchanged to the category mapping view.
        /// </summary>
        public void NavigateMapCategoryToCatalogue(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("ProcurementMaintenance", "MapCategoryToCatalogueView", navigationContext, parameter);
        }

        /// <summary>
        /// Opens the attachment viewer with the caller's dictionary and adds nothing to it.
        /// </summary>
        public void ViewAttachments(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("ProcurementMaintenance", "CompanyMaintainerViewAttachmentView", navigationContext, parameters);
        }

        /// <summary>
        /// Procurements maintenance company navigation nav item.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public void ProcurementMaintenanceCompanyNavigationNavItem(object parameter)
        {
            // Passes the parameter object through NavigateExisting. The next method sends the same
            // view name and parameter through NavigateNew instead.
            NavigationService.NavigateExisting("ProcurementMaintenance", "NavItemView", parameter);
        }

        public void ProcurementMaintenanceCompanyNavigationNewNavItem(object parameter)
        {
            // Same view and parameter as the method above, but opened with NavigateNew.
            NavigationService.NavigateNew("ProcurementMaintenance", "NavItemView", parameter);
        }


        /// <summary>
        /// The caller's dictionary goes unchanged to the office-to-supplier mapping view.
        /// </summary>
        public void NavigateMapOfficeToSupplier(INavigationContext navigationContext, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog("ProcurementMaintenance", "MapOfficeToSupplierView", navigationContext, parameter);
        }

        /// <summary>
        /// Forwards the parameter object to the inventory reason add/edit/copy dialog.
        /// </summary>
        public void NavigationToInventoryReasonAddEditCopy(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("ProcurementMaintenance", "InventoryReasonAddEditCopyView", navigationContext, parameter);
        }

        /// <summary>
        /// The parameter object reaches the supplier-details update dialog unchanged.
        /// </summary>
        public void NavigationToVesProcUpdateSupplierDetails(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("ProcurementMaintenance", "VesProcUpdateSupplierDialogView", navigationContext, parameter);
        }

        /// <summary>
        /// The argument order is parentId, isDefaultSpareSelected, isAddSupplier, while the
        /// dictionary lists IsAddSupplier first. Entries are looked up by key, so only the key
        /// names matter, but callers must still pass the two bools in argument order.
        /// </summary>
        public void NavigateVesProctSupplierViewModel(INavigationContext context, string parentId, bool isDefaultSpareSelected, bool isAddSupplier)
        {
            var parameters = new Dictionary<string, object> { { "ParentId", parentId }, { "IsAddSupplier", isAddSupplier }, { "IsDefaultSpareSelected", isDefaultSpareSelected } };
            NavigationService.NavigateDialog("ProcurementMaintenance", "VesProcAddEditSupplierView", context, parameters);
        }
        /// <summary>
        /// The audit-log request opens VesProcMaintenanceDialogView with the caller's dictionary
        /// unchanged.
        /// </summary>
        public void NavigateVesProcureAuditLogDialog(INavigationContext context, Dictionary<string, object> inputParameters)
        {
            NavigationService.NavigateDialog("ProcurementMaintenance", "VesProcMaintenanceDialogView", context, inputParameters);
        }
        /// <summary>
        /// Forwards the caller's dictionary to the warehouse automation add/edit view.
        /// </summary>
        public void NavigateAddWarehouseAutomationDialog(INavigationContext navigationContext, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog("ProcurementMaintenance", "AddEditWarehouseAutomationView", navigationContext, parameter);
        }

        /// <summary>
        /// The chase schedule dialog receives the caller's dictionary as is.
        /// </summary>
        public void NavigateChaseScheduleDialog(INavigationContext navigationContext, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog("ProcurementMaintenance", "ChaseScheduleNavigationView", navigationContext, parameter);
        }
        /// <summary>
        /// Procurement maintenance - Add default supplier viewmodel
        /// </summary>
        /// <param name="context"></param>
        /// <param name="parameters"></param>
        public void NavigateAddDefaultSupplierViewModel(INavigationContext context, Dictionary<string, dynamic> parameters)
        {
            // The caller's dynamic-valued dictionary is forwarded to AddDefaultSupplierView
            // without any changes.
            NavigationService.NavigateDialog("ProcurementMaintenance", "AddDefaultSupplierView", context, parameters);
        }

        /// <summary>
        /// Parallel to NavigationToInventoryReasonAddEditCopy, but opens the stock reason view.
        /// </summary>
        public void NavigationToStockInventoryReasonAddEditCopy(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("ProcurementMaintenance", "InventoryStockReasonAddEditView", navigationContext, parameter);
        }

        /// <summary>
        /// Takes no context or parameters and returns to the inventory reason main view through
        /// NavigateExisting.
        /// </summary>
        public void NavigateToInventoryManager()
        {
            NavigationService.NavigateExisting("ProcurementMaintenance", "InventoryReasonMainView");
        }

        #region Marketplace Supplier
        /// <summary>
        /// The parameter object is forwarded unchanged to the marketplace supplier dialog.
        /// </summary>
        public void NavigateToMarketplaceSupplierView(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("ProcurementMaintenance", "MarketplaceSupplierView", navigationContext, parameter);
        }
        /// <summary>
        /// Forwards the caller's dictionary to the provider add/edit view.
        /// </summary>
        public void NavigateAddEditProvider(INavigationContext navigationContext, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog("ProcurementMaintenance", "AddEditProviderView", navigationContext, parameter);
        }

        /// <summary>
        /// The provider log request opens IHMMaintainerAuditLogTabView, passing the caller's
        /// dictionary through.
        /// </summary>
        public void NavigateProviderViewLogs(INavigationContext navigationContext, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog("ProcurementMaintenance", "IHMMaintainerAuditLogTabView", navigationContext, parameter);
        }

        /// <summary>
        /// The caller's dictionary goes unchanged to the view listing the provider's mapped
        /// vessels.
        /// </summary>
        public void NavigateViewProviderMappedVessels(INavigationContext navigationContext, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog("ProcurementMaintenance", "ViewProviderMappedVesselsView", navigationContext, parameter);
        }
        #endregion
    }
}
