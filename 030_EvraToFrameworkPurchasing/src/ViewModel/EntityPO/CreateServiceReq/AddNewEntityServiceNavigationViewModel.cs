/*
 * Drives the screen for adding a service request for an accounting company. Initialise builds the
 * EntityServiceRequestViewModel with fixed defaults and hooks its change and save events.
 * RefreshAsync then takes the company id, builds the component lookup and preselects the default
 * component fetched from the purchasing service. A component can also be picked through the
 * hierarchy explorer, which is given this view model's ID; the chosen component comes back through
 * the messenger on a token built from that same ID. Saving validates and saves the request, a save
 * reporting success closes the view, and Cleanup releases both child view models and the messenger
 * registration.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Threading;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.CreateServiceReq
{
    public class AddNewEntityServiceNavigationViewModel : BaseNavigationViewModel
    {
        #region Member Variables

        /// <summary>
        /// Company id taken from the RefreshAsync parameter; stays null until a non-null parameter
        /// arrives, and feeds the request, the lookup and the hierarchy navigation.
        /// </summary>
        private string _coyId = null;
        /// <summary>
        /// Company name from the accounting company lookup; stays null if that call was cancelled
        /// or returned nothing, and is then passed on as null by HierarchyExplorer.
        /// </summary>
        private string _coyName = null;

        #endregion

        #region Properties

        #region EntityComponentLookup

        private EntityComponentLookupControlViewModel _entityComponentLookup;
        /// <summary>
        /// Recreated on every RefreshAsync with a non-null parameter, bound to the current company
        /// id and to SelectionAction as its callback.
        /// </summary>
        public EntityComponentLookupControlViewModel EntityComponentLookup
        {
            get { return _entityComponentLookup; }
            set
            {
                Set(() => EntityComponentLookup, ref _entityComponentLookup, value);
            }
        }
        #endregion
        #region ServiceRequest

        private EntityServiceRequestViewModel _serviceRequest;
        public EntityServiceRequestViewModel ServiceRequest
        {
            get { return _serviceRequest; }
            set
            {
                Set(() => ServiceRequest, ref _serviceRequest, value);
            }
        }

        #endregion
       
        #endregion

        #region Constructor

        public AddNewEntityServiceNavigationViewModel()
            : base("Add New Service", "Add New Service")
        {
           // The token joins this instance's ID with a fixed suffix, so only replies addressed to
           // this screen reach ReceiveObject; Cleanup must unregister with the identical token.
           Messenger.Default.Register<EntityComponentSearchResponse>(this, ID + "ComponentHierarchyToken", ReceiveObject);

        }

        #endregion

        #region Commands

        private RelayCommand _saveCommand;

        public RelayCommand SaveCommand
        {
            // Created on first read; CanSaveService keeps it disabled until the request exists and
            // is dirty.
            get => _saveCommand ?? (_saveCommand = new RelayCommand(SaveEntityService, CanSaveService));
        }

        private RelayCommand _hierarchyExplorerCommand;
        public RelayCommand HierarchyExplorerCommand
        {
            get => _hierarchyExplorerCommand ?? (_hierarchyExplorerCommand = new RelayCommand(HierarchyExplorer));
        }
        #endregion

        #region Methods

        /// <summary>
        /// Does nothing for a null parameter. Otherwise the parameter's string form becomes the
        /// company id, and ServiceRequest must already exist from Initialise, since it is
        /// dereferenced straight away.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                _coyId = parameter.ToString();
                ServiceRequest.AccountingCompanyId = _coyId;
                EntityComponentLookup = new EntityComponentLookupControlViewModel(this.NavigationContext, _coyId, SelectionAction);
                EntityAccountingCompanyDetail entityAccDetail = null;
                EntityComponentSearchResponse _defaultComponent = null;
                // Any earlier token is released first; both fetches below then share this one
                // token, and a cancellation of the first is swallowed while the second call still
                // runs.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    _defaultComponent = await VMService.DataService.PurchasingDataserviceAPI.GetEntDefaultComponentForServiceReq(_coyId, token);
                }
                catch (OperationCanceledException) { }
                try
                {
                    entityAccDetail = await VMService.DataService.AccountsServiceCoreAPI.GetEntityAccountingCompanyByCoyId(_coyId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    // Busy is removed here whether the second fetch completes or is cancelled.
                    RemoveIsBusy();
                }

                if (entityAccDetail != null)
                {
                    _coyName = entityAccDetail.AccountingCompanyName;
                }
                // The default component is preselected only when the service returned one and the
                // lookup exists.
                if (_defaultComponent != null && EntityComponentLookup != null)
                {
                    EntityComponentLookup.SelectedItem = new EntityComponentSearchResponseViewModel(_defaultComponent, this.NavigationContext);
                }
                // Called last, after the company id and default component have been applied to the
                // request.
                ServiceRequest.SetStartMarkDirty();
            }
        }
        protected override void Initialise()
        {
            // Builds the request before base.Initialise runs, with a fixed service unit and the
            // description of the New order type as maker reference.
            ServiceRequest = new EntityServiceRequestViewModel(this.NavigationContext, false);
            ServiceRequest.ServiceUnit = Constant.ServiceTypeId;
            ServiceRequest.ServiceMakerRefNo = EnumsHelper.GetDescription(EntityPurchaseOrderType.New);
            // Any property change on the request re-queries SaveCommand, and a SaveExecuted event
            // carrying true closes this view.
            ServiceRequest.PropertyChanged += ServiceRequest_PropertyChanged;
            ServiceRequest.SaveExecuted += ServiceRequest_SaveExecuted;
            base.Initialise();
        }
        public override void RaiseCommandChanges()
        {
            // Reading SaveCommand creates the command if needed, so CanExecute is re-evaluated on
            // every call.
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Lookup callback: copies EppId and component name into the request, or clears both when
        /// the selection is null.
        /// </summary>
        private void SelectionAction(EntityComponentSearchResponseViewModel obj)
        {
            if (obj != null)
            {
                ServiceRequest.ComponentId = obj.EppId;
                ServiceRequest.ComponentName = obj.ComponentName;
            }
            else
            {
                ServiceRequest.ComponentId = null;
                ServiceRequest.ComponentName = null;
            }
        }
        /// <summary>
        /// Passes the company id, name and this view model's ID, the same ID the constructor's
        /// messenger token is built from.
        /// </summary>
        private void HierarchyExplorer()
        {
            Dictionary<string, object> navParameters = new Dictionary<string, object>();
            navParameters.Add("AccountingCompanyId", _coyId);
            navParameters.Add("EntityCompanyName", _coyName);
            navParameters.Add("ParentNavigationIdKey", this.ID);
            VMService.ModuleNavigationService.Purchasing.NavigateEntityComponentHierarchy(NavigationContext, navParameters);
        }
        private void ReceiveObject(EntityComponentSearchResponse selectedItem)
        {
            // Replies are ignored until RefreshAsync has created the lookup.
            if (selectedItem != null && EntityComponentLookup != null)
            {
                // A new response object is built from the received fields, so the lookup does not
                // hold the sender's instance.
                EntityComponentLookup.SelectedItem = new EntityComponentSearchResponseViewModel(new EntityComponentSearchResponse()
                {
                    AccountingCompanyId = selectedItem.AccountingCompanyId,
                    ClassCode = selectedItem.ClassCode,
                    ComponentName = selectedItem.ComponentName,
                    ComponentNotes = selectedItem.ComponentNotes,
                    ComponentType = selectedItem.ComponentType,
                    Department = selectedItem.Department,
                    DesignType = selectedItem.DesignType,
                    EppId = selectedItem.EppId,
                    IsActiveComponent = selectedItem.IsActiveComponent,
                    IsCriticalComponent = selectedItem.IsCriticalComponent,
                    Maker = selectedItem.Maker,
                    Model = selectedItem.Model,
                    ParentEppId = selectedItem.ParentEppId,
                    Position = selectedItem.Position,
                    SerialNumber = selectedItem.SerialNumber
                }, this.NavigationContext, false);
            }
        }
        private void ServiceRequest_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }
        private void ServiceRequest_SaveExecuted(object sender, Framework.Common.Events.EventArgs<bool> eventArgs)
        {
            if (eventArgs != null && eventArgs.Data)
            {
                this.Close();
            }
        }
        private bool CanSaveService()
        {
            return ServiceRequest != null && ServiceRequest.IsDirty;
        }
        /// <summary>
        /// Busy is shown around validation and save; a failed Validate skips Save and leaves the
        /// request dirty.
        /// </summary>
        private async void SaveEntityService()
        {
            AddIsBusy();
            if (ServiceRequest.Validate())
            {
                await ServiceRequest.Save();
            }
            RemoveIsBusy();
        }
        /// <summary>
        /// Children are cleaned up through their backing fields, so the property setters are not
        /// run, then the messenger registration is dropped.
        /// </summary>
        public override void Cleanup()
        {
            if (_entityComponentLookup != null)
            {
                _entityComponentLookup.Cleanup();
                _entityComponentLookup = null;
            }
            if (_serviceRequest != null)
            {
                _serviceRequest.Cleanup();
                _serviceRequest = null;
            }
            Messenger.Default.Unregister<EntityComponentSearchResponse>(this, ID + "ComponentHierarchyToken", ReceiveObject);
            base.Cleanup();
        }
        #endregion
    }
}
