/*
 * Drives the service-details step of a service requisition wizard. It lets the user pick a
 * service, fetches that service's component details, and ticks accessory-work options, keeping all
 * of it in SharedData. The constructor starts loading the accessory-work options and ticks those
 * whose bit values appear in the stored SharedData.AccessoryWork number. OnSelected builds the
 * service lookup, or resets it when the accounting company has changed. A selection in the lookup
 * copies the service into SharedData and starts a component lookup. GoNext writes the description,
 * component list and accessory-work number and items back into SharedData; Cleanup unhooks
 * handlers and cancels any pending component request.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Helpers;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.Model;
using EvraTo.Framework.Purchasing.ViewModel.Data;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.CreateServiceReq
{
    public class ServiceRequisitionServiceDetailsWizardStepViewModel : WizardStepViewModel<CreateEntityServiceRequisitionDetailViewModel>
    {
        #region Variables

        private EntityServiceControlLookupViewModel _serviceLookup;
        private string _serviceDescription;
        private SpecialisedObservableCollection<AccessoryWorkViewModel> _accessoryWorkList;
        /// <summary>
        /// Source for the latest component-details request only. GetComponentDetails replaces it
        /// each time and Cleanup cancels it. It is separate from the base-class token used by
        /// GetAccessoryWork, so one request never cancels the other.
        /// </summary>
        private CancellationTokenSource _componentDetailsCancelSource;

        private RelayCommand _addNewServiceCommand;

        #endregion

        #region Properties

        /// <summary>
        /// Show Selected Service in Lookup
        /// </summary>
        public EntityServiceControlLookupViewModel ServiceLookup
        {
            get { return _serviceLookup; }
            set { base.Set(() => ServiceLookup, ref _serviceLookup, value); }
        }

        /// <summary>
        /// Show Service Description in TextBox to User
        /// </summary>
        public string ServiceDescription
        {
            get { return _serviceDescription; }
            set { base.Set(() => ServiceDescription, ref _serviceDescription, value); }
        }

        /// <summary>
        /// Show SelectedAccessoryWorkLis
        /// </summary>
        public SpecialisedObservableCollection<AccessoryWorkViewModel> AccessoryWorkList
        {
            get { return _accessoryWorkList; }
            set { base.Set(() => AccessoryWorkList, ref _accessoryWorkList, value); }
        }

        /// <summary>
        /// Counts ticked items, or 0 while the list is null. It is computed on each read and does
        /// not raise its own change notice, so AccessoryWorkPropertyChanged raises it whenever an
        /// item changes.
        /// </summary>
        public int AccessoryWorkListSelectedCount => this.AccessoryWorkList?.Count(x => x.IsAccessoryWorkSelected) ?? 0;

        public RelayCommand AddNewServiceCommand
        {
            // Created lazily on first read; Cleanup nulls the field, so a later read would build a
            // new command.
            get { return _addNewServiceCommand ?? (_addNewServiceCommand = new RelayCommand(AddNewService)); }
        }

        #endregion
        
        #region Constructor

        public ServiceRequisitionServiceDetailsWizardStepViewModel(INavigationContext navigationContext, CreateEntityServiceRequisitionDetailViewModel requisition)
            : base(navigationContext, "Service Details", null, requisition)
        {
            // An empty list is assigned first, so bindings and the selected count have a
            // collection until the asynchronous load replaces it.
            this.AccessoryWorkList = new SpecialisedObservableCollection<AccessoryWorkViewModel>(navigationContext);
            // Not awaited: the constructor returns before the options arrive, and the list is
            // swapped in whenever the load completes.
            Task taskA = GetAccessoryWork();
        }

        /// <summary>
        /// Design-time constructor using the design context and a new requisition; it does not load
        /// accessory work.
        /// </summary>
        public ServiceRequisitionServiceDetailsWizardStepViewModel()
           : base(Common.Services.Default.NavigationContext.DesignContext(), "Service Details", null, new CreateEntityServiceRequisitionDetailViewModel(Common.Services.Default.NavigationContext.DesignContext()))
        { }

        #endregion

        #region Methods

        private void AddNewService()
        {
            // Navigation needs an accounting company id; without SharedData or a non-blank id the
            // command does nothing.
            if (this.SharedData != null && !string.IsNullOrWhiteSpace(this.SharedData.AccountingCompanyId))
            {
                this.VMService.ModuleNavigationService.Purchasing.NavigateAddNewEntityService(this.NavigationContext, SharedData.AccountingCompanyId);
            }
        }
        /// <summary>
        /// Callback handed to the lookup in OnSelected. A selection with an entity sets
        /// ServiceDetails and shows its Comment as the description; a null selection or entity
        /// clears both.
        /// </summary>
        private void ServiceLookup_SelectionChanged(EntityPartSearchResponseViewModel selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null)
            {
                SharedData.ServiceDetails = selectedItem.Entity;
                ServiceDescription = selectedItem.Entity.Comment;
                

                if (SharedData.ServiceDetails != null && !string.IsNullOrWhiteSpace(SharedData.ServiceDetails.ComponentId))
                {
                    // Not awaited; if the user picks another service first, the new call cancels
                    // this one.
                    Task taskA = GetComponentDetails(SharedData.ServiceDetails.ComponentId);
                }
            }
            else
            {
                SharedData.ServiceDetails = null;
                ServiceDescription = null;
            }
        }

        private async Task GetComponentDetails(string componentId)
        {
            if (!string.IsNullOrWhiteSpace(componentId))
            {
                // Cancelling the previous component request before starting a new one keeps only
                // the latest request active; a cancelled request leaves entityComponent null so
                // nothing is copied.
                _componentDetailsCancelSource?.Cancel();
                _componentDetailsCancelSource = new CancellationTokenSource();
                var cancelToken = _componentDetailsCancelSource.Token;
                EntityComponentSearchResponse entityComponent = null;
                // RemoveIsBusy sits in finally, so the busy count is balanced even when the
                // request is cancelled or throws.
                this.AddIsBusy();
                try
                {
                    entityComponent = await this.VMService.DataService.PurchasingDataserviceAPI.GetEntityComponentByComponentId(componentId, cancelToken);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    this.RemoveIsBusy();
                }
                // A cancelled request leaves this null and nothing is copied. The copy goes onto
                // whichever ServiceDetails is current when the result arrives. Some names differ
                // between source and target: Position goes to ComponentPosition, DesignType to
                // Designer, Maker to MakerName and Model to Type.
                if (entityComponent != null)
                {
                    // A service without component details gets a new detail object before its
                    // fields are filled.
                    if (SharedData.ServiceDetails.Component == null)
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

        /// <summary>
        /// Reacts to any property of any item, not only the selection flag, and just re-raises the
        /// selected count.
        /// </summary>
        private void AccessoryWorkPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            RaisePropertyChanged(() => AccessoryWorkListSelectedCount);
        }

        private async Task GetAccessoryWork()
        {
            List<TableAttribute> accessoryWorks = null;
            
            // This uses the current cancellation token; GetComponentDetails uses its own token.
            this.ReleaseCurrentCancelationToken();
            // Releasing first drops any earlier token, so only this load uses the current one.
            var cancelToken = this.CreateCurrentCancelationToken();
            this.AddIsBusy();
            try
            {
                accessoryWorks = await this.VMService.DataService.SSSharedAPI.GetTableAttributesByName("EntityAccessoryWork", cancelToken);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                this.RemoveIsBusy();
            }
            
            // A cancelled load leaves null and an empty result gives no items; both cases fall to
            // the empty list below.
            if (accessoryWorks != null && accessoryWorks.Any())
            {
                // Replaces the constructor's empty list. Change handlers are attached only to
                // these new items.
                this.AccessoryWorkList = new SpecialisedObservableCollection<AccessoryWorkViewModel>(this.NavigationContext, accessoryWorks.Select(x => new AccessoryWorkViewModel(x, this.NavigationContext, false)).ToList());


                // A missing stored value is treated as 0. An item is ticked when its BitValue is
                // in the returned list; for example, with values {1, 4}, the items whose BitValue
                // is 1 or 4 start ticked.
                List<long> values = StaticMethods.GetBinaryValuesFromActualValue(SharedData.AccessoryWork.HasValue ? SharedData.AccessoryWork.Value : 0);
                AccessoryWorkList?.ToList().ForEach(x =>
                {
                    // The handler is hooked before the tick is set, so the initial ticks also
                    // refresh AccessoryWorkListSelectedCount.
                    x.PropertyChanged += this.AccessoryWorkPropertyChanged;
                    x.IsAccessoryWorkSelected = values.Contains(x.BitValue);
                    x.SetStartMarkDirty();
                });
            }
            else
            { 
                this.AccessoryWorkList = new SpecialisedObservableCollection<AccessoryWorkViewModel>(this.NavigationContext);
            }
        }

        /// <summary>
        /// Runs when the step is shown. The first time, it creates the lookup for the shared
        /// accounting company. Later, if the company differs from the lookup's, say the lookup was
        /// built for company A and the user went back and chose B, it clears the order lines and
        /// the selection and points the lookup at B.
        /// </summary>
        protected override void OnSelected()
        {
            if (SharedData != null)
            {
                if (ServiceLookup != null)
                {
                    if (ServiceLookup.AccountingCompanyId != SharedData.AccountingCompanyId)
                    {
                        if (SharedData.Entity.OrderLines != null && SharedData.Entity.OrderLines.Any())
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
            }
            base.OnSelected();
        }

        public override bool Validate()
        {
            // The non-short-circuit & makes base.Validate run even when SharedData is null or
            // fails its own validation.
            return (this.SharedData != null && this.SharedData.Validate()) & base.Validate();
        }

        public override void GoNext()
        {
            if (SharedData != null)
            {
                SharedData.SelectedServiceDescription = ServiceDescription;

                // Created on first use so the checks below can read it.
                if (SharedData.ComponentDetailList == null)
                {
                    SharedData.ComponentDetailList = new SpecialisedObservableCollection<Lookup>(NavigationContext);
                }
                // The component list is rebuilt only when the service line changed or the list is
                // empty; otherwise entries from an earlier pass are kept.
                if (SharedData.IsServiceLineChanged || !SharedData.ComponentDetailList.Any())
                {
                    if (SharedData.ComponentDetailList != null && SharedData.ComponentDetailList.Any())
                    {
                        // Items are cleaned up before the list is cleared.
                        SharedData.ComponentDetailList.CleanupItems();
                        SharedData.ComponentDetailList.Clear();
                    }

                    if (SharedData.ServiceDetails != null)
                    {
                        // EppId takes the ComponentId even when it is blank.
                        SharedData.EppId = SharedData.ServiceDetails.ComponentId;
                        if (!string.IsNullOrWhiteSpace(SharedData.ServiceDetails.ComponentId))
                        {
                            // The list holds at most one entry. Its Description is null when no
                            // component details have been copied yet.
                            SharedData.ComponentDetailList.Add(new Lookup()
                            {
                                Identifier = SharedData.ServiceDetails.ComponentId,
                                Description = SharedData.ServiceDetails.Component != null ? SharedData.ServiceDetails.Component.ComponentName : null
                            });
                        }
                    }
                }

                // Save Acccessory Work
                SharedData.AccessoryWork = Convert.ToInt16(StaticMethods.GetActualValueFromBinaryValues(this.AccessoryWorkList.Where(y => y.IsAccessoryWorkSelected).Select(x => x.BitValue).ToList()));

                // The number written just above is turned into a short by Convert.ToInt16, which
                // throws OverflowException if the value exceeds the Int16 range. The list below
                // mirrors the same ticked items.
                if (SharedData.AccessoryWorkList == null)
                {
                    SharedData.AccessoryWorkList = new SpecialisedObservableCollection<TableAttributeViewModel>(NavigationContext);
                }
                if (SharedData.AccessoryWorkList != null)
                {
                    if (SharedData.AccessoryWorkList.Any())
                    {
                        SharedData.AccessoryWorkList.Clear();
                    }

                    // Cleared first, then filled with the ticked item instances, so it holds only
                    // the current selection.
                    SharedData.AccessoryWorkList.AddRange(this.AccessoryWorkList.Select(x => x).Where(x=>x.IsAccessoryWorkSelected));
                }

                SharedData.IsUserComeBackOrderlineStep = false;
            }
            // Called even when SharedData is null, so navigation still proceeds.
            base.GoNext();
        }

        public override void Cleanup()
        {
            if (_serviceLookup != null)
            {
                _serviceLookup.Cleanup();
                _serviceLookup = null;
            }
            if (_accessoryWorkList != null)
            {
                // Handlers are removed before cleanup, so the items no longer call back into this
                // view model.
                _accessoryWorkList.ToList().ForEach(x => x.PropertyChanged -= this.AccessoryWorkPropertyChanged);
                _accessoryWorkList.Cleanup();
                _accessoryWorkList = null;
            }

            _addNewServiceCommand = null;

            if (_componentDetailsCancelSource != null)
            {
                // Cancelling makes a pending component request end with a null result, so nothing
                // is copied afterwards.
                _componentDetailsCancelSource.Cancel();
                _componentDetailsCancelSource = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
