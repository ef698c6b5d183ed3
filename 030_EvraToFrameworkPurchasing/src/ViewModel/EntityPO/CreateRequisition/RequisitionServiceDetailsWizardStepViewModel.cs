/*
 * Drives the "Service Details" step of a requisition wizard, which is passed index 2. In this step
 * the user picks a supplier and services, builds the service lines, and collects documents. All
 * wizard state lives on SharedData, which the base class reaches from the requisition given to the
 * constructor. OnSelected aligns the service lookup with the accounting company and pre-fills
 * lines from pre-selected products. Picking a supplier loads its currencies, the add and delete
 * commands edit SharedData.ServiceLinesItems, and line changes recompute UnitCost. GoNext copies
 * EppId and the documents into SharedData before the base advances, and Cleanup undoes the event
 * and messenger hookups made in the constructor and OnSelected.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.SharedClasses;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.CreateRequisition
{
    /// <summary>
    /// Wizard step bound to CreateEntityRequisitionDetailViewModel; it starts hidden, and
    /// SharedData_PropertyChanged shows it when IsServicesSelected changes on the shared
    /// requisition.
    /// </summary>
    public class RequisitionServiceDetailsWizardStepViewModel : WizardStepViewModel<CreateEntityRequisitionDetailViewModel>
    {
        /// <summary>
        /// EpiId plus ComponentId keys of lines the user removed in DeleteService, so that
        /// OnSelected does not add the same pre-selected product back on a later visit. It is
        /// created lazily on the first delete, holds each key once, and is emptied and dropped in
        /// Cleanup.
        /// </summary>
        private List<EntityPartSearchResponse> _deletedMappedService;

        /// <summary>
        /// Service Lookup
        /// </summary>
        private EntityServiceControlLookupViewModel _serviceLookup;
        /// <summary>
        /// Created on the first OnSelected with the current accounting company id, and retargeted
        /// there when that id changes; its selection callback is ServiceLookup_SelectionChanged.
        /// Set only raises PropertyChanged when the reference actually changes.
        /// </summary>
        public EntityServiceControlLookupViewModel ServiceLookup
        {
            get { return _serviceLookup; }
            set { Set(() => ServiceLookup, ref _serviceLookup, value); }
        }

        /// <summary>
        /// Supplier lookup
        /// </summary>
        private CompanyLookupControlViewModel _companyLookup;
        /// <summary>
        /// Built in the constructor, limited to supplier companies, showing currency but not
        /// credit; selections are routed to CompanyLookup_SelectedItemChanged.
        /// </summary>
        public CompanyLookupControlViewModel CompanyLookup
        {
            get { return _companyLookup; }
            set { Set(() => CompanyLookup, ref _companyLookup, value); }
        }

        /// <summary>
        /// Documents
        /// </summary>
        private EntityServiceReqDocumentCollection _items;
        /// <summary>
        /// Document rows for the requisition, filled by the messenger handlers DocumentAdded and
        /// UpdateDocument and turned into SharedData.Attachments in GoNext.
        /// </summary>
        public EntityServiceReqDocumentCollection Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }


        private SpecialisedObservableCollection<CmpCurrDetail> _currencyList;
        /// <summary>
        /// Replaced as a whole each time supplier currencies are loaded; the previous instance is
        /// cleaned up through CleanupCurrencyList before a new one is assigned.
        /// </summary>
        public SpecialisedObservableCollection<CmpCurrDetail> CurrencyList
        {
            get { return _currencyList; }
            set { Set(() => CurrencyList, ref _currencyList, value); }
        }


        #region commands

        private RelayCommand _addNewServiceCommand;
        public RelayCommand AddNewServiceCommand
        {
            // Commands are built on first read; Cleanup nulls the backing fields, so a later read
            // would build fresh instances. This one has no CanExecute and is always enabled, and
            // AddNewService silently does nothing while no accounting company is set.
            get { return _addNewServiceCommand ?? (_addNewServiceCommand = new RelayCommand(AddNewService)); }
        }

        private RelayCommand _addServiceCommand;
        public RelayCommand AddServiceCommand
        {
            // Enabled only while the service lookup has a selected item with an entity;
            // RaiseCommandChanged makes the view re-query this.
            get { return _addServiceCommand ?? (_addServiceCommand = new RelayCommand(AddService, CanAddService)); }
        }

        private RelayCommand _deleteServiceCommand;
        public RelayCommand DeleteServiceCommand
        {
            // Enabled only while a service line is selected in SharedData.ServiceLinesItems.
            get { return _deleteServiceCommand ?? (_deleteServiceCommand = new RelayCommand(DeleteService, CanDeleteService)); }
        }

        #endregion

        #region EventHandler

        /// <summary>
        /// A selection counts as valid only with a non-empty CompanyId. A valid one stores the
        /// supplier on SharedData and starts the currency load; anything else, including clearing
        /// the lookup, resets every supplier-dependent field.
        /// </summary>
        private void CompanyLookup_SelectedItemChanged(BaseScrollItem<CompanySearchResponse> selectedItem)
        {
            if(selectedItem != null && selectedItem.Entity != null && !string.IsNullOrEmpty(selectedItem.Entity.CompanyId))
            {
                if(SharedData != null)
                {
                    SharedData.SupplierCompanyId = selectedItem.Entity.CompanyId;
                    SharedData.SelectedSupplier = selectedItem.Entity;
                }
                // The task is kept in a local and not awaited, so the handler returns at once
                // while the currency request runs in the background.
                Task loadTask = LoadSelectedSupplierCurrency(selectedItem.Entity.CompanyId);
            }
            else
            {
                if(SharedData != null)
                {
                    SharedData.SupplierCompanyId = null;
                    SharedData.SupplierCurrency = null;
                    SharedData.SelectedSupplier = null;
                    SharedData.SupplierReferenceNumber = null;
                    SharedData.UnitCost = null;
                    // ToList takes a snapshot before every line's UnitPrice is set to 0, matching
                    // the UnitCost cleared just above.
                    SharedData.ServiceLinesItems.ToList().ForEach(x => x.UnitPrice = 0);
                }
                CleanupCurrencyList();
            }
        }

        /// <summary>
        /// Reacts to two properties only. The IsOrderTypeChanged branch does not look at the new
        /// value, so any change notification for that property resets both lookups, cost, supplier
        /// reference, attachments and documents.
        /// </summary>
        private void SharedData_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            if(eventArgs != null)
            {
                // GetPropertyName turns the lambda into the property name string, so a rename of
                // the property keeps this comparison in step.
                if(eventArgs.PropertyName == ObservableObject.GetPropertyName(() => SharedData.IsServicesSelected))
                {
                    IsVisible = SharedData.IsServicesSelected;
                }

                if(eventArgs.PropertyName == ObservableObject.GetPropertyName(() => SharedData.IsOrderTypeChanged))
                {
                    if(ServiceLookup != null)
                    {
                        ServiceLookup.SelectedItem = null;
                    }

                    if(CompanyLookup != null)
                    {
                        CompanyLookup.SelectedItem = null;
                    }

                    if(SharedData != null)
                    {
                        SharedData.UnitCost = null;
                        SharedData.SupplierReferenceNumber = null;

                        if(SharedData.Attachments != null && SharedData.Attachments.Any())
                        {
                            SharedData.Attachments.Clear();
                        }
                    }

                    if(Items != null && Items.Any())
                    {
                        // CleanupItems runs while the rows are still in the collection, before
                        // Clear drops them.
                        Items.CleanupItems();
                        Items.Clear();
                    }
                }
            }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Clears the current supplier currency and list first, so stale values never stay visible
        /// during the request. Like GetComponentDetails, it calls ReleaseCurrentCancelationToken
        /// then CreateCurrentCancelationToken before its request, so the two methods go through the
        /// same current-token calls.
        /// </summary>
        private async Task LoadSelectedSupplierCurrency(string companyId)
        {
            if(SharedData != null)
            {
                SharedData.SupplierCurrency = null;
            }
            CleanupCurrencyList();
            List<CmpCurrDetail> currencyList = null;
            if(!string.IsNullOrWhiteSpace(companyId))
            {
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();

                // The busy mark added here is removed in finally, so a failed or cancelled request
                // does not leave the step busy.
                AddIsBusy();
                try
                {
                    currencyList = await VMService.DataService.AccountsServiceCoreAPI.GetCurrencyListForSupplier(new List<string> { companyId }, cancelToken);
                }
                catch(OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }
            }
            // A cancelled request leaves currencyList null and yields an empty collection, so
            // CurrencyList is never left null after a load. An empty result from the service
            // likewise gives an empty collection through the first branch.
            if(currencyList != null)
            {
                CurrencyList = new SpecialisedObservableCollection<CmpCurrDetail>(currencyList);
            }
            else
            {
                CurrencyList = new SpecialisedObservableCollection<CmpCurrDetail>();
            }
            // The currency comes from the lookup's current selection, not from the companyId
            // argument. If the user picked another supplier while the request ran, the later
            // selection's currency is the one stored.
            if(SharedData != null && CompanyLookup != null && CompanyLookup.SelectedItem != null && CompanyLookup.SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(CompanyLookup.SelectedItem.Entity.Currency))
            {
                SharedData.SupplierCurrency = CompanyLookup.SelectedItem.Entity.Currency;
            }
        }

        /// <summary>
        /// Add new service
        /// </summary>
        private void AddNewService()
        {
            // Navigates to the add-service screen for the current accounting company; with no
            // SharedData or a blank company id nothing happens and no message is shown.
            if(SharedData != null && !string.IsNullOrWhiteSpace(SharedData.AccountingCompanyId))
            {
                VMService.ModuleNavigationService.Purchasing.NavigateAddNewEntityService(NavigationContext, SharedData.AccountingCompanyId);
            }
        }

        /// <summary>
        /// Re-queries the commands, stores the picked entity as SharedData.ServiceDetails, and
        /// starts a component lookup without awaiting it, so component fields fill in later. A null
        /// selection only clears ServiceDetails.
        /// </summary>
        private void ServiceLookup_SelectionChanged(EntityPartSearchResponseViewModel selectedItem)
        {
            if(selectedItem != null && selectedItem.Entity != null)
            {
                RaiseCommandChanged();
                SharedData.ServiceDetails = selectedItem.Entity;
                if(SharedData.ServiceDetails != null && !string.IsNullOrWhiteSpace(SharedData.ServiceDetails.ComponentId))
                {
                    var componentTask = GetComponentDetails(SharedData.ServiceDetails.ComponentId);
                }
            }
            else
            {
                SharedData.ServiceDetails = null;
            }
        }

        /// <summary>
        /// Reading AddServiceCommand and DeleteServiceCommand creates them if needed, so these null
        /// checks do not skip. The base RaiseCommandChanges runs last.
        /// </summary>
        private void RaiseCommandChanged()
        {
            if(AddServiceCommand != null)
            {
                AddServiceCommand.RaiseCanExecuteChanged();
            }

            if(DeleteServiceCommand != null)
            {
                DeleteServiceCommand.RaiseCanExecuteChanged();
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Fetches the component and copies its fields into SharedData.ServiceDetails.Component,
        /// creating that object if it is null. The data lands on whatever ServiceDetails holds when
        /// the response arrives. A cancelled or empty response changes nothing.
        /// </summary>
        private async Task GetComponentDetails(string componentId)
        {
            if(!string.IsNullOrWhiteSpace(componentId))
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                EntityComponentSearchResponse entityComponent = null;

                AddIsBusy();
                try
                {
                    entityComponent = await VMService.DataService.PurchasingDataserviceAPI.GetEntityComponentByComponentId(componentId, token);
                }
                catch(OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }

                // Field names differ between the two types: Position becomes ComponentPosition,
                // DesignType becomes Designer, Maker becomes MakerName and Model becomes Type.
                if(entityComponent != null)
                {
                    if(SharedData != null && SharedData.ServiceDetails != null)
                    {
                        if(SharedData.ServiceDetails.Component == null)
                        {
                            SharedData.ServiceDetails.Component = new EntityOrderLineEquipmentDetail();
                        }
                        SharedData.ServiceDetails.Component.ComponentName = entityComponent.ComponentName;
                        SharedData.ServiceDetails.Component.ComponentNotes = entityComponent.ComponentNotes;
                        SharedData.ServiceDetails.Component.ComponentPosition = entityComponent.Position;
                        SharedData.ServiceDetails.Component.ClassCode = entityComponent.ClassCode;
                        SharedData.ServiceDetails.Component.Designer = entityComponent.DesignType;
                        SharedData.ServiceDetails.Component.MakerId = entityComponent.MakerId;
                        SharedData.ServiceDetails.Component.MakerName = entityComponent.Maker;
                        SharedData.ServiceDetails.Component.SerialNumber = entityComponent.SerialNumber;
                        SharedData.ServiceDetails.Component.Type = entityComponent.Model;
                    }
                }
            }
        }

        private bool CanAddService()
        {
            // Reads ServiceLookup directly rather than SharedData.ServiceDetails, so the order of
            // steps in ServiceLookup_SelectionChanged does not change this result.
            return ServiceLookup.SelectedItem != null && ServiceLookup.SelectedItem.Entity != null;
        }

        private void AddService()
        {
            // A line is a duplicate when both EpiId and ComponentId match. For example, with a
            // line for EpiId 5 and component "C1" already present, selecting the same pair only
            // shows the alert and clears the lookup.
            if(SharedData.ServiceLinesItems != null && SharedData.ServiceLinesItems.Any(x => x.EpiId == SharedData.ServiceDetails.EpiId && x.ComponentId == SharedData.ServiceDetails.ComponentId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Service is already added.");
                // The item's Entity is cleared before the selection itself, then the commands are
                // re-queried so Add becomes disabled.
                ServiceLookup.SelectedItem.Entity = null;
                ServiceLookup.SelectedItem = null;
                RaiseCommandChanged();
            }
            else
            {
                // Builds a new line from ServiceDetails with UnitPrice 0 and a new Component
                // object holding copied values, so the line and ServiceDetails never share a
                // Component instance.
                if(SharedData != null && SharedData.ServiceDetails != null && SharedData.ServiceLinesItems != null)
                {
                    SharedData.ServiceLinesItems.Add(new EntityPartSearchResponseViewModel(new EntityPartSearchResponse
                    {
                        EpiId = SharedData.ServiceDetails.EpiId,
                        PartName = SharedData.ServiceDetails.PartName,
                        MakersReference = SharedData.ServiceDetails.MakersReference,
                        DrawingPosition = SharedData.ServiceDetails.DrawingPosition,
                        UnitOfMeasurement = SharedData.ServiceDetails.UnitOfMeasurement,
                        Comment = SharedData.ServiceDetails.Comment,
                        ComponentId = SharedData.ServiceDetails.ComponentId,
                        IsCritical = SharedData.ServiceDetails.IsCritical,
                        UnitPrice = 0,
                        Component = SharedData.ServiceDetails.Component == null ? null : new EntityOrderLineEquipmentDetail
                        {
                            EppId = SharedData.ServiceDetails.Component.EppId,
                            ComponentName = SharedData.ServiceDetails.Component.ComponentName,
                            MakerName = SharedData.ServiceDetails.Component.MakerName,
                            Type = SharedData.ServiceDetails.Component.Type,
                            Designer = SharedData.ServiceDetails.Component.Designer,
                            ComponentNotes = SharedData.ServiceDetails.Component.ComponentNotes,
                            IsCritical = SharedData.ServiceDetails.Component.IsCritical,
                            MakerId = SharedData.ServiceDetails.Component.MakerId,
                            SerialNumber = SharedData.ServiceDetails.Component.SerialNumber,
                            WarrentyEndDate = SharedData.ServiceDetails.Component.WarrentyEndDate,
                            ClassCode = SharedData.ServiceDetails.Component.ClassCode,
                            ComponentPosition = SharedData.ServiceDetails.Component.ComponentPosition
                        }
                    }, NavigationContext));

                    // After a successful add the lookup is cleared the same way as in the
                    // duplicate case, ready for the next pick.
                    ServiceLookup.SelectedItem.Entity = null;
                    ServiceLookup.SelectedItem = null;
                    RaiseCommandChanged();
                }
            }
        }


        /// <summary>
        /// Used by OnSelected for each pre-selected product. It makes sure the line collection
        /// exists and has its handlers attached before adding.
        /// </summary>
        private void AddPrepolulateService()
        {
            if(SharedData != null && SharedData.ServiceLinesItems == null)
            {
                SharedData.ServiceLinesItems = new ServiceLineCollectionViewModel(NavigationContext, onUnitCostItemChanged);
                SharedData.ServiceLinesItems.OnSelectedItemsChanged += RaiseCommandChanged;
                SharedData.ServiceLinesItems.CollectionChanged += OrderLines_CollectionChanged;
            }

            // Adds only when the step validates and no line with the same EpiId plus ComponentId
            // exists. A repeated visit therefore does not duplicate pre-filled lines. Unlike
            // AddService, UnitPrice is not set here and the lookup selection is left alone.
            if(Validate())
            {
                if(SharedData != null && SharedData.ServiceDetails != null && SharedData.ServiceLinesItems != null && !SharedData.ServiceLinesItems.Any(x => x.EpiId == SharedData.ServiceDetails.EpiId && x.ComponentId == SharedData.ServiceDetails.ComponentId))
                {
                    SharedData.ServiceLinesItems.Add(new EntityPartSearchResponseViewModel(new EntityPartSearchResponse
                    {
                        EpiId = SharedData.ServiceDetails.EpiId,
                        PartName = SharedData.ServiceDetails.PartName,
                        MakersReference = SharedData.ServiceDetails.MakersReference,
                        DrawingPosition = SharedData.ServiceDetails.DrawingPosition,
                        UnitOfMeasurement = SharedData.ServiceDetails.UnitOfMeasurement,
                        Comment = SharedData.ServiceDetails.Comment,
                        ComponentId = SharedData.ServiceDetails.ComponentId,
                        IsCritical = SharedData.ServiceDetails.IsCritical,
                        Component = SharedData.ServiceDetails.Component == null ? null : new EntityOrderLineEquipmentDetail
                        {
                            EppId = SharedData.ServiceDetails.Component.EppId,
                            ComponentName = SharedData.ServiceDetails.Component.ComponentName,
                            MakerName = SharedData.ServiceDetails.Component.MakerName,
                            Type = SharedData.ServiceDetails.Component.Type,
                            Designer = SharedData.ServiceDetails.Component.Designer,
                            ComponentNotes = SharedData.ServiceDetails.Component.ComponentNotes,
                            IsCritical = SharedData.ServiceDetails.Component.IsCritical,
                            MakerId = SharedData.ServiceDetails.Component.MakerId,
                            SerialNumber = SharedData.ServiceDetails.Component.SerialNumber,
                            WarrentyEndDate = SharedData.ServiceDetails.Component.WarrentyEndDate,
                            ClassCode = SharedData.ServiceDetails.Component.ClassCode,
                            ComponentPosition = SharedData.ServiceDetails.Component.ComponentPosition
                        }
                    }, NavigationContext));

                    RaiseCommandChanged();
                }
            }
        }
        private bool CanDeleteService()
        {
            // True only while a line is selected; DeleteService checks the same conditions before
            // it acts.
            return SharedData.ServiceLinesItems != null && SharedData.ServiceLinesItems.SelectedItem != null;
        }

        private void DeleteService()
        {
            if(SharedData != null && SharedData.ServiceLinesItems != null && SharedData.ServiceLinesItems.SelectedItem != null)
            {
                // The key is recorded before the line is removed, and only once per EpiId plus
                // ComponentId pair.
                if(_deletedMappedService == null)
                {
                    _deletedMappedService = new List<EntityPartSearchResponse>();
                }
                if(!_deletedMappedService.Any(x => x.EpiId == SharedData.ServiceLinesItems.SelectedItem.EpiId && x.ComponentId == SharedData.ServiceLinesItems.SelectedItem.ComponentId))
                {
                    EntityPartSearchResponse mapperLine = new EntityPartSearchResponse();
                    mapperLine.EpiId = SharedData.ServiceLinesItems.SelectedItem.EpiId;
                    mapperLine.ComponentId = SharedData.ServiceLinesItems.SelectedItem.ComponentId;

                    _deletedMappedService.Add(mapperLine);
                }
                // Removing the line raises CollectionChanged, so OrderLines_CollectionChanged
                // recomputes UnitCost when supplier details are mandatory.
                SharedData.ServiceLinesItems.Remove(SharedData.ServiceLinesItems.SelectedItem);
            }
            RaiseCommandChanged();
        }

        /// <summary>
        /// Recomputes UnitCost from all lines only while IsSupplierDetailMandatory is set;
        /// otherwise UnitCost keeps its value. Commands are re-queried either way, so CanGoNext and
        /// CanDeleteService follow the line count.
        /// </summary>
        private void OrderLines_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs eventArgument)
        {
            if(SharedData != null && SharedData.IsSupplierDetailMandatory)
            {
                // Sum over nullable prices skips nulls and returns 0 for no lines. For example,
                // prices 10, null and 5 give 15.
                SharedData.UnitCost = SharedData.ServiceLinesItems.Sum(x => x.UnitPrice);
            }
            RaiseCommandChanged();
        }

        /// <summary>
        /// Callback handed to ServiceLineCollectionViewModel. It runs whether or not supplier
        /// details are mandatory. The sum is taken before nulls are set to 0, which gives the same
        /// total because Sum already ignores nulls; afterwards no line is left with a null price.
        /// </summary>
        public void onUnitCostItemChanged()
        {
            SharedData.UnitCost = SharedData.ServiceLinesItems.Sum(x => x.UnitPrice);
            SharedData.ServiceLinesItems.Where(x => !x.UnitPrice.HasValue).ToList().ForEach(x => x.UnitPrice = 0);
        }

        /// <summary>
        /// Receives messages sent with the token ID + "AddDocument". Items is created on demand, so
        /// a message arriving after Items was dropped still has a collection to go into.
        /// </summary>
        private void DocumentAdded(EntityChangedMessage<EntityServiceTechnicalDocumentWrapper> selectedDocument)
        {
            if(Items == null)
            {
                Items = new EntityServiceReqDocumentCollection(NavigationContext, ID, null);
            }

            if(selectedDocument != null)
            {
                // A new TechnicalDocumentId is added as a row. A known one updates the currently
                // selected row instead, which need not be the row with that id, and nothing
                // happens if no row is selected.
                if(!Items.Any(x => x.TechnicalDocumentId == selectedDocument.Entity.TechnicalDocumentId))
                {
                    Items.Add(selectedDocument.Entity);
                }
                else if(Items.SelectedItem != null)
                {
                    // Title is written both on the wrapped Entity and on the row itself, because
                    // the row keeps its own copies of the displayed fields.
                    Items.SelectedItem.Entity.TechnicalDocumentId = selectedDocument.Entity.TechnicalDocumentId;
                    Items.SelectedItem.Entity.Title = selectedDocument.Entity.Title;

                    Items.SelectedItem.Title = selectedDocument.Entity.Title;
                    Items.SelectedItem.Description = selectedDocument.Entity.Description;
                    Items.SelectedItem.CategoryId = selectedDocument.Entity.CategoryId;
                    Items.SelectedItem.CategoryName = selectedDocument.Entity.CategoryName;
                }
            }
        }

        /// <summary>
        /// Update
        /// </summary>
        /// <param name="selectedDocument"></param>
        private void UpdateDocument(EntityChangedMessage<EntityServiceTechnicalDocumentWrapper> selectedDocument)
        {
            // Receives messages sent with the token ID + "UpdateDocument" and copies the
            // document's fields onto the selected row. It does nothing when no row is selected.
            if(Items != null && Items.SelectedItem != null && selectedDocument != null)
            {
                Items.SelectedItem.Entity.TechnicalDocumentId = selectedDocument.Entity.TechnicalDocumentId;
                Items.SelectedItem.Entity.Title = selectedDocument.Entity.Title;

                Items.SelectedItem.Title = selectedDocument.Entity.Title;
                Items.SelectedItem.Description = selectedDocument.Entity.Description;
                Items.SelectedItem.CategoryId = selectedDocument.Entity.CategoryId;
                Items.SelectedItem.CategoryName = selectedDocument.Entity.CategoryName;
            }
        }

        private void OnSelectedItemChanged(EntityPartSearchResponseViewModel obj)
        {
            // Only re-queries the command states; Cleanup detaches it from
            // ServiceLinesItems.OnSelectedItemChanged.
            RaiseCommandChanged();
        }
        #endregion



        #region Construction


        /// <summary>
        /// Hands the title, the outer command-refresh action, the requisition and the step index 2
        /// to the base class. Cleanup must undo the SharedData handler and both messenger
        /// registrations made here.
        /// </summary>
        public RequisitionServiceDetailsWizardStepViewModel(INavigationContext navigationContext, Action raiseCommandChangesAction, CreateEntityRequisitionDetailViewModel requisition)
            : base(navigationContext, "Service Details", raiseCommandChangesAction, requisition, 2)
        {
            IsVisible = false;

            if(SharedData != null)
            {
                SharedData.PropertyChanged += SharedData_PropertyChanged;
            }

            Items = new EntityServiceReqDocumentCollection(NavigationContext, ID, null);

            CompanyLookup = new CompanyLookupControlViewModel(NavigationContext, new CompanyLookupParameters
            {
                CompanyTypes = new List<CompanyTypeEnum> { CompanyTypeEnum.Supplier },
                ShowCurrency = true,
                ShowCredit = false
            }, CompanyLookup_SelectedItemChanged);

            // The ID suffix on each token limits delivery to messages addressed to this step's
            // instance, so other open wizards do not receive them.
            Messenger.Default.Register<EntityChangedMessage<EntityServiceTechnicalDocumentWrapper>>(this, ID + "AddDocument", DocumentAdded);
            Messenger.Default.Register<EntityChangedMessage<EntityServiceTechnicalDocumentWrapper>>(this, ID + "UpdateDocument", UpdateDocument);
        }

        /// <summary>
        /// Parameterless constructor for design time. It builds a design navigation context and an
        /// empty requisition, and wires no lookups, handlers or messages.
        /// </summary>
        public RequisitionServiceDetailsWizardStepViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "Service Details", null, new CreateEntityRequisitionDetailViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()), 2)
        { }


        /// <summary>
        /// Runs each time the step is shown. Because it is async void and awaits per product, the
        /// caller regains control at the first await, and base.OnSelected runs only after all
        /// pre-filling is done.
        /// </summary>
        protected async override void OnSelected()
        {
            if(SharedData != null)
            {
                if(ServiceLookup != null)
                {
                    // For example, the lookup was built for company "A" and the user comes back
                    // after switching to "B": existing order lines are cleared, the selection is
                    // dropped, and the lookup is pointed at "B".
                    if(ServiceLookup.AccountingCompanyId != SharedData.AccountingCompanyId)
                    {
                        if(SharedData.Entity.OrderLines != null && SharedData.Entity.OrderLines.Any())
                        {
                            SharedData.Entity.OrderLines.Clear();
                        }
                        ServiceLookup.SelectedItem = null;
                        ServiceLookup.AccountingCompanyId = SharedData.AccountingCompanyId;
                    }
                }
                else
                {
                    ServiceLookup = new EntityServiceControlLookupViewModel(NavigationContext, SharedData.AccountingCompanyId, ServiceLookup_SelectionChanged);
                }

                // For a service order type, each pre-selected product becomes ServiceDetails. Its
                // component data is awaited, and then AddPrepolulateService adds it as a line
                // unless a line with the same key already exists.
                if(SharedData.IsServiceOrderType)
                {
                    if(SharedData.SelectedProducts != null)
                    {
                        foreach(var item in SharedData.SelectedProducts)
                        {
                            // A pre-selected product is skipped only if the user deleted it
                            // earlier in this wizard. The deleted list matches on EpiId plus
                            // ComponentId, so the category product id is compared against the
                            // stored ComponentId here.
                            if(_deletedMappedService == null || (_deletedMappedService != null && !_deletedMappedService.Any(x => x.EpiId == item.EpiId && x.ComponentId == SharedData.SelectedCategory.ProductId)))
                            {
                                // The line's ComponentId and Component.EppId both come from the
                                // selected category's ProductId, so every product in this loop
                                // shares one component.
                                EntityPartSearchResponseViewModel serviceData = new EntityPartSearchResponseViewModel(new EntityPartSearchResponse
                                {
                                    EpiId = item.EpiId,
                                    PartName = item.ProductName,
                                    UnitOfMeasurement = item.MeasurementUnit,
                                    ComponentId = SharedData.SelectedCategory.ProductId,
                                    Component = new EntityOrderLineEquipmentDetail
                                    {
                                        EppId = SharedData.SelectedCategory.ProductId,
                                        ComponentName = SharedData.SelectedCategory.ProductName,
                                        MakerName = SharedData.SelectedCategory.MakerName,
                                    }
                                }, NavigationContext);
                                if(serviceData != null)
                                {
                                    SharedData.ServiceDetails = serviceData.Entity;
                                    if(SharedData.ServiceDetails != null && !string.IsNullOrWhiteSpace(SharedData.ServiceDetails.ComponentId))
                                    {
                                        await GetComponentDetails(SharedData.ServiceDetails.ComponentId);
                                    }
                                }
                                else
                                {
                                    SharedData.ServiceDetails = null;
                                }
                                AddPrepolulateService();
                            }
                        }
                    }
                }
                // Both change flags are reset only after the step has applied the changes they
                // announced.
                SharedData.IsAccountingCompanyChanged = false;
                SharedData.IsOrderTypeChanged = false;

                // Creates and wires the line collection when no pre-filled product did so, for
                // example for a non-service order type or an empty product list. The handlers are
                // the same as in AddPrepolulateService.
                if(SharedData.ServiceLinesItems == null)
                {
                    SharedData.ServiceLinesItems = new ServiceLineCollectionViewModel(NavigationContext, onUnitCostItemChanged);
                    SharedData.ServiceLinesItems.OnSelectedItemsChanged += RaiseCommandChanged;
                    SharedData.ServiceLinesItems.CollectionChanged += OrderLines_CollectionChanged;
                }
            }

            base.OnSelected();
        }

        #endregion

        #region Public Methods

        public override bool Validate()
        {
            // Uses & rather than &&, so base.Validate runs even when SharedData is null or fails
            // its own check.
            return (SharedData != null && SharedData.Validate()) & base.Validate();
        }

        public override bool CanGoNext()
        {
            // Next is allowed only with at least one service line.
            return SharedData != null && SharedData.ServiceLinesItems != null && SharedData.ServiceLinesItems.Any();
        }

        public override void GoNext()
        {
            if(SharedData != null)
            {
                if(SharedData.ServiceLinesItems != null && SharedData.ServiceLinesItems.Any())
                {
                    // Takes the EppId of the first line's component. Lines built here and in
                    // OnSelected can have a null Component, in which case the EppId is null.
                    SharedData.EppId = SharedData.ServiceLinesItems.Select(x => x.Component != null ? x.Component.EppId : null).FirstOrDefault();
                }

                // Attachments are rebuilt from Items each time Next is pressed, so going back and
                // forward does not add the same documents twice.
                if(SharedData.Attachments == null)
                {
                    SharedData.Attachments = new List<EntityTechnicalDocument>();
                }
                if(SharedData.Attachments.Any())
                {
                    SharedData.Attachments.Clear();
                }

                if(Items != null && Items.Any())
                {
                    // Only the listed display and file fields are copied into each
                    // EntityTechnicalDocument.
                    SharedData.Attachments.AddRange(Items.Select(x => new EntityTechnicalDocument
                    {
                        FileName = x.FileName,
                        Title = x.Title,
                        CategoryId = x.CategoryId,
                        CategoryName = x.CategoryName,
                        Description = x.Description,
                        CreatedOn = x.CreatedOn,
                        CloudStatus = x.CloudStatus
                    }).ToList());
                }
            }
            // Runs after SharedData is filled in, so anything the base does on advancing already
            // sees the copied EppId and attachments.
            base.GoNext();
        }

        public override void Cleanup()
        {
            // Messenger registrations are removed first, so no document message reaches
            // DocumentAdded or UpdateDocument after Items is cleaned up below.
            Messenger.Default.Unregister<EntityChangedMessage<EntityServiceTechnicalDocumentWrapper>>(this, ID + "UpdateDocument", UpdateDocument);
            Messenger.Default.Unregister<EntityChangedMessage<EntityServiceTechnicalDocumentWrapper>>(this, ID + "AddDocument", DocumentAdded);

            // Backing fields are cleaned and nulled directly, so no PropertyChanged is raised for
            // the lookups during teardown.
            if(_serviceLookup != null)
            {
                _serviceLookup.Cleanup();
                _serviceLookup = null;
            }

            if(_companyLookup != null)
            {
                _companyLookup.Cleanup();
                _companyLookup = null;
            }

            if(SharedData != null)
            {
                // Detaches the handlers this step added to SharedData and its line collection,
                // since SharedData belongs to the requisition, which is passed in from outside.
                SharedData.PropertyChanged -= SharedData_PropertyChanged;
                if(SharedData.ServiceLinesItems != null)
                {
                    SharedData.ServiceLinesItems.OnSelectedItemChanged -= OnSelectedItemChanged;
                    SharedData.ServiceLinesItems.CollectionChanged -= OrderLines_CollectionChanged;
                }
            }

            if(_items != null)
            {
                _items.Cleanup();
                _items = null;
            }

            if(_deletedMappedService != null)
            {
                _deletedMappedService.Clear();
                _deletedMappedService = null;
            }

            // Nulling the command fields drops the references to these commands.
            _addNewServiceCommand = null;
            _addServiceCommand = null;
            _deleteServiceCommand = null;

            CleanupCurrencyList();

            base.Cleanup();
        }
        /// <summary>
        /// Writes the backing field directly, so clearing raises no PropertyChanged for
        /// CurrencyList. LoadSelectedSupplierCurrency later assigns the new list through the
        /// property, which does notify.
        /// </summary>
        private void CleanupCurrencyList()
        {
            if(_currencyList != null)
            {
                _currencyList.Cleanup();
                _currencyList = null;
            }
        }
        #endregion
    }
}
