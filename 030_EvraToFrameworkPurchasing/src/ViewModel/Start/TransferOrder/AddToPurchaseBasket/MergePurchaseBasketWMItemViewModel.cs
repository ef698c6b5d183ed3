/*
 * Hosts a two-step wizard that merges purchase basket items: a main-component step and a spares
 * step, both sharing one MergePurchaseBasketRequestViewModel. RefreshAsync reads the navigation
 * parameter, loads the vessel and component headers at the same time, then builds a new shared
 * request and the steps. The headers must be loaded before CreateItems runs, because the steps
 * receive those header view models. Finish sends the shared entity to the merge service. When at
 * least one record is affected, it shows a success alert, invokes the caller's callback with the
 * starting component ID, clears dirty flags and closes the wizard.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.TransferOrder.AddToPurchaseBasket
{
    public class MergePurchaseBasketWMItemViewModel : WizardViewModel<MergePurchaseBasketRequestViewModel>
    {
        /// <summary>
        /// Taken from the navigation parameter; MergePurchaseBasketItem calls it with _componentId
        /// after a merge that affects records.
        /// </summary>
        public Action<string> OnPurchaseBasketItemsMerged;

        #region Private Fields
        private string _vesselId;
        private string _componentId;
        private VesselPreviewViewModel _vesselHeaderDetail;
        private ComponentSearchResponseViewModel _componentDetail;
        private PurchasingStartParameter _navigationParameter;

        #endregion

        #region Public Properties
        private MergePurchaseBasketRequestViewModel _sharedObject;
        public MergePurchaseBasketRequestViewModel SharedObject
        {
            get { return _sharedObject; }
            set
            {
                Set(() => SharedObject, ref _sharedObject, value);
            }
        }
        #endregion Public Properties

        #region Constructor
        public MergePurchaseBasketWMItemViewModel()
            : base("Merge Purchase Basket Items", "Merge Purchase Basket Items")
        {
        }
        #endregion

        public async override Task RefreshAsync(object parameter)
        {
            // The order matters: the IDs must be extracted before the header loads, and the
            // headers must be loaded before CreateItems passes them to the steps.
            ExtractNavigationParameters(parameter);
            await GetWizardHeaderDataAsync();

            // A new request is built on every refresh, so selections from an earlier refresh do
            // not carry over.
            SharedData = new MergePurchaseBasketRequestViewModel(NavigationContext, false)
            {
                VesselId = _vesselId,
                ComponentId = _componentId
            };
            SharedData.SetStartMarkDirty();

            if (Steps != null)
            {
                // Existing steps are replaced with newly built ones, and the first step becomes
                // current and selected.
                Steps.Clear();
                Steps.AddRange(CreateItems(NavigationContext));

                RaisePropertyChanged(() => Steps);
                CurrentStep = Steps.FirstOrDefault();
                CurrentStep.IsSelected = true;
            }
        }

        /// <summary>
        /// Both steps get the same SharedData and RaiseCommandChanges, so choices made in one step
        /// reach the other, and either step can make the wizard check its commands again.
        /// </summary>
        protected override IEnumerable<WizardStepViewModel<MergePurchaseBasketRequestViewModel>> CreateItems(INavigationContext navigationContext)
        {
            return new List<WizardStepViewModel<MergePurchaseBasketRequestViewModel>>
            {
                new MergePurchaseBasketWMComponentStepViewModel(NavigationContext, _navigationParameter, RaiseCommandChanges, SharedData)
                {
                    ComponentDetail = _componentDetail,
                    VesselHeaderDetail = _vesselHeaderDetail
                },
                new MergePurchaseBasketWMSparesStepViewModel(NavigationContext, _navigationParameter, RaiseCommandChanges, SharedData)
                {
                    ComponentDetail = _componentDetail,
                    VesselHeaderDetail = _vesselHeaderDetail
                },
            };
        }

        /// <summary>
        /// Starts the merge without awaiting it and returns a completed task; the success alert and
        /// closing happen inside MergePurchaseBasketItem when the response arrives.
        /// </summary>
        protected override Task Finish()
        {
            var task = MergePurchaseBasketItem();

            return System.Threading.Tasks.Task.FromResult<object>(null);
        }

        public override void PrepareCancel()
        {
            // Clears dirty flags on the request, the steps, the wizard and the host before
            // cancelling.
            ClearDirty();
        }

        public override bool CanClose()
        {
            return true;
        }

        #region Private Methods

        /// <summary>
        /// If the parameter is not a PurchasingStartParameter, the ID fields and the callback keep
        /// their previous values.
        /// </summary>
        private void ExtractNavigationParameters(object parameter)
        {
            _navigationParameter = parameter as PurchasingStartParameter;
            if (_navigationParameter != null)
            {
                _vesselId = _navigationParameter.VesselId;
                _componentId = _navigationParameter.ComponentId;
                OnPurchaseBasketItemsMerged = _navigationParameter.OnPurchaseBasketItemsMerged;
            }
        }

        private async Task GetWizardHeaderDataAsync()
        {
            AddIsBusy();

            // One new token covers both header loads and replaces any earlier token.
            ReleaseCurrentCancelationToken();
            var cancellationToken = CreateCurrentCancelationToken();

            try
            {
                await Task.WhenAll(GetVesselHeaderDetail(cancellationToken), GetComponentDetails(cancellationToken));
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// _vesselHeaderDetail is never left null after this runs: if the fetch returns null or is
        /// cancelled, an empty VesselPreviewViewModel is used.
        /// </summary>
        private async Task GetVesselHeaderDetail(System.Threading.CancellationToken cancelToken)
        {
            DataServices.Shared.Contracts.Vessel.VesselPreview vesselDetail = null;
            AddIsBusy();
            try
            {
                vesselDetail = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(_vesselId, cancelToken);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            if (vesselDetail != null)
            {
                _vesselHeaderDetail = new VesselPreviewViewModel(vesselDetail, NavigationContext);
            }
            else
            {
                _vesselHeaderDetail = new VesselPreviewViewModel(NavigationContext);
            }
        }

        /// <summary>
        /// _componentDetail is replaced only when the fetch returns data; a blank ID or a
        /// cancellation leaves the previous value, which is null on first use.
        /// </summary>
        private async Task GetComponentDetails(System.Threading.CancellationToken cancelToken)
        {
            Contracts.Custom.PlannedMaintenance.ComponentSearchResponse componentDetail = null;

            try
            {
                if (!String.IsNullOrWhiteSpace(_componentId))
                {
                    componentDetail = await VMService.DataService.VesselServiceCoreAPI.GetComponentHeaderDetails(_componentId, cancelToken);
                }
            }
            catch (OperationCanceledException)
            { }

            if (componentDetail != null)
            {
                _componentDetail = new ComponentSearchResponseViewModel(componentDetail, NavigationContext);
            }
        }

        private async Task MergePurchaseBasketItem()
        {
            DataServices.Shared.Contracts.UpdateResponse<bool> response = null;
            AddIsBusy();

            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            try
            {
                // With no shared entity, response stays null and none of the success handling
                // runs.
                if(SharedData != null && SharedData.Entity != null)
                { 
                    response = await VMService.DataService.VesselPMSService.MergePurchaseBasketItem(SharedData.Entity, cancelToken);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // RecordsAffected can be null; only a value above zero counts as success, so 0 or null
            // shows no alert and leaves the wizard open.
            if (response != null && response.RecordsAffected != null && response.RecordsAffected > 0)
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, "Purchase basket items merged successfully.");

                if (OnPurchaseBasketItemsMerged != null)
                {
                    OnPurchaseBasketItemsMerged?.Invoke(_componentId);
                }
                ClearDirty();
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Clears dirty flags on the shared request and each step (only when SharedData exists),
        /// then on the wizard itself, then on the host.
        /// </summary>
        private void ClearDirty()
        {
            if (SharedData != null)
            {
                SharedData.ClearIsDirty();

                foreach (var item in Steps)
                {
                    item.ClearIsDirty();
                }
            }

            ClearIsDirty();

            //clear dirty from host VM
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }
        }
        #endregion


        #region Cleanup
        /// <summary>
        /// Cleans up and releases the header view models and the navigation parameter, and drops
        /// the callback before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }
            if (_componentDetail != null)
            {
                _componentDetail.Cleanup();
                _componentDetail = null;
            }
            if (_navigationParameter != null)
            {
                _navigationParameter.Cleanup();
                _navigationParameter = null;
            }

            if(OnPurchaseBasketItemsMerged != null)
            {
                OnPurchaseBasketItemsMerged = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
