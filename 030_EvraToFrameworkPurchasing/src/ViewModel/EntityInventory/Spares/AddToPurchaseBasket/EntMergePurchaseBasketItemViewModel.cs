/*
 * Runs the merge-into-purchase-basket wizard: RefreshAsync takes the caller's parameter
 * dictionary, creates a fresh shared request and rebuilds a main-product step and a spares step
 * that both work on it. Finish saves the shared request's entity through the items service and,
 * only on success, shows a confirmation, invokes the caller's refresh callback, clears dirty state
 * and closes.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityInventory.Spares.AddToPurchaseBasket
{
    /// <summary>
    /// ViewModel for Entity Merge Purchase Basket Items
    /// </summary>
    public class EntMergePurchaseBasketItemViewModel : WizardViewModel<EntMergePurchaseBasketRequestViewModel>
    {

        EntMergePurchaseBasketRequestViewModel _sharedObject;
        public EntMergePurchaseBasketRequestViewModel SharedObject
        {
            get { return _sharedObject; }
            set { Set(() => SharedObject, ref _sharedObject, value); }
        }
        /// <summary>
        /// Constructor for EntMergePurchaseBasketItemViewModel
        /// </summary>
        public EntMergePurchaseBasketItemViewModel()
            : base("Entity Merge Purchase Basket Items", "Entity Merge Purchase Basket Items")
        {
        }
        string _coyId;
        /// <summary>
        /// Callback supplied under OnRefreshComplete and invoked after a successful save.
        /// </summary>
        public Action RefreshComponentsList;
        /// <summary>
        /// Kept so CreateItems can pass the same dictionary to each step.
        /// </summary>
        public Dictionary<string, object> Parameter;
        /// <summary>
        /// Order matters: Parameter, the company fields and SharedData must be set before
        /// CreateItems runs, since it hands them to the new steps. Each refresh replaces
        /// SharedData, dropping earlier selections.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                var param = parameter as Dictionary<string, object>;
                Parameter = param;
                if (param != null)
                {
                    _coyName = param != null && param.ContainsKey("EntityCompanyName") ? Convert.ToString(param["EntityCompanyName"]) : default(String);
                    _coyId = param != null && param.ContainsKey("AccountingCompanyId") ? Convert.ToString(param["AccountingCompanyId"]) : default(String);
                    _productId = param != null && param.ContainsKey("ComponentId") ? Convert.ToString(param["ComponentId"]) : default(String);
                    // Unlike the other keys this one is read without a ContainsKey check, so the
                    // dictionary must hold OnRefreshComplete as an Action or null, or the indexer
                    // or cast throws.
                    RefreshComponentsList = (Action)param["OnRefreshComplete"];
                }
            }
            SharedData = new EntMergePurchaseBasketRequestViewModel(new EntMergePurchaseBasketRequest(), NavigationContext)
            {
                _coyId = _coyId
            };

            // Steps are rebuilt rather than reused, so each refresh starts at the first step with
            // fresh step state.
            if (Steps != null)
            {
                Steps.Clear();
                Steps.AddRange(CreateItems(NavigationContext));
                RaisePropertyChanged(() => Steps);
                CurrentStep = Steps.FirstOrDefault();
                CurrentStep.IsSelected = true;
            }
        }
        string _coyName;
        string _productId;

        protected override IEnumerable<
            WizardStepViewModel<EntMergePurchaseBasketRequestViewModel>> CreateItems(INavigationContext navigationContext)
        {
            // The main-product step comes first and the spares step second; both share Parameter
            // and SharedData, which is how the first step's GoNext hands selections to the second.
            List<WizardStepViewModel<EntMergePurchaseBasketRequestViewModel>>
                stepViewModels = new List<WizardStepViewModel<EntMergePurchaseBasketRequestViewModel>>()
                {
                    new EntMergePurchaseBasketComponentStepViewModel (NavigationContext,Parameter, RaiseCommandChanges, SharedData) {CoyId = _coyId, CoyName=_coyName},
                    new EntMergePurchaseBasketSparesStepViewModel(NavigationContext, Parameter, RaiseCommandChanges, SharedData) { _coyId=_coyId},
                };
            return stepViewModels;
        }

        /// <summary>
        /// The previous cancellation token is released before a new one is made. A cancelled save,
        /// or a null SharedData or Entity, leaves response false, so nothing further happens and
        /// the wizard stays open.
        /// </summary>
        protected override async Task Finish()
        {
            this.AddIsBusy();
            this.ReleaseCurrentCancelationToken();
            var cancelToken = this.CreateCurrentCancelationToken();
            bool response = false;
            try
            {
                if (SharedData != null && SharedData.Entity != null)
                {
                    response = await VMService.DataService.ItemsAPI.SaveMergedItemInBasket(SharedData.Entity, cancelToken);
                }
            }
            catch (OperationCanceledException)
            {
                //Ignore
            }
            finally
            {
                this.RemoveIsBusy();
            }
            if (response)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Purchase basket items merged successfully.");
                if (RefreshComponentsList != null)
                {
                    RefreshComponentsList();
                }
                ClearDirty();
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Steps are only cleared when SharedData is not null; the wizard and its navigation
        /// context are cleared either way.
        /// </summary>
        private void ClearDirty()
        {
            if (SharedData != null)
            {
                SharedData.ClearIsDirty();
                foreach (var step in Steps)
                {
                    step.ClearIsDirty();
                }
            }
            ClearIsDirty();
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }
        }

        /// <summary>
        /// Empties and drops the parameter dictionary and the callback before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (Parameter != null)
            {
                Parameter.Clear();
                Parameter = null;
            }
            RefreshComponentsList = null;
            base.Cleanup();
        }
    }
}
