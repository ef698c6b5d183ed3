/*
 * Loads the consolidated crew cost rows for one budget option and account into an editable
 * collection, wraps each row in a BudgetConsolidatedCrewCostViewModel and selects the first one.
 * The CrewNodeInput handed in by the owner supplies the budget option id, the account id (ViewId)
 * and the budget year. Each row reports cost edits back through CostPropertyChanged, which
 * broadcasts the new cost as a footer update over the default Messenger. OnRefreshComplete lets
 * the owner react after each refresh ends, whether or not any rows were loaded.
 */
namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget.Crews
{
    using System;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Collections.Generic;
    using EvraTo.Contracts.Custom.Budget;
    using Common.ViewModel;
    using Common.Services;
    using Common.Model.Finance;
    using Common.Messaging;
    using GalaSoft.MvvmLight.Messaging;
    using EvraTo.Framework.Budget.ViewModel.Data;
    using Framework.Common.Module.ViewModelBase;
    using ViewModel.Start.Data;

    /// <summary>
    /// DirectEmployment View Collection
    /// </summary>
    public class DirectEmploymentCollectionViewModel : BaseEditableCollection<BudgetConsolidatedCrewCostViewModel>
    {
        #region Delegate
        /// <summary>
        /// Invoked at the end of every RefreshItems call, including when there is no input or no
        /// row came back. Cleanup clears it.
        /// </summary>
        public Action OnRefreshComplete;
        #endregion Delegate

        #region Private Variable
        /// <summary>
        /// The owning details view model holds the same instance. Cleanup sets it to null, so later
        /// steps check it again before use.
        /// </summary>
        private CrewNodeInput _inputFields;
        #endregion Private Variable

        #region Constructor      
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="navigationContext">Passing navigation context</param>
        /// <param name="inputFields"> passing evnet inputFields</param>
        public DirectEmploymentCollectionViewModel(INavigationContext navigationContext, CrewNodeInput inputFields)
            : base(navigationContext)
        {
            _inputFields = inputFields;
        }
        #endregion

        #region Refresh Items
        /// <summary>
        /// Refresh Items
        /// </summary>        
        public override async Task RefreshItems(CancellationToken token)
        {
            // Busy is raised before the null check and removed in the finally block, or in the else
            // branch when _inputFields is null.
            AddIsBusy();
            ReleaseCurrentCancelationToken();

            if (_inputFields != null)
            {
                List<BudgetConsolidatedCrewCost> result = null;
                try
                {
                    // The request is keyed by BudgetOptionId and by ViewId as the account id. A
                    // cancelled request leaves result null, so nothing is added.
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetConsolidatedCost(new GetBudgetConsolidatedCostRequest
                    { BudgetOptionId = _inputFields.BudgetOptionId, AccountId = _inputFields.ViewId }, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }

                // _inputFields is checked again because Cleanup may clear it while the request is
                // awaited. An empty or null result adds no rows and leaves the selection as it
                // was.
                if (result != null && result.Any() && _inputFields != null)
                {
                    // Each new row reports cost edits to CostPropertyChanged and carries the
                    // budget year from the shared input.
                    AddRange(new List<BudgetConsolidatedCrewCostViewModel>(result.Select(x => new BudgetConsolidatedCrewCostViewModel(x, NavigationContext, false)
                    {
                        OnCostPropertyChanged = CostPropertyChanged,
                        IsRequiredCostChanges = true,
                        BudgetYear = _inputFields.BudgetYear
                    })));

                    // The first row becomes the selection, and the owner reads its Cost for the
                    // footer and for saving.
                    SelectedItem = Items.FirstOrDefault();
                }
            }
            else
            {
                RemoveIsBusy();
            }
            OnRefreshComplete?.Invoke();
        }
        #endregion
        protected override bool ValidateItem(BudgetConsolidatedCrewCostViewModel item, IDictionary<string, object> oldValues)
        {
            // A null item counts as invalid. Otherwise the item's own Validate decides.
            return item != null && item.Validate();
        }
        public void CostPropertyChanged(BudgetConsolidatedCrewCostViewModel obj)
        {
            if (obj != null && _inputFields != null)
            {
                // A single footer entry for this account is built. A cost with no value is sent as
                // its type's default through GetValueOrDefault.
                var footerValues = new UpdateFrontLineDetails()
                {
                    FooterList = new SpecialisedObservableCollection<FooterDataTemplate>()
                        {
                            new FooterDataTemplate()
                            {
                                AccountCode = _inputFields.ViewId,
                                FooterValue = obj.Cost.GetValueOrDefault().ToString(),
                                IsUpdated = true
                            }
                        },
                    IsInlcusionExclusion = false
                };
                // Marked as an Update and carries this view model's ID, so receivers can tell
                // which screen sent it.
                Messenger.Default.Send(new EntityChangedMessage<UpdateFrontLineDetails>(footerValues, ChangeTypes.Update, ID));
            }
        }
        public override void Cleanup()
        {
            if (OnRefreshComplete != null)
            {
                OnRefreshComplete = null;
            }
            if (_inputFields != null)
            {
                _inputFields = null;
            }
        }
    }
}
