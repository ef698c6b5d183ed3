/*
 * Loads the pending cash-advance requests for one vessel into editable rows and keeps a select-all
 * flag in step with each row's IsCrewSelected. RefreshItems wraps each fetched record in a
 * CrewCashAdvanceDetailsViewModel and subscribes to its SelectionChanged and PropertyChanged
 * events. Those events feed the select-all recomputation and the OnPropertyChange callback.
 * Cleanup unsubscribes the same handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    public class CashAdvanceRequestCollectionViewModel : BaseEditableCollection<CrewCashAdvanceDetailsViewModel>
    {
        private bool _isAllSelected;
        public bool IsAllSelected
        {
            get
            {
                return _isAllSelected;
            }
            set
            {
                // Only a real change pushes the new value down to every row, so setting the same
                // value again does not touch the rows.
                if (Set(() => IsAllSelected, ref _isAllSelected, value))
                {
                    bool isSelectAll = _isAllSelected;
                    if (Items != null && Items.Any())
                    {
                        Items.ToList().ForEach(x => x.IsCrewSelected = isSelectAll);
                    }
                }
            }
        }

        private string _vesselId;

        public CashAdvanceRequestCollectionViewModel(INavigationContext navigationContext, string vesselId)
            : base(navigationContext)
        {
            _vesselId = vesselId;
        }

        public override async Task RefreshItems(CancellationToken token)
        {
            List<CrewCashAdvanceDetails> cashAdvanceRequestList = null;
            AddIsBusy();
            try
            {
                // If the request is cancelled, the exception is swallowed and the list stays null,
                // so nothing is added. The finally block still drops the busy marker.
                cashAdvanceRequestList = await VMService.DataService.VesselOnboardCrewService.GetPendingCashAdvanceRequest(_vesselId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (cashAdvanceRequestList != null)
            {
                AddRange(cashAdvanceRequestList.Select(x => new CrewCashAdvanceDetailsViewModel(x, NavigationContext, true)));
                if (Items != null)
                    Items.ToList().ForEach(x => { x.SelectionChanged += SelectionChanged; x.PropertyChanged += CashAdvancePendingPropertyChanged; });
            }
        }

        protected override bool ValidateItem(CrewCashAdvanceDetailsViewModel item, IDictionary<string, object> oldValues)
        {
            // If no TransactionAmount key exists, the default pair's null value converts to 0.
            var transactionAmount = Convert.ToDecimal(oldValues.ToList().FirstOrDefault(x => x.Key == "TransactionAmount").Value);
            // Full validation runs only when a port is set, the amount is empty, or the amount
            // differs from its old value. For example, an old amount of 100, a new amount of 100
            // and no port returns true without validating.
            if (item != null && (item.SelectedPort != null || !item.TransactionAmount.HasValue || item.TransactionAmount != transactionAmount))
            {
                return item.Validate();
            }
            else
                return true;
        }


        private void SelectionChanged()
        {
            // Writes the field, not the property, so the setter's push-down to all rows does not
            // run. An empty Items counts as all selected.
            _isAllSelected = Items != null && !Items.Any(x => !x.IsCrewSelected);
            RaisePropertyChanged(() => IsAllSelected);
        }

        public Action OnPropertyChange;
        private void CashAdvancePendingPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            if (OnPropertyChange != null)
            {
                OnPropertyChange();
            }
        }

        public override void Cleanup()
        {
            if (OnPropertyChange != null)
            {
                OnPropertyChange = null;
            }

            if (Items != null)
                Items.ToList().ForEach(x => { x.SelectionChanged -= SelectionChanged; x.PropertyChanged -= CashAdvancePendingPropertyChanged; });
            base.Cleanup();
        }
    }
}
