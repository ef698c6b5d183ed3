/*
 * Loads a vessel's crew expense request rows for the selected month, hands them to a collection
 * view model for editing, and writes changed entries back. RefreshAsync creates the collection,
 * loads its lookups and the rows concurrently, then adds the sorted rows. The collection's
 * CanExecuteCommandChanged event re-evaluates the save command. Saving requires every entry to
 * validate, and a successful update broadcasts a refresh message, alerts and closes the screen.
 * Cleanup drops the command, parameter, rows and collection.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.Expenses
{
    public class ApproveExpensesRequestViewModel : BaseNavigationViewModel
    {
        #region Private Members
        /// <summary>
        /// Set by RefreshAsync before SetExpensesRequestsAsync runs, because that method reads the
        /// start date from it.
        /// </summary>
        private OnboardCrewingStartParameter _parameter;

        /// <summary>
        /// Holds the sorted rows from the last load, or null when the load was cancelled or
        /// returned nothing.
        /// </summary>
        private List<OBCrewExpensesDetailResponse> _expensesRequestEntities;
        #endregion

        #region Public Properties
        private ExpensesRequestCollectionViewModel _expensesRequests;
        public ExpensesRequestCollectionViewModel ExpensesRequests
        {
            get
            {
                return _expensesRequests;
            }
            set
            {
                Set(() => ExpensesRequests, ref _expensesRequests, value);
            }
        }
        #endregion

        #region Commands

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // The command is created on first access, which is why RaiseCommandChanges uses a
                // null-conditional call.
                return _saveCommand ?? (_saveCommand = new RelayCommand(
                    SaveExpensesRequest,
                    CanSaveExpensesRequest));
            }
        }

        #endregion

        #region Constructor
        public ApproveExpensesRequestViewModel() : base("Expenses Request", "Expenses Request", new ResourceIcon())
        {
            if (IsInDesignMode)
            {
                HookContext(NavigationContext.DesignContext());
            }

        }
        #endregion

        #region Navigation
        public override async Task RefreshAsync(object parameter)
        {
            // Replaces the token from an earlier refresh or save with a fresh one, which is shared
            // by both loads below.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            _parameter = parameter as OnboardCrewingStartParameter;

            // Without a vessel id and a start date nothing is loaded, and ExpensesRequests keeps
            // its previous value.
            if (_parameter != null
                && !string.IsNullOrWhiteSpace(_parameter.VesselId)
                && _parameter.SelectableStartDate.HasValue)
            {
                ExpensesRequests = new ExpensesRequestCollectionViewModel(_parameter.VesselId, _parameter.SelectableStartDate.Value, NavigationContext);
                ExpensesRequests.CanExecuteCommandChanged += OnCanExecuteCommandChanged;

                // Rows are added only after both the lookups and the details have finished
                // loading.
                await Task.WhenAll(ExpensesRequests.InitLookupAsync(token), SetExpensesRequestsAsync(_parameter.VesselId, token));

                // The list may be null here if the load was cancelled.
                ExpensesRequests.AddExpensesRequestItems(_expensesRequestEntities);

            }
        }


        #endregion

        #region Command Methods
        public override void RaiseCommandChanges()
        {
            _saveCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        private void OnCanExecuteCommandChanged(object sender, System.EventArgs e)
        {
            RaiseCommandChanges();
        }

        private async Task SetExpensesRequestsAsync(string vesselId, CancellationToken token)
        {
            OBCrewExpensesDetailRequest request = new OBCrewExpensesDetailRequest()
            {
                VesselId = vesselId,
                TransactionMonth = _parameter.SelectableStartDate.GetValueOrDefault(),
            };
            // Cleared first so that a cancelled call leaves null rather than the previous rows.
            _expensesRequestEntities = null;

            AddIsBusy();
            try
            {
                _expensesRequestEntities = await VMService.DataService.VesselOnboardCrewService.GetCrewExpensesRequestDetail(request, token);
            }
            catch (System.OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (_expensesRequestEntities != null)
            {
                // The nested grouping and flattening sort by rank sequence, then crew id, then
                // transaction date. For example, rank 1 crew B on the 5th, rank 2 crew A, and rank
                // 1 crew A on the 9th become rank 1 A, rank 1 B, rank 2 A.
                _expensesRequestEntities = _expensesRequestEntities
                    .GroupBy(obj => obj.RankSequenceNumber)
                    .OrderBy(rankGroup => rankGroup.Key)
                    .Select(rankGroup => rankGroup.GroupBy(obj => obj.CrewId)
                                                  .OrderBy(crewIdGroup => crewIdGroup.Key)
                                                  .Select(crewIdGroup => crewIdGroup.OrderBy(obj => obj.TransactionDate).ToList()))
                    .SelectMany(rankGroup => rankGroup)
                    .SelectMany(crewIdGroup => crewIdGroup)
                    .ToList();
            }

        }
        private bool CanSaveExpensesRequest()
        {
            // Save stays disabled until the navigation context reports unsaved changes.
            return NavigationContext != null && NavigationContext.IsDirty;
        }
        private void SaveExpensesRequest()
        {
            // If any entry fails validation, the method returns without saving.
            if (ExpensesRequests != null && ExpensesRequests.IsValidAll())
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // The save is not awaited here; its result is reported through the dialogs in
                // SaveExpensesRequestAsync.
                var task = SaveExpensesRequestAsync(ExpensesRequests.GetEntityListForSave(),token);
            }
        }

        private async Task SaveExpensesRequestAsync(List<OBCrewExpensesDetailResponse> entities, CancellationToken token)
        {
            DataServices.Shared.Contracts.UpdateResponse<List<OBCrewExpensesDetailResponse>> response = null;

            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselOnboardCrewService.UpdateCrewExpenseDetail(entities,false, token);
            }
            catch (System.OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A null response from cancellation, a failed operation, or zero affected records all
            // show the error alert.
            if (response != null && response.OperationSuccess && response.RecordsAffected > 0)
            {
                // Listeners registered for the "RefreshAccountDetails" token are told to reload.
                Messenger.Default.Send<bool>(true,"RefreshAccountDetails");
                VMService.DialogService.AlertOnUI(MessageType.Success, "Expenses Request updated successfully.");
                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Error occured while updating Expenses Request details.");
            }
        }


        #endregion

        public override void Cleanup()
        {
            _saveCommand = null;

            _parameter = null;

            // The list is emptied before its reference is dropped.
            if (_expensesRequestEntities != null)
            {
                _expensesRequestEntities.Clear();
                _expensesRequestEntities = null;
            }

            if(ExpensesRequests !=null)
            {
                // The collection is cleaned up before its reference is cleared.
                ExpensesRequests.Cleanup();
                ExpensesRequests = null;
            }

            base.Cleanup();
        }
    }
}
