/*
 * Backs a lubricating-oil cost editor for one budget option. It loads the stored cost detail
 * through the accounts service and builds main-engine, auxiliary-engine and oil-analysis row
 * collections, plus a five-row totals list, then writes them all back on save. The row collections
 * receive CalculateTotal as a callback, which refreshes the first three total rows. Any per-year
 * change in the totals list runs ChangeTotalValue, which sums the rows into TotalLOCost and
 * messages the front line. Header-level edits on ListOfLuboil are pushed into the row collections,
 * and saving is gated on dirty state plus the statuses fetched by UpdateBudgetStatusAsync.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using BidRequestStatus = EvraTo.DataServices.Shared.Enumerations.Accounts.BidRequestStatus;
using BudgetOptionStatus = EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetOptionStatus;



#endregion

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget.Technical.Lubeoils
{
    public class LubeoilsConsumptionViewModel : BaseViewModel, IMenuCommandInterface
    {
        #region Fields
        /// <summary>
        /// Filled by SetBudgetHeaderDetailsAsync; its chart header ids feed the account-mapping
        /// request. It becomes null when the header call returns nothing or is cancelled.
        /// </summary>
        private BudgetHeaderDetail _budgetHeaderDetail;
        /// <summary>
        /// Operational account ids from the posting-account mapping, or null when the mapping
        /// returned no rows; passed as the account codes of the completion-status request.
        /// </summary>
        private List<string> _listOfOperationalAccountIds;
        /// <summary>
        /// Permission flag read from the module security key in the constructor, and copied to
        /// BudgetAdditionalDetail once data has loaded.
        /// </summary>
        private bool _hasRights;
        /// <summary>
        /// Status text from the header detail; CanSave compares it with the descriptions of the
        /// Completed, PreviousBudget and Obsolete statuses, and a null value keeps saving disabled.
        /// </summary>
        private string _budgetStatus;
        private BudgetOptionStartViewModel _budgetOptionStartViewInstance;
        private string _budgetOptionId;
        /// <summary>
        /// Rows in fixed order after a load: main engine, auxiliary engine, LO analysis, delivery
        /// cost, other oils. CalculateTotal and Save address them by index 0 to 4, so the order
        /// must not change.
        /// </summary>
        private SpecialisedObservableCollection<LubOilTotalViewModel> _totalList;
        /// <summary>
        /// Sum of PerYear over every total row, recomputed by ChangeTotalValue and sent as the
        /// footer value.
        /// </summary>
        private decimal? _totalLOCost;
        private LubeoilsConsumption _lubeoilsConsumptionData;
        private MainEngineCollectionViewModel _mainEngineCollection;
        private LubeOilsAuxiliaryEngine _auxiliaryEngineCollection;
        private List<DummyData> _listOfNotes;
        private LubeOilAnalysisCollectionViewModel _lubeOilAnalysisCollection;
        private AuxiliaryCollectionViewModel _auxiliaryCollection;
        private string _notes;
        /// <summary>
        /// Backing field of ListOfLuboil, the form-level engine values that Save copies into the
        /// saved entity and whose changes are pushed to the row collections.
        /// </summary>
        private LubOilCostDetailViewModel _listOfMainEngine;
        /// <summary>
        /// True once the completion-status service reports any completed, previous-budget or
        /// obsolete record; while true, CanSave returns false.
        /// </summary>
        private bool _isMarkedAsCompleted;
        private string _parentViewId;
        private bool _isBidRequestSubmitted;
        /// <summary>
        /// Captured from the start view's wrapper object in Initialize; CanSave requires it to be
        /// non-null and not SentForApproval.
        /// </summary>
        private BidRequestStatus? _bidStatus;
        private RelayCommand _cancelCommand;
        private RelayCommand _saveCommand;
        /// <summary>
        /// Details panel that carries the operational cost rows sent with Save; disposed and
        /// rebuilt on every successful load.
        /// </summary>
        private BudgetOptionsDetailsViewModel _budgetAdditionalDetail;
        #endregion

        #region Properties

        public bool HasRights
        {
            get
            {
                return _hasRights;
            }
            set
            {
                Set(() => HasRights, ref _hasRights, value);
            }
        }

        public BudgetOptionStartViewModel BudgetOptionStartViewInstance
        {
            get
            {
                return _budgetOptionStartViewInstance;
            }
            set
            {
                Set(() => BudgetOptionStartViewInstance, ref _budgetOptionStartViewInstance, value);
            }
        }

        /// <summary>
        /// Replacing the list marks the view dirty and re-evaluates commands, but only when Set
        /// reports a change.
        /// </summary>
        public SpecialisedObservableCollection<LubOilTotalViewModel> TotalList
        {
            get
            {
                return _totalList;
            }
            set
            {
                if (Set(() => TotalList, ref _totalList, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        public decimal? TotalLOCost
        {
            get
            {
                return _totalLOCost;
            }
            set
            {
                Set(() => TotalLOCost, ref _totalLOCost, value);
            }
        }

        public LubeoilsConsumption LubeoilsConsumptionData
        {
            get
            {
                return _lubeoilsConsumptionData;
            }
            set
            {
                Set(() => LubeoilsConsumptionData, ref _lubeoilsConsumptionData, value);
            }
        }


        public MainEngineCollectionViewModel MainEngineCollection
        {
            get
            {
                return _mainEngineCollection;
            }
            set
            {

                // When a non-empty collection is assigned, total row 0 is seeded from the first
                // main-engine row only, whereas CalculateTotal and the load sum every row.
                // Example: 36,500 per year in a non-leap year gives 100 per day.
                if (Set(() => MainEngineCollection, ref _mainEngineCollection, value))
                {
                    if (MainEngineCollection != null && MainEngineCollection.Any())
                    {
                        int pdj = 365;
                        int pdk = 366;
                        // The day count follows the year of DateTime.Now, not the budget year, so
                        // 36,600 becomes 100 per day in a leap year.
                        TotalList[0].PerDay = DateTime.IsLeapYear(DateTime.Now.Year) ? MainEngineCollection[0].PerYearUnitedStatesDollar / pdk : MainEngineCollection[0].PerYearUnitedStatesDollar / pdj;
                        TotalList[0].PerYear = MainEngineCollection[0].PerYearUnitedStatesDollar;
                    }
                }
            }

        }

        public LubeOilsAuxiliaryEngine AuxiliaryEngineData
        {
            get
            {
                return _auxiliaryEngineCollection;
            }
            set
            {
                Set(() => AuxiliaryEngineData, ref _auxiliaryEngineCollection, value);
            }
        }

        public List<DummyData> ListOfNotes
        {
            get
            {
                return _listOfNotes;
            }
            set
            {
                Set(() => ListOfNotes, ref _listOfNotes, value);
            }
        }

        public LubeOilAnalysisCollectionViewModel LubeOilAnalysisCollection
        {
            get
            {
                return _lubeOilAnalysisCollection;
            }
            set
            {
                // Swapping in a new analysis collection counts as an edit and marks the view
                // dirty.
                if (Set(() => LubeOilAnalysisCollection, ref _lubeOilAnalysisCollection, value))
                {
                    AddIsDirty();
                }
            }
        }

        public AuxiliaryCollectionViewModel AuxiliaryCollection
        {
            get
            {
                return _auxiliaryCollection;
            }
            set
            {
                Set(() => AuxiliaryCollection, ref _auxiliaryCollection, value);
            }
        }

        public string Notes
        {
            get
            {
                return _notes;
            }
            set
            {
                Set(() => Notes, ref _notes, value);
            }
        }

        public LubOilCostDetailViewModel ListOfLuboil
        {
            get
            {
                return _listOfMainEngine;
            }
            set
            {
                Set(() => ListOfLuboil, ref _listOfMainEngine, value);
            }
        }

        public BudgetOptionsDetailsViewModel BudgetAdditionalDetail
        {
            get
            {
                return _budgetAdditionalDetail;
            }
            set
            {
                Set(() => BudgetAdditionalDetail, ref _budgetAdditionalDetail, value);
            }
        }
        #endregion

        #region Commands

        /// <summary>
        /// This predicate and the other Can* predicates below return false, so the commands built
        /// from them in Initialize stay disabled and their empty actions are never invoked.
        /// </summary>
        private bool CanAddItem()
        {
            return false;
        }

        private void AddItem()
        {

        }

        private bool CanCopyFromAssumption()
        {
            return false;
        }

        private void CopyFromAssumption()
        {

        }

        private bool CanCopyFromPrevious()
        {
            return false;
        }

        private void CopyFromPrevious()
        {

        }

        private bool CanCopyActual()
        {
            return false;
        }

        private void CopyActual()
        {

        }

        private bool CanUpdateOTOverlap()
        {
            return false;
        }

        private void UpdateOTOverlap()
        {

        }


        private bool CanExecuteInclusionExclusion()
        {
            return false;
        }

        private void InclusionExclusion()
        {

        }
        /// <summary>
        /// Created on first access with no predicate, so Cancel stays executable regardless of
        /// state.
        /// </summary>
        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand
                    ?? (_cancelCommand = new RelayCommand(
                    Cancel));
            }
        }




        /// <summary>
        /// Created on first access; CanSave is re-queried each time RaiseCommandChanges raises
        /// CanExecuteChanged.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand
                    ?? (_saveCommand = new RelayCommand(
                    Save,
                    CanSave));
            }
        }


        /// <summary>
        /// These command properties are assigned in Initialize and set to null in Cleanup.
        /// </summary>
        public RelayCommand AddAccountItemCommand { get; set; }

        public RelayCommand CopyDataFromAssumptionCommand { get; set; }

        public RelayCommand CopyPreviousBudgetCommand { get; set; }

        public RelayCommand CopyActualCommand { get; set; }

        public RelayCommand UpdateOTOverlapCommand { get; set; }

        public RelayCommand InclusionExclusionCommand { get; set; }

        public RelayCommand AddRemarksCommand { get; set; }
        #endregion
        #region Constructors
        /// <summary>
        /// Builds only the fixed values from SetData; no service calls, messenger registration or
        /// status loads take place.
        /// </summary>
        public LubeoilsConsumptionViewModel()
        {
            SetData();
        }

        /// <summary>
        /// The order is significant: the start view is stored before it is used, and the ids are
        /// stored before Initialize starts the loads that read _budgetOptionId.
        /// </summary>
        public LubeoilsConsumptionViewModel(INavigationContext context, string budgetOptionId, string parentViewId, BudgetOptionStartViewModel budgetOptionStartViewInstance) : base(context)
        {
            if (NavigationContext != null)
            {
                // The token includes the navigation context ID, so only refresh messages for this
                // context trigger a status reload; Cleanup unregisters with the same token.
                Messenger.Default.Register<string>(this, "RefreshAndSelectBudgetOptionSideItem" + NavigationContext.ID, OnRefreshAndSelectBudgetOptionSideItem);
            }
            BudgetOptionStartViewInstance = budgetOptionStartViewInstance;

            // Tells the start view that the cost-element selection changed with no item, then lets
            // it re-evaluate its own commands.
            BudgetOptionStartViewInstance.OnCostElementItemChange(null);
            BudgetOptionStartViewInstance.RaiseCommandChanges();

            // The security key depends on the bid request type: the operations budget uses one key
            // and every other type uses the other. Only the Permission flag is kept.
            HasRights = VMService.ModuleService.GetSecurityKey("Budget",
           budgetOptionStartViewInstance.BidRequestType == BudgetBidRequestType.OperationsBudget
           ? "301E90D8-83F1-4E16-9C27-37A29DFD3F22"
           : "9F0A3A23-0DF1-4BFD-B946-FB318E654913").Permission;

            _budgetOptionId = budgetOptionId;
            _parentViewId = parentViewId;
            Initialize(context);
        }
        /// <summary>
        /// The message payload is ignored; the status chain is started and not awaited.
        /// </summary>
        private void OnRefreshAndSelectBudgetOptionSideItem(string identifier)
        {
            var _background = UpdateBudgetStatusAsync();
        }
        /// <summary>
        /// ListOfLuboil must exist and be subscribed before SetLuboilDataAsync runs, because the
        /// load writes into it and relies on the handler to push values into existing rows.
        /// </summary>
        private void Initialize(INavigationContext context)
        {
            ListOfLuboil = new LubOilCostDetailViewModel(context);
            ListOfLuboil.PropertyChanged += ListOfLuboil_PropertyChanged;
            AddAccountItemCommand = new RelayCommand(AddItem, CanAddItem);
            CopyDataFromAssumptionCommand = new RelayCommand(CopyFromAssumption, CanCopyFromAssumption);
            CopyPreviousBudgetCommand = new RelayCommand(CopyFromPrevious, CanCopyFromPrevious);
            CopyActualCommand = new RelayCommand(CopyActual, CanCopyActual);
            UpdateOTOverlapCommand = new RelayCommand(UpdateOTOverlap, CanUpdateOTOverlap);
            InclusionExclusionCommand = new RelayCommand(InclusionExclusion, CanExecuteInclusionExclusion);
            AddRemarksCommand = new RelayCommand(AddRemarks, CanAddRemarks);
            // Both loads start without being awaited, so the constructor returns before any data
            // arrives, and they run at the same time once they reach their first await.
            var _background = SetLuboilDataAsync();
            var _backgroundtask = UpdateBudgetStatusAsync();

            // Budget status should not be editable when bid request is submitted
            if (context != null && BudgetOptionStartViewInstance != null && BudgetOptionStartViewInstance.BudgetOptionDetailWrapperObj != null)
            {
                // Read synchronously, so it is already set when the async status calls later raise
                // command changes.
                _bidStatus = BudgetOptionStartViewInstance.BudgetOptionDetailWrapperObj.BidRequestStatus;
            }
        }
        /// <summary>
        /// Header details must load first, because the account-mapping request takes its chart
        /// header ids from _budgetHeaderDetail, and the completion check needs the mapped account
        /// ids from the second call. If the header call is cancelled, _budgetHeaderDetail stays
        /// null and the remaining steps are skipped.
        /// </summary>
        private async Task UpdateBudgetStatusAsync()
        {
            // One token is passed to all three calls, so a single cancellation stops the whole
            // chain.
            var token = GetCurrentCancellationToken();
            await SetBudgetHeaderDetailsAsync(_budgetOptionId, token);
            if (_budgetHeaderDetail == null)
            {
                // Commands are still re-evaluated on this early exit; with no header,
                // _budgetStatus may stay null and CanSave then returns false.
                RaiseCommandChanges();
                return;
            }

            // The mapping is requested for the single account code "5440100", which is the same
            // code used for the footer row in ChangeTotalValue.
            await SetListOfAccountIdsAsync(new AccountCodeMappingRequest
            {
                AccountId = new List<string>() { "5440100" },
                BudgetChartHeaderId = _budgetHeaderDetail.BudgetChartHeaderId,
                BudgetOptionId = _budgetOptionId,
                ChartHeaderId = _budgetHeaderDetail.ChartHeaderId
            }, token);

            // Uses the account ids set by the previous call, and these may be null when the
            // mapping returned nothing.
            await SetBudgetCompletionStatusAsync(token);
            RaiseCommandChanges();
        }
        private void AddRemarks()
        {

        }

        /// <summary>
        /// Returns false, so AddRemarksCommand never runs its empty action.
        /// </summary>
        private bool CanAddRemarks()
        {
            return false;
        }
        /// <summary>
        /// Called through the callbacks handed to the three row collections, and it recomputes
        /// total rows 0 to 2. Example: main-engine rows of 10,000 and 26,500 give PerYear 36,500
        /// and PerDay 100 in a non-leap year. Rows 3 and 4 are left unchanged because they are
        /// edited directly.
        /// </summary>
        public void CalculateTotal()
        {
            int pdj = 365;
            int pdk = 366;
            if (MainEngineCollection != null && MainEngineCollection.Any() && TotalList != null && TotalList.Any())
            {
                AddIsBusy();
                decimal? _dblMETotal = 0;
                foreach (var item in MainEngineCollection)
                {
                    // Lifted decimal? addition makes the running sum null as soon as one row's
                    // value is null, and both cells of row 0 then become null.
                    _dblMETotal = _dblMETotal + item.PerYearUnitedStatesDollar;
                }
                TotalList[0].PerDay = DateTime.IsLeapYear(DateTime.Now.Year) ? _dblMETotal / pdk : _dblMETotal / pdj;
                TotalList[0].PerYear = _dblMETotal;
                RemoveIsBusy();
            }

            // The auxiliary total comes from the first auxiliary row only, and it is skipped while
            // that row's value is null.
            if (AuxiliaryCollection != null && AuxiliaryCollection.Any() && TotalList != null && TotalList.Any() && AuxiliaryCollection[0].PerYearUnitedStatesDollar != null)
            {
                AddIsBusy();
                TotalList[1].PerDay = DateTime.IsLeapYear(DateTime.Now.Year) ? AuxiliaryCollection[0].PerYearUnitedStatesDollar / pdk : AuxiliaryCollection[0].PerYearUnitedStatesDollar / pdj; ;
                TotalList[1].PerYear = AuxiliaryCollection[0].PerYearUnitedStatesDollar;
                RemoveIsBusy();
            }

            // The analysis total comes from the Total of the first analysis row, and it is skipped
            // while that Total is null.
            if (LubeOilAnalysisCollection != null && LubeOilAnalysisCollection.Any() && TotalList != null && TotalList.Any() && LubeOilAnalysisCollection[0].Total != null)
            {
                AddIsBusy();
                TotalList[2].PerDay = DateTime.IsLeapYear(DateTime.Now.Year) ? LubeOilAnalysisCollection[0].Total / pdk : LubeOilAnalysisCollection[0].Total / pdj;
                TotalList[2].PerYear = LubeOilAnalysisCollection[0].Total;
                RemoveIsBusy();
            }
            if (TotalList != null)
            {
                // Passes the same instance back through the setter, whose dirty marking and
                // command refresh run only if Set reports a change.
                TotalList = TotalList;
            }

            RaiseCommandChanges();
        }
        /// <summary>
        /// Reading the properties creates the commands if needed, and raising CanExecuteChanged
        /// makes bound controls query CanSave again.
        /// </summary>
        public void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            if (CancelCommand != null)
            {
                CancelCommand.RaiseCanExecuteChanged();
            }
        }
        /// <summary>
        /// All conditions must hold. For example, a dirty context with status text equal to the
        /// Completed description returns false, as does any instance whose _bidStatus was never
        /// set.
        /// </summary>
        public bool CanSave()
        {
            var _canSave = NavigationContext != null &&
                NavigationContext.IsDirty &&
                !_isMarkedAsCompleted &&
                _bidStatus != null &&
                !_bidStatus.Value.Equals(BidRequestStatus.SentForApproval) &&
                _budgetStatus != null &&
                !_budgetStatus.Equals(BudgetOptionStatus.Completed.GetDescription()) &&
                !_budgetStatus.Equals(BudgetOptionStatus.PreviousBudget.GetDescription()) &&
                !_budgetStatus.Equals(BudgetOptionStatus.Obsolete.GetDescription());
            return _canSave;
        }
        /// <summary>
        /// Queries completion only for this menu item and the mapped account codes. A cancelled
        /// call leaves response null, which makes _isMarkedAsCompleted false.
        /// </summary>
        private async Task SetBudgetCompletionStatusAsync(System.Threading.CancellationToken token)
        {

            var request = new BudgetCompletionStatusResquest
            {
                AccountCode = _listOfOperationalAccountIds,
                BudgetId = _budgetOptionId,
                NodeType = BudgetNodeType.MenuItem,
                MenuItemType = BudgetMenuItemType.LubricatingOilConsumption,
                IsFetchByAccountCode = true
            };

            List<BudgetCompletionStatusResponse> response = null;

            AddIsBusy();

            try
            {
                response = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetCompletionStatus(request, token);
            }
            catch (OperationCanceledException ex)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A single matching record is enough. Example: one Completed entry among several
            // others sets the flag to true and disables saving.
            _isMarkedAsCompleted = response != null && response.Any(status => status.BdgCompletionStatus == BudgetCompletionStatus.Completed || status.BdgCompletionStatus == BudgetCompletionStatus.PreviousBudget || status.BdgCompletionStatus == BudgetCompletionStatus.Obsolete);
            RaiseCommandChanges();
        }

        /// <summary>
        /// A cancelled or empty call sets _budgetHeaderDetail to null but leaves _budgetStatus and
        /// _isBidRequestSubmitted at their previous values.
        /// </summary>
        private async Task SetBudgetHeaderDetailsAsync(string budgetOptionId, System.Threading.CancellationToken token)
        {
            BudgetHeaderDetail response = null;

            AddIsBusy();

            try
            {
                response = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetHeaderDetail(budgetOptionId, token);
            }
            catch (OperationCanceledException ex)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            _budgetHeaderDetail = response;

            if (response != null)
            {
                // Holds the same SentForApproval test that CanSave applies to _bidStatus, but it
                // is taken from the header response.
                _isBidRequestSubmitted = response.BidRequestStatus != null && response.BidRequestStatus == BidRequestStatus.SentForApproval;
                _budgetStatus = response.BudgetStatus;
            }
        }

        /// <summary>
        /// Requests the mapping with IsRefresh set to false. An empty or cancelled result leaves
        /// the account id list null rather than empty.
        /// </summary>
        private async Task SetListOfAccountIdsAsync(AccountCodeMappingRequest request, System.Threading.CancellationToken token)
        {
            List<AccountCodeMappingResponse> response = null;

            AddIsBusy();

            try
            {
                response = await VMService.DataService.AccountsServiceCoreAPI.GetPostingAccountCodeMapping(new GetPostingAccountCodeMappingRequest { AccountCodeMapping = request, IsRefresh = false }, token);
            }
            catch (OperationCanceledException ex)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            _listOfOperationalAccountIds = response != null && response.Any() ? response.Select(accountCode => accountCode.OperationalAccountId).ToList() : null;
        }
        /// <summary>
        /// Runs only when ListOfLuboil exists and validates. It reads row 0 of the auxiliary and
        /// analysis collections and rows 3 and 4 of TotalList, so it relies on a completed
        /// SetLuboilDataAsync.
        /// </summary>
        public async  void Save()
        {
            if (ListOfLuboil != null && ListOfLuboil.Validate())
            {
                AddIsBusy();
                // Replaces the current cancellation token with a fresh one, which is used by the
                // save call and the refresh calls that follow it.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                try
                {
                    LubOilCostDetail objSaveEntities = new LubOilCostDetail();
                    objSaveEntities.BudgetOptionId = _budgetOptionId;
                    objSaveEntities.MainEngineMCR = ListOfLuboil.MainEngineMCR;
                    objSaveEntities.MainEngineModel = ListOfLuboil.MainEngineModel;
                    objSaveEntities.MainEngineNumOfStrokes = ListOfLuboil.MainEngineNumOfStrokes;
                    objSaveEntities.MainEngineMaker = ListOfLuboil.MainEngineMaker;
                    objSaveEntities.AuxiliaryEngineMaker = ListOfLuboil.AuxiliaryEngineMaker;
                    objSaveEntities.AuxiliaryEngineMCR = ListOfLuboil.AuxiliaryEngineMCR;
                    objSaveEntities.AuxiliaryEngineModel = ListOfLuboil.AuxiliaryEngineModel;
                    objSaveEntities.Notes = ListOfLuboil.Notes;
                    // Gensets at port are taken from the first auxiliary row, while gensets at sea
                    // come from ListOfLuboil.
                    objSaveEntities.GensetsRunningAtPort = AuxiliaryCollection[0].GensetRunningAtPort;
                    objSaveEntities.GensetsRunningAtSea = ListOfLuboil.GensetsRunningAtSea;
                    objSaveEntities.AuxiliaryEngineNCRRating = ListOfLuboil.AuxiliaryEngineNCRRating;
                    objSaveEntities.LubOilId = ListOfLuboil.LubOilId;
                    objSaveEntities.LubOilSampleTotal = LubeOilAnalysisCollection[0].Total;
                    objSaveEntities.DaysAtSea = ListOfLuboil.DaysAtSea;
                    objSaveEntities.CostPerSample = LubeOilAnalysisCollection[0].CostSampleUSD;
                    objSaveEntities.OilTestPerYear = LubeOilAnalysisCollection[0].PerYear;
                    // Set Total
                    objSaveEntities.AuxiliaryEngineTotal =System.Math.Round(AuxiliaryCollection[0].PerYearUnitedStatesDollar ?? 0,2);
                    // The stored main-engine total is the sum of all rows rounded to 2 decimals,
                    // which matches the load-time sum.
                    objSaveEntities.MainEngineTotal=System.Math.Round(MainEngineCollection.Sum(x => x == null ? 0 : (x.PerYearUnitedStatesDollar ?? 0)),2);
                    // The delivery and other-oils totals are sent unrounded, straight from the
                    // editable total rows.
                    objSaveEntities.DeliveryTotal = TotalList[3].PerYear;
                    objSaveEntities.OtherTotal = TotalList[4].PerYear;
                    // Load factors come from the auxiliary collection itself, not from
                    // ListOfLuboil, and they are rounded to two decimals.
                    objSaveEntities.AchievableLoadAtPort =System.Math.Round(AuxiliaryCollection.AchievableLoadFactorAtPort ?? 0,2);
                    objSaveEntities.AchievableLoadAtSea = System.Math.Round(AuxiliaryCollection.AchievableLoadFactorAtSea ?? 0,2);

                    //Main Engine Data
                    objSaveEntities.ListOfMainEngineDetail = new List<MainEngineDetail>();
                    // One detail is written per main-engine row, and the row ids are copied as
                    // they stand.
                    foreach (var item in MainEngineCollection)
                    {
                        var _mainEngineDetail = new MainEngineDetail();
                        _mainEngineDetail.EngineOilType = item.EngineOilType;
                        _mainEngineDetail.EngineOilTypeId = item.EngineOilTypeId;
                        _mainEngineDetail.GPerKWHR = item.GPerKWHR;
                        _mainEngineDetail.LubOilId = item.LubOilId;
                        _mainEngineDetail.MainEngineDetailId = item.MainEngineDetailId;
                        _mainEngineDetail.MainEngineNCRRating = item.MainEngineNCRRating;
                        _mainEngineDetail.USDPerLiter = item.USDPerLiter;
                        objSaveEntities.ListOfMainEngineDetail.Add(_mainEngineDetail);
                    }
                    //Auxiliary Engine Data
                    objSaveEntities.ListOfAuxiliaryEngineDetail = new List<AuxiliaryEngineDetail>();
                    // One detail is written per auxiliary row, with the same id handling as the
                    // main engine.
                    foreach (var item in AuxiliaryCollection)
                    {
                        var _auxiliaryEngineDetail = new AuxiliaryEngineDetail();
                        _auxiliaryEngineDetail.AuxiliaryEngineDetailId = item.AuxiliaryEngineDetailId;
                        _auxiliaryEngineDetail.AverageLoadAtPort = item.AverageLoadAtPort;
                        _auxiliaryEngineDetail.AverageLoadAtSea = item.AverageLoadAtSea;
                        _auxiliaryEngineDetail.EngineOilType = item.EngineOilType;
                        _auxiliaryEngineDetail.EngineOilTypeId = item.EngineOilTypeId;
                        _auxiliaryEngineDetail.GPerKWHR = item.GPerKWHR;
                        _auxiliaryEngineDetail.LubOilId = item.LubOilId;
                        _auxiliaryEngineDetail.USDPerLiter = item.USDPerLiter;
                        objSaveEntities.ListOfAuxiliaryEngineDetail.Add(_auxiliaryEngineDetail);
                    }
                    //LO Analysis
                    objSaveEntities.ListOfLOAnalysisDetail = new List<LOAnalysisDetail>();
                    // The analysis details come from the columns of the first analysis row, one
                    // detail per column, and the column value is stored as the analysis number.
                    foreach (var item in LubeOilAnalysisCollection[0].Columns)
                    {
                        var _loAnalysisDetail = new LOAnalysisDetail();
                        _loAnalysisDetail.EnginePointId = item.Identifier;
                        _loAnalysisDetail.EnginePointName = item.Header;
                        _loAnalysisDetail.EnginePointShortCode = item.ShortCode;
                        _loAnalysisDetail.LOAnalysisNumber = item.CostsValue;
                        _loAnalysisDetail.LubOilId = item.LubOilId;
                        _loAnalysisDetail.LOAnalysisId = item.LOAnalysisId;
                        objSaveEntities.ListOfLOAnalysisDetail.Add(_loAnalysisDetail);
                    }

                    //Save Operational Cost
                    var operationalCost = new List<AccountCodeMappingResponse>();
                    // The operational cost list is sent empty when the details panel has no rows.
                    // Each row's cost is rounded to two decimals, with null treated as 0.
                    if (BudgetAdditionalDetail != null && BudgetAdditionalDetail.BudgetOptionsDetailsCollection != null && BudgetAdditionalDetail.BudgetOptionsDetailsCollection.Any())
                    {
                        BudgetAdditionalDetail.BudgetOptionsDetailsCollection.ToList().ForEach(x => { operationalCost.Add(new AccountCodeMappingResponse { BudgetAccountId = x.OperationalAccountId, OperationalCost = Math.Round(x.OperationalCost ?? 0, 2), ChartHeaderId = x.ChartHeaderId, BudgetChartHeaderId = x.BudgetChartHeaderId, BudgetOptionId = x.BudgetOptionId, InvoiceType = x.InvoiceType, MappingAccountId = x.MappingAccountId, OperationalAccountId = x.OperationalAccountId, BudgetAccountDescription = x.BudgetAccountDescription, OperationalAccountDescription = x.OperationalAccountDescription }); });

                    }

                    // The boolean result decides only whether the success message and the reload
                    // happen.
                    bool savedata = await this.VMService.DataService.AccountsServiceCoreAPI.SaveLubOilCostDetail(new SaveLubOilCostDetailRequest { LubOilCostDetail = objSaveEntities, ListOperationalCost = operationalCost }, cancelToken);

                    // After saving data, refresh the budget header details and budget status.
                    if (BudgetOptionStartViewInstance != null)
                    {
                        // The header and status refreshes of the start view run concurrently; when
                        // BudgetDetail is null, a completed task takes its place.
                        await Task.WhenAll(BudgetOptionStartViewInstance.SetBudgetHeaderDetailsAsync(cancelToken), BudgetOptionStartViewInstance.BudgetDetail != null ? BudgetOptionStartViewInstance.BudgetDetail.SetBudgetOptionStatusAsync(_budgetOptionId, cancelToken) : Task.CompletedTask);
                    }
                    if (savedata)
                    {
                        VMService.DialogService.AlertOnUI(Common.Model.MessageType.Form, "Changes saved successfully.");
                        // Cancel clears the dirty flags and reloads from the service, so the view
                        // shows the stored values after a successful save.
                        Cancel();
                        RaiseCommandChanges();
                    }
                }
                catch (OperationCanceledException ex)
                {
                      
                }
                finally
                {
                    RemoveIsBusy();
                }
                //Send Message To Update the Front Line
                Messenger.Default.Send<RefreshSource>(RefreshSource.Budget);
                // These messages are sent after the finally block whenever validation passed,
                // whether the save returned false or was cancelled.
                Messenger.Default.Send(new Common.Messaging.EntityChangedMessage<BudgetDetailsTabViewModel>(new
                    BudgetDetailsTabViewModel(), Common.Messaging
                        .ChangeTypes.Updated, ID));
            }
        }

        /// <summary>
        /// Property names are matched as strings, so renaming a ListOfLuboil property stops it from
        /// propagating. Example: setting MainEngineMCR to 12700 writes 12700 into MCR on every
        /// main-engine row.
        /// </summary>
        void ListOfLuboil_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // During a first load, AuxiliaryCollection is still null while ListOfLuboil is being
            // filled, so nothing is pushed; the new collections are constructed with ListOfLuboil
            // instead.
            if (AuxiliaryCollection != null)
            {
                switch (e.PropertyName)
                {
                    case "AuxiliaryEngineNCRRating":
                        AuxiliaryCollection.ToList().ForEach(x => x.NonContinousRating = ListOfLuboil.AuxiliaryEngineNCRRating);
                        break;
                    case "DaysAtSea":
                        // Days at sea go to both collections: the auxiliary rows get the value as
                        // decimal? and the main-engine rows get it unchanged.
                        AuxiliaryCollection.ToList().ForEach(x => x.DaysAtSea = ListOfLuboil.DaysAtSea != null ? (decimal?)ListOfLuboil.DaysAtSea : null);
                        MainEngineCollection.ToList().ForEach(x => x.DaysAtSea = ListOfLuboil.DaysAtSea);
                        break;
                    case "GensetsRunningAtPort":
                        AuxiliaryCollection.ToList().ForEach(x => x.GensetRunningAtPort = ListOfLuboil.GensetsRunningAtPort);
                        break;
                    case "GensetsRunningAtSea":
                        AuxiliaryCollection.ToList().ForEach(x => x.GensetRunningAtSea = ListOfLuboil.GensetsRunningAtSea);
                        break;
                    case "MainEngineMCR":
                        MainEngineCollection.ToList().ForEach(x => x.MCR = ListOfLuboil.MainEngineMCR);
                        break;
                    case "AuxiliaryEngineMCR":
                        AuxiliaryCollection.ToList().ForEach(x => x.MaximumContinuousRatingGenset = ListOfLuboil.AuxiliaryEngineMCR);
                        break;
                }
            }
            // Runs even when no collection exists, so field edits still refresh Save's enabled
            // state.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Loads the stored detail and rebuilds every collection, the totals and the details panel.
        /// When the service returns null, only the old details panel has been disposed and all
        /// other state is kept.
        /// </summary>
        public async Task SetLuboilDataAsync()
        {

            AddIsBusy();

            int pdj = 365;
            int pdk = 366;

            try
            {
                if (NavigationContext != null)
                {
                    // Dirty-state changes of the navigation context re-query CanSave through
                    // OnNavigationContextIsDirtyChanged.
                    NavigationContext.IsDirtyChanged += OnNavigationContextIsDirtyChanged;
                }
                if (BudgetAdditionalDetail != null)
                {
                    BudgetAdditionalDetail.Cleanup();
                    BudgetAdditionalDetail = null;
                }
                ReleaseCurrentCancelationToken();
                var listOfData = await VMService.DataService.AccountsServiceCoreAPI.GetLubOilCostDetail(_budgetOptionId, CreateCurrentCancelationToken());

                if (listOfData != null)
                {
                    ListOfLuboil.BudgetMonth = listOfData.BudgetMonth;
                    ListOfLuboil.BudgetYear = listOfData.BudgetYear;
                    ListOfLuboil.MainEngineMCR = listOfData.MainEngineMCR;
                    ListOfLuboil.DaysAtSea = listOfData.DaysAtSea;
                    ListOfLuboil.CostPerSample = listOfData.CostPerSample;
                    ListOfLuboil.OilTestPerYear = listOfData.OilTestPerYear;
                    ListOfLuboil.MainEngineModel = listOfData.MainEngineModel;
                    // The main-engine rows are placed on ListOfLuboil before MainEngineCollection
                    // is constructed from it; the auxiliary rows follow the same order further
                    // down.
                    ListOfLuboil.MainEngine = listOfData.ListOfMainEngineDetail.Select(x => new MainEngineDetailViewModel(x, NavigationContext)).ToList();
                    ListOfLuboil.MainEngineMaker = listOfData.MainEngineMaker;
                    ListOfLuboil.MainEngineNumOfStrokes = listOfData.MainEngineNumOfStrokes;
                    MainEngineCollection = new MainEngineCollectionViewModel(NavigationContext, ListOfLuboil, () => CalculateTotal());
                    MainEngineCollection.Refresh();
                    ListOfLuboil.AuxiliaryEngineMCR = listOfData.AuxiliaryEngineMCR;
                    ListOfLuboil.AuxiliaryEngineModel = listOfData.AuxiliaryEngineModel;
                    ListOfLuboil.AuxiliaryEngineNCRRating = listOfData.AuxiliaryEngineNCRRating;
                    ListOfLuboil.AuxiliaryEngineMaker = listOfData.AuxiliaryEngineMaker;
                    ListOfLuboil.AchievableLoadAtSea = listOfData.AchievableLoadAtSea;
                    ListOfLuboil.AchievableLoadAtPort = listOfData.AchievableLoadAtPort;
                    ListOfLuboil.GensetsRunningAtPort = listOfData.GensetsRunningAtPort;
                    ListOfLuboil.GensetsRunningAtSea = listOfData.GensetsRunningAtSea;
                    ListOfLuboil.AuxiliaryEngineNCRRating = listOfData.AuxiliaryEngineNCRRating;
                    ListOfLuboil.LubOilId = listOfData.LubOilId;
                    ListOfLuboil.AuxiliaryEngine = listOfData.ListOfAuxiliaryEngineDetail.Select(x => new AuxiliaryEngineDetailViewModel(x, NavigationContext)).ToList();
                    AuxiliaryCollection = new AuxiliaryCollectionViewModel(NavigationContext, ListOfLuboil, () => CalculateTotal());
                    AuxiliaryCollection.Refresh();
                    LubeOilAnalysisCollection = new LubeOilAnalysisCollectionViewModel(NavigationContext, listOfData.ListOfLOAnalysisDetail, () => CalculateTotal());
                    LubeOilAnalysisCollection.Refresh();
                    LubeOilAnalysisCollection[0].CostSampleUSD = listOfData.CostPerSample;
                    LubeOilAnalysisCollection[0].PerYear = listOfData.OilTestPerYear;
                    #region Total

                    // The totals list is rebuilt from scratch, and its five rows are added in the
                    // order that the index-based code relies on.
                    TotalList = new SpecialisedObservableCollection<LubOilTotalViewModel>();
                    decimal _dblMETotal = 0;

                    if (MainEngineCollection != null && MainEngineCollection.Count > 0)
                    {
                        // Every main-engine row is summed, as in Save and CalculateTotal.
                        _dblMETotal = MainEngineCollection.Sum(x => x == null ? 0 : (x.PerYearUnitedStatesDollar ?? 0));
                    }
                    // Unlike CalculateTotal, nulls count as 0 here. Example: rows summing to
                    // 36,600 give 100 per day in a leap year.
                    TotalList.Add(new LubOilTotalViewModel(NavigationContext) { IsReadOnly = true, Name = "Main Engine", PerDay = DateTime.IsLeapYear(DateTime.Now.Year) ? (_dblMETotal / Convert.ToDecimal(pdk)) : (_dblMETotal / Convert.ToDecimal(pdj)), PerYear = _dblMETotal });

                    if (AuxiliaryCollection != null && AuxiliaryCollection.Count > 0)
                    {
                        TotalList.Add(new LubOilTotalViewModel(NavigationContext) { IsReadOnly = true, Name = "Auxiliary Engine", PerDay = DateTime.IsLeapYear(DateTime.Now.Year) ? AuxiliaryCollection[0].PerYearUnitedStatesDollar / pdk : AuxiliaryCollection[0].PerYearUnitedStatesDollar / pdj, PerYear = AuxiliaryCollection[0].PerYearUnitedStatesDollar });
                    }
                    else
                    {
                        TotalList.Add(new LubOilTotalViewModel(NavigationContext) { IsReadOnly = true, Name = "Auxiliary Engine" });
                    }
                    if (LubeOilAnalysisCollection != null && LubeOilAnalysisCollection.Count > 0)
                    {
                        TotalList.Add(new LubOilTotalViewModel(NavigationContext) { IsReadOnly = true, Name = "LO Analysis", PerDay = DateTime.IsLeapYear(DateTime.Now.Year) ? LubeOilAnalysisCollection[0].Total / pdk : LubeOilAnalysisCollection[0].Total / pdj, PerYear = LubeOilAnalysisCollection[0].Total });
                    }
                    else
                    {
                        TotalList.Add(new LubOilTotalViewModel(NavigationContext) { IsReadOnly = true, Name = "LO Analysis" });
                    }
                    //Set Values for Total list
                    if (listOfData != null)
                    {
                        // The delivery and other-oils rows are editable, and a missing stored
                        // total loads as 0 in both cells.
                        TotalList.Add(new LubOilTotalViewModel(NavigationContext) { IsReadOnly = false, Name = "Delivery Cost", PerDay = DateTime.IsLeapYear(DateTime.Now.Year) ? (listOfData.DeliveryTotal ?? 0) / new decimal(366) : (listOfData.DeliveryTotal ?? 0) / new decimal(365), PerYear = listOfData.DeliveryTotal ?? 0 });
                    }
                    else
                    {
                        TotalList.Add(new LubOilTotalViewModel(NavigationContext) { IsReadOnly = false, Name = "Delivery Cost" });
                    }
                    if (listOfData != null)
                    {
                        TotalList.Add(new LubOilTotalViewModel(NavigationContext) { IsReadOnly = false, Name = "Other Oils", PerDay = DateTime.IsLeapYear(DateTime.Now.Year) ? (listOfData.OtherTotal ?? 0) / new decimal(366) : (listOfData.OtherTotal ?? 0) / new decimal(365), PerYear = listOfData.OtherTotal ?? 0 });
                    }
                    else
                    {
                        TotalList.Add(new LubOilTotalViewModel(NavigationContext) { IsReadOnly = false, Name = "Other Oils" });
                    }
                    // Wires every row so that a per-year edit re-sums the totals and re-queries
                    // commands. The call that follows publishes the initial total before the
                    // details panel is built from TotalLOCost.
                    TotalList.ToList().ForEach(x => x.OnPerYearValueChange = () => ChangeTotalValue());
                    TotalList.ToList().ForEach(x => x._parentRaiseCommandChanges = () => RaiseCommandChanges());
                    ChangeTotalValue();
                    #endregion


                    // The footer is seeded with the TotalLOCost just computed, under the same
                    // account code used by ChangeTotalValue.
                    BudgetAdditionalDetail = new BudgetOptionsDetailsViewModel(NavigationContext, BudgetOptionStartViewInstance != null ? BudgetOptionStartViewInstance.chartHeaderDescription : string.Empty, _budgetOptionId, new SpecialisedObservableCollection<FooterDataTemplate>() { new FooterDataTemplate { AccountCode = "5440100", FooterValue = TotalLOCost.ToString() } }, null, null);
                    BudgetAdditionalDetail.ViewName = BudgetMenuItemType.LubricatingOilConsumption.GetDescription();
                    if (BudgetAdditionalDetail != null)
                    {
                        BudgetAdditionalDetail.HasRights = HasRights;
                    }
                    ListOfNotes = new List<DummyData>();
                    ListOfLuboil.Notes = listOfData.Notes;
                    // Clearing dirty after filling keeps loaded values from counting as edits;
                    // every collection ClearDirty touches has been assigned above.
                    ClearDirty();
                    RaiseCommandChanges();
                }
            }
            catch (OperationCanceledException ex)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        private void OnNavigationContextIsDirtyChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }
        /// <summary>
        /// LINQ Sum over decimal? skips null entries. Example: 36,500 + 10,000 + 2,000 + 500 + null
        /// gives 49,000, which is sent to the front line with ChangeTypes.Added and this view's ID.
        /// </summary>
        private void ChangeTotalValue()
        {
            // Get value of Fleet Lub Oil Cost and set the value of Row "5440100" on the front line
            TotalLOCost = TotalList != null && TotalList.Any() ? TotalList.Sum(x => x.PerYear) : 0;
            var _footerDataTemplate = new SpecialisedObservableCollection<FooterDataTemplate>();

            // Convert.ToString formats the decimal with the current culture.
            _footerDataTemplate.Add(new FooterDataTemplate { AccountCode = "5440100", FooterValue = TotalLOCost != null ? Convert.ToString(TotalLOCost.Value) : "0" });

            var message = new EvraTo.Framework.Budget.ViewModel.Data.UpdateFrontLineDetails();
            message.FooterList = _footerDataTemplate;
            message.IsInlcusionExclusion = false;
            Messenger.Default.Send(new Common.Messaging.EntityChangedMessage<EvraTo.Framework.Budget.ViewModel.Data.UpdateFrontLineDetails>(message, Common.Messaging.ChangeTypes.Added, ID));

        }

        /// <summary>
        /// Fills LubeoilsConsumptionData, AuxiliaryEngineData and the notes list with fixed values.
        /// Notes is built by appending each note name followed by CRLF; concatenation with a null
        /// Notes yields just the appended text.
        /// </summary>
        private void SetData()
        {
            LubeoilsConsumptionData = new LubeoilsConsumption();
            LubeoilsConsumptionData.MainEngineMaximumContinousReading = 12700;
            LubeoilsConsumptionData.MainEngineModel = "6G70ME";
            LubeoilsConsumptionData.MainEngineDaysAtSea = 240;
            // Assigned through the setter, which updates the totals only if the new collection
            // already has rows.
            MainEngineCollection = new MainEngineCollectionViewModel(NavigationContext, null, null);
            AuxiliaryEngineData = new LubeOilsAuxiliaryEngine();
            AuxiliaryEngineData.AuxiliaryEngineMaximumContinuousReading = 100;
            AuxiliaryEngineData.AuxiliaryEngineModel = "ABC";
            AuxiliaryEngineData.AchievableLoadFactorVesselAtSea = 1.4;
            AuxiliaryEngineData.AchievableLoadFactorInPort = 4.3;
            AuxiliaryEngineData.GensetsRunningVesselAtSea = 1;
            AuxiliaryEngineData.GensetsRunningInPort = 2;
            AuxiliaryEngineData.AuxiliaryEngineDaysAtSea = 45;
            AuxiliaryEngineData.AuxiliaryNonContinuousRating = 80;
            ListOfNotes = new List<DummyData>();
            ListOfNotes.Add(new DummyData { Id = "GLAS00000001", Name = "1. Assumed that vessel do not have Shaft Generator." });
            ListOfNotes.Add(new DummyData { Id = "GLAS00000002", Name = "2. Assumed 240 days at sea." });
            ListOfNotes.Add(new DummyData { Id = "GLAS00000003", Name = "3. Cost based on electronic alpha lubricator installed." });
            ListOfNotes.Add(new DummyData { Id = "GLAS00000004", Name = "4. Assumed 2 Genset needed in port." });
            ListOfNotes.Add(new DummyData { Id = "GLAS00000004", Name = "5. Other Oils incorporates additional allowance for deck machinery." });
            ListOfNotes.Add(new DummyData { Id = "GLAS00000004", Name = "6. Based on South America, Australia, Singapore and China uplifts as most economical ports." });
            ListOfNotes.Add(new DummyData { Id = "GLAS00000004", Name = "7. Delivery charge not added." });
            foreach (DummyData data in ListOfNotes)
            {
                Notes = Notes + data.Name + "\r\n";
            }
        }

        /// <summary>
        /// ClearDirty dereferences all four collections, so it runs only once they exist. The
        /// reload is then started without being awaited.
        /// </summary>
        public void Cancel()
        {
            if (MainEngineCollection != null && AuxiliaryCollection != null && LubeOilAnalysisCollection != null && TotalList != null)
            {
                ClearDirty();
            }
            var _background = SetLuboilDataAsync();
        }

        /// <summary>
        /// Needs NavigationContext and ListOfLuboil to be non-null. The loop keeps calling
        /// ClearIsDirty until IsDirty reads false, so one call is not assumed to be enough.
        /// </summary>
        private void ClearDirty()
        {
            foreach (var item in MainEngineCollection.Where(x => x.IsDirty))
            {
                item.ClearIsDirty();
            }
            foreach (var item in AuxiliaryCollection.Where(x => x.IsDirty))
            {
                item.ClearIsDirty();
            }
            foreach (var item in LubeOilAnalysisCollection.Where(x => x.IsDirty))
            {
                item.ClearIsDirty();
            }
            ListOfLuboil.ClearIsDirty();
            foreach (var item in TotalList.Where(x => x.IsDirty))
            {
                item.ClearIsDirty();
            }
            while (NavigationContext.IsDirty)
            {
                NavigationContext.ClearIsDirty();
            }

            ClearIsDirty();
        }

        /// <summary>
        /// Unregisters with the same token used in the constructor and detaches the dirty-change
        /// handler before the children are disposed.
        /// </summary>
        public override void Cleanup()
        {
            if (NavigationContext != null)
            {
                Messenger.Default.Unregister<string>(this, "RefreshAndSelectBudgetOptionSideItem" + NavigationContext.ID, OnRefreshAndSelectBudgetOptionSideItem);
                NavigationContext.IsDirtyChanged -= OnNavigationContextIsDirtyChanged;
            }

            if (TotalList != null)
            {
                // Clearing the callbacks first means that changes made during row cleanup no
                // longer reach ChangeTotalValue.
                TotalList.ToList().ForEach(x => x.OnPerYearValueChange = null);
                TotalList.Cleanup();
                // Setting the list through its property runs the setter's dirty marking and
                // command refresh, as any TotalList change does.
                TotalList = null;
            }
            if (LubeoilsConsumptionData != null)
            {
                LubeoilsConsumptionData.Cleanup();
                LubeoilsConsumptionData = null;
            }

            if (MainEngineCollection != null)
            {
                MainEngineCollection.Cleanup();
                // The setter skips the total update when it receives null.
                MainEngineCollection = null;
            }
            if (_auxiliaryEngineCollection != null)
            {
                _auxiliaryEngineCollection.Cleanup();
                _auxiliaryEngineCollection = null;
            }
            if (ListOfNotes != null)
            {
                ListOfNotes.ForEach(x => x.Cleanup());
                ListOfNotes.Clear();
                ListOfNotes = null;
            }
            if (LubeOilAnalysisCollection != null)
            {
                LubeOilAnalysisCollection.Cleanup();
                LubeOilAnalysisCollection = null;
            }
            if (AuxiliaryCollection != null)
            {
                AuxiliaryCollection.Cleanup();
                AuxiliaryCollection.Clear();
                AuxiliaryCollection = null;
            }
            if (BudgetAdditionalDetail != null)
            {
                // The details panel is cleaned up but the reference is kept.
                BudgetAdditionalDetail.Cleanup();
            }
            if (ListOfLuboil != null)
            {
                ListOfLuboil.Cleanup();
                ListOfLuboil = null;
            }
            if (AuxiliaryEngineData != null)
            {
                AuxiliaryEngineData.Cleanup();
                AuxiliaryEngineData = null;
            }
            if (BudgetOptionStartViewInstance != null)
            {
                BudgetOptionStartViewInstance = null;
            }
            if (_listOfOperationalAccountIds != null)
            {
                _listOfOperationalAccountIds.Clear();
                _listOfOperationalAccountIds = null;
            }
            _budgetHeaderDetail = null;
            _cancelCommand = null;
            _saveCommand = null;
            AddAccountItemCommand = null;
            CopyDataFromAssumptionCommand = null;
            CopyPreviousBudgetCommand = null;
            CopyActualCommand = null;
            UpdateOTOverlapCommand = null;
            InclusionExclusionCommand = null;
            AddRemarksCommand = null;
           
            // The base cleanup runs last, after every child and command reference has been
            // released.
            base.Cleanup();
        }

        #endregion
    }
}
