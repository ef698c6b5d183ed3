/*
 * Drives a dialog that searches earlier budgets and copies one into an account cost grid. Refresh
 * must run first: it reads the grid, a summary callback and a heading from a parameter dictionary,
 * resets the filters and loads the vessel type and client lists. SearchAsync turns the filter
 * properties into a PreviousBudgetFilter and fills PreviousBudgets. ContinueAsync fetches the
 * picked budget's detail and hands it to the grid, flagged as copied from actuals or from a
 * previous budget. It then runs the summary callback and closes. IsBusy disables every command
 * except Cancel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget.Technical.Account;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget
{
    /// <summary>
    /// The Copy from Previous Budget dialog, which Copy Actual opens too with its own heading: the
    /// user searches earlier budgets by vessel type, budget years, built years, deadweight and
    /// client, picks one, and Continue puts its split-ups into the account's grid, to be saved with
    /// the copy flag.
    /// </summary>
    public class CopyFromPreviousBudgetViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// IsCopyActual compares DialogHeading with this text exactly, so a caller must pass this
        /// string as the heading to take the actuals path.
        /// </summary>
        private const string CopyActualHeading = "Copy Actual";
        /// <summary>
        /// The grid the copy goes into. Only Refresh sets it, and while it is null Continue stays
        /// disabled.
        /// </summary>
        private BaseAccountCostCollectionViewModel _collection;
        /// <summary>
        /// Callback run after a copy has been applied to the grid; it may be null.
        /// </summary>
        private Action _summaryAction;
        private string _dialogHeading;
        private List<Lookup> _vesselTypes;
        private Lookup _selectedVesselType;
        private List<Lookup> _vesselSubTypes;
        private Lookup _selectedVesselSubType;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private DateTime? _yearBuiltFrom;
        private DateTime? _yearBuiltTo;
        private double? _deadWeightFrom;
        private double? _deadWeightTo;
        private CopyFrom _selectedCopyFrom;
        private List<Lookup> _clients;
        private Lookup _selectedClient;
        private SpecialisedObservableCollection<PreviousBudgetDetail> _previousBudgets;
        private PreviousBudgetDetail _selectedPreviousBudget;
        private RelayCommand _searchCommand;
        private RelayCommand _resetCommand;
        private RelayCommand _continueCommand;
        private RelayCommand _cancelCommand;

        #endregion

        #region Constructors

        public CopyFromPreviousBudgetViewModel()
            : base(Constant.CopyFromPreviousBudgetDialogHeader, Constant.CopyFromPreviousBudgetDialogHeader, null)
        {
        }

        #endregion

        #region Properties

        public string DialogHeading
        {
            get { return _dialogHeading; }
            set { Set(() => DialogHeading, ref _dialogHeading, value); }
        }

        /// <summary>
        /// For example, the heading "Copy Actual" gives true, so the search sends IsCopyFromActual
        /// and Continue sends IsFromActual. A null or any other heading gives false.
        /// </summary>
        public bool IsCopyActual => DialogHeading == CopyActualHeading;

        public List<Lookup> VesselTypes
        {
            get { return _vesselTypes; }
            set { Set(() => VesselTypes, ref _vesselTypes, value); }
        }

        /// <summary>
        /// Picking a vessel type loads its sub types.
        /// </summary>
        public Lookup SelectedVesselType
        {
            get { return _selectedVesselType; }
            set
            {
                // Set returns false when the value is unchanged, so picking the same type again
                // neither clears nor reloads the sub types.
                if (Set(() => SelectedVesselType, ref _selectedVesselType, value))
                {
                    // The old sub type and its list are cleared first, so a sub type from the
                    // previous group can never be searched with the new type. Clearing the type to
                    // null, as Reset does, stops here and loads nothing.
                    SelectedVesselSubType = null;
                    VesselSubTypes = null;
                    if (value != null)
                    {
                        // LoadVesselSubTypes is async void and is not awaited, so the list appears
                        // after the setter returns.
                        LoadVesselSubTypes(value.Identifier);
                    }
                }
            }
        }

        public List<Lookup> VesselSubTypes
        {
            get { return _vesselSubTypes; }
            set { Set(() => VesselSubTypes, ref _vesselSubTypes, value); }
        }

        public Lookup SelectedVesselSubType
        {
            get { return _selectedVesselSubType; }
            set { Set(() => SelectedVesselSubType, ref _selectedVesselSubType, value); }
        }

        public DateTime? FromDate
        {
            get { return _fromDate; }
            set { Set(() => FromDate, ref _fromDate, value); }
        }

        public DateTime? ToDate
        {
            get { return _toDate; }
            set { Set(() => ToDate, ref _toDate, value); }
        }

        public DateTime? YearBuiltFrom
        {
            get { return _yearBuiltFrom; }
            set { Set(() => YearBuiltFrom, ref _yearBuiltFrom, value); }
        }

        public DateTime? YearBuiltTo
        {
            get { return _yearBuiltTo; }
            set { Set(() => YearBuiltTo, ref _yearBuiltTo, value); }
        }

        public double? DeadWeightFrom
        {
            get { return _deadWeightFrom; }
            set { Set(() => DeadWeightFrom, ref _deadWeightFrom, value); }
        }

        public double? DeadWeightTo
        {
            get { return _deadWeightTo; }
            set { Set(() => DeadWeightTo, ref _deadWeightTo, value); }
        }

        /// <summary>
        /// A new list is built on every get.
        /// </summary>
        public List<CopyFrom> CopyFromList => EnumsHelper.GetValues<CopyFrom>().ToList();

        /// <summary>
        /// Indicative budgets (bids) or operational budgets (finance).
        /// </summary>
        public CopyFrom SelectedCopyFrom
        {
            get { return _selectedCopyFrom; }
            set { Set(() => SelectedCopyFrom, ref _selectedCopyFrom, value); }
        }

        public List<Lookup> Clients
        {
            get { return _clients; }
            set { Set(() => Clients, ref _clients, value); }
        }

        public Lookup SelectedClient
        {
            get { return _selectedClient; }
            set { Set(() => SelectedClient, ref _selectedClient, value); }
        }

        /// <summary>
        /// The budgets the search found.
        /// </summary>
        public SpecialisedObservableCollection<PreviousBudgetDetail> PreviousBudgets
        {
            get { return _previousBudgets; }
            set { Set(() => PreviousBudgets, ref _previousBudgets, value); }
        }

        public PreviousBudgetDetail SelectedPreviousBudget
        {
            get { return _selectedPreviousBudget; }
            set
            {
                if (Set(() => SelectedPreviousBudget, ref _selectedPreviousBudget, value))
                {
                    // Changing the selection re-checks Continue, which needs a picked budget.
                    RaiseCommandChanges();
                }
            }
        }

        #endregion

        #region Commands

        /// <summary>
        /// Each command is created on first get, which is why RaiseCommandChanges uses the
        /// null-conditional operator for them.
        /// </summary>
        public RelayCommand SearchCommand => _searchCommand ?? (_searchCommand = new RelayCommand(async () => await SearchAsync(), () => !IsBusy));

        public RelayCommand ResetCommand => _resetCommand ?? (_resetCommand = new RelayCommand(Reset, () => !IsBusy));

        /// <summary>
        /// Continue needs the dialog to be idle, a picked budget and a grid; ContinueAsync relies
        /// on all three.
        /// </summary>
        public RelayCommand ContinueCommand => _continueCommand ?? (_continueCommand = new RelayCommand(async () => await ContinueAsync(), () => !IsBusy && SelectedPreviousBudget != null && _collection != null));

        /// <summary>
        /// Cancel is always enabled and closes without touching the grid.
        /// </summary>
        public RelayCommand CancelCommand => _cancelCommand ?? (_cancelCommand = new RelayCommand(Close));

        public override void RaiseCommandChanges()
        {
            _searchCommand?.RaiseCanExecuteChanged();
            _resetCommand?.RaiseCanExecuteChanged();
            _continueCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Takes the account grid, the heading and the summary callback from the dialog's
        /// parameters and loads the vessel types and clients.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            // Any parameter that is not a dictionary returns at once. Nothing is loaded, and
            // _collection stays null, which keeps Continue disabled.
            var parameters = parameter as Dictionary<string, object>;
            if (parameters == null)
            {
                return;
            }

            object value;
            // Every key is optional; a missing key or a value of the wrong type becomes null.
            _collection = parameters.TryGetValue("Collection", out value) ? value as BaseAccountCostCollectionViewModel : null;
            _summaryAction = parameters.TryGetValue("SummaryAction", out value) ? value as Action : null;
            DialogHeading = parameters.TryGetValue("DialogHeading", out value) ? value as string : null;
            // When no heading is passed, the title falls back to the default dialog header.
            Title = DialogHeading ?? Constant.CopyFromPreviousBudgetDialogHeader;
            // Reset runs before loading, so a dialog opened again starts with cleared filters and
            // an empty results list.
            Reset();

            AddIsBusy();
            try
            {
                // The current token is released and a new one is created before the two lookups
                // that follow.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // The awaits run in sequence, so clients load only after vessel types. A
                // cancellation during either call skips whatever has not loaded yet.
                VesselTypes = await VMService.DataService.VesselServiceCoreAPI.GetVesselTypeGroups(token);
                Clients = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetClient(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // The busy state is cleared and the commands re-checked even after a cancellation.
                RemoveIsBusy();
                RaiseCommandChanges();
            }
        }

        private async void LoadVesselSubTypes(string vesselTypeGroupId)
        {
            try
            {
                // Only the one chosen group is requested. This call does not mark the dialog busy,
                // and a cancellation leaves VesselSubTypes null.
                VesselSubTypes = await VMService.DataService.VesselServiceCoreAPI.GetVesselTypesByGroupIds(new List<string> { vesselTypeGroupId }, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// Clears the filters and the budgets found.
        /// </summary>
        private void Reset()
        {
            // Setting the type to null also clears the sub type and its list through the setter.
            SelectedVesselType = null;
            FromDate = null;
            ToDate = null;
            YearBuiltFrom = null;
            YearBuiltTo = null;
            DeadWeightFrom = null;
            DeadWeightTo = null;
            // Copy From is reset to indicative budgets rather than to no value.
            SelectedCopyFrom = CopyFrom.IndicativeBudgets;
            SelectedClient = null;
            // Clearing the selection also disables Continue through its setter.
            SelectedPreviousBudget = null;
            PreviousBudgets = new SpecialisedObservableCollection<PreviousBudgetDetail>();
        }

        /// <summary>
        /// Finds the earlier budgets that match the filters; none found tells the user how to widen
        /// the search.
        /// </summary>
        private async Task SearchAsync()
        {
            // Dates contribute only their year, and empty filters are sent as 0 or null. For
            // example, FromDate 2019-03-01 with no ToDate gives BidFromYear 2019 and BidToYear 0.
            // DeadWeightFrom 55000.5 is sent as 55000.5f. The null-conditional reads of
            // _collection let a search run even without a grid.
            var filter = new PreviousBudgetFilter
            {
                BudgetOptionID = _collection?.BudgetOptionId,
                ViewId = _collection?.ViewId,
                VesTypeID = SelectedVesselType?.Identifier,
                VesSubGrpID = SelectedVesselSubType?.Identifier,
                BidFromYear = FromDate?.Year ?? 0,
                BidToYear = ToDate?.Year ?? 0,
                FromBuiltYear = YearBuiltFrom?.Year ?? 0,
                ToBuiltYear = YearBuiltTo?.Year ?? 0,
                BidFromDWT = (float)(DeadWeightFrom ?? 0),
                BidToDWT = (float)(DeadWeightTo ?? 0),
                ClientId = SelectedClient?.Identifier,
                IsFromFinance = SelectedCopyFrom == CopyFrom.OperationalBudgets,
                IsCopyFromActual = IsCopyActual
            };

            List<PreviousBudgetDetail> budgets = null;
            AddIsBusy();
            try
            {
                budgets = await VMService.DataService.AccountsServiceCoreAPI.GetPreviousBudgetListForCopy(filter, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
                // A cancellation returns before the results are touched, so the previous list
                // stays on screen.
                return;
            }
            finally
            {
                RemoveIsBusy();
            }

            SelectedPreviousBudget = null;
            // A null result is treated as an empty list, and the earlier selection is cleared
            // before the list is replaced.
            PreviousBudgets = new SpecialisedObservableCollection<PreviousBudgetDetail>(budgets ?? new List<PreviousBudgetDetail>());
            if (!PreviousBudgets.Any())
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, Messages.CopyFromPreviousBudgetNoDatFoundAlertMessage);
            }
        }

        /// <summary>
        /// Fetches the picked budget's split-ups for this account, puts them into the grid marked
        /// as copied, and closes.
        /// </summary>
        private async Task ContinueAsync()
        {
            // The selection is captured once; the command's CanExecute ensures that it and
            // _collection are not null.
            var selected = SelectedPreviousBudget;
            var filter = new TechnicalCostFilter
            {
                ExistingBudgetOptionId = selected.BudgetOrVesselId,
                CurrentBudgetOptionId = _collection.BudgetOptionId,
                ViewId = _collection.ViewId,
                COY_ID = selected.COY_Id,
                VesselID = selected.BudgetOrVesselId,
                BudgetHeaderID = selected.BGH_Id,
                IsFromActual = IsCopyActual,
                RPHDate = selected.ReportHeaderDate,
                IsFromNewOpportunity = _collection.IsFromNewOpportunity
            };

            TechnicalCostDetail detail = null;
            AddIsBusy();
            try
            {
                detail = await VMService.DataService.AccountsServiceCoreAPI.GetCopiedPreviousBudgetDetail(filter, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
                // On cancellation the dialog stays open and the grid is unchanged.
                return;
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null detail leaves the grid and the summary untouched, but the dialog still
            // closes.
            if (detail != null)
            {
                // Exactly one of the two copy flags ends up true, and both are set before the
                // detail is handed to the grid.
                _collection.IsCopyFromActual = IsCopyActual;
                _collection.IsCopyFromPrevious = !IsCopyActual;
                _collection.SetCopiedDetail(detail);
                // The summary callback runs only after the copied detail is in the grid.
                _summaryAction?.Invoke();
            }

            Close();
        }

        #endregion
    }
}
