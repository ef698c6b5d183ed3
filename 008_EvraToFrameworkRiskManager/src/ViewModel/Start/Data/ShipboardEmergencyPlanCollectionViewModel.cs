/*
 * Holds the emergency plan bookmarks split into two sides: offered plans (IsSEPVisible true) and
 * plans picked for the assessment (false). Refresh replaces the whole list, counts each side and
 * selects the first plan. Each item's PropertyChanged is hooked on insert and unhooked on remove
 * or clear, so flag changes on items reach the owner through selectionChanged. The two select-all
 * ticks push their value onto one side only. Cleanup drops both owner delegates before the base
 * cleanup runs.
 */
using System;
using System.ComponentModel;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.RiskManager.ViewModel.Start.Data
{
    /// <summary>
    /// The shipboard emergency plans (SEP bookmarks) a risk assessment can be linked to. A plan
    /// still offered is visible (IsSEPVisible); a plan picked for the assessment is not.
    /// Refresh reads every plan from the vessel service.
    /// </summary>
    public class ShipboardEmergencyPlanCollectionViewModel : SpecialisedObservableCollection<BookmarkDetailViewModel>
    {
        #region Private properties

        private int _availableSEPCount;
        private int _sEPCount;
        private int _selectedShipboardEmergencyPlanCount;
        private bool _isSelectAll;
        private bool _isAvailableSelectAll;

        #endregion Private properties

        #region Public Property

        /// <summary>
        /// Called when the selected plan changes.
        /// </summary>
        public Action selectedItemChanged;

        /// <summary>
        /// Called when a plan is picked, given back or checked.
        /// </summary>
        public Action selectionChanged;

        /// <summary>
        /// Number of plans still offered.
        /// </summary>
        public int AvailableSEPCount
        {
            get => _availableSEPCount;
            set => Set(() => AvailableSEPCount, ref _availableSEPCount, value);
        }

        /// <summary>
        /// Number of plans picked for the assessment.
        /// </summary>
        public int SEPCount
        {
            get => _sEPCount;
            set => Set(() => SEPCount, ref _sEPCount, value);
        }

        public int SelectedShipboardEmergencyPlanCount
        {
            get => _selectedShipboardEmergencyPlanCount;
            set => Set(() => SelectedShipboardEmergencyPlanCount, ref _selectedShipboardEmergencyPlanCount, value);
        }

        /// <summary>
        /// Checks or unchecks every picked plan for removal.
        /// </summary>
        public bool IsSelectAll
        {
            get => _isSelectAll;
            set
            {
                if (Set(() => IsSelectAll, ref _isSelectAll, value))
                {
                    // Runs only when the value really changes, so setting the same value keeps
                    // each plan's own removal tick. Only picked plans are touched.
                    this.Where(x => !x.IsSEPVisible).ToList().ForEach(x => x.IsSEPRemoveCheck = value);
                }
            }
        }

        /// <summary>
        /// Checks or unchecks every offered plan for adding.
        /// </summary>
        public bool IsAvailableSelectAll
        {
            get => _isAvailableSelectAll;
            set
            {
                if (Set(() => IsAvailableSelectAll, ref _isAvailableSelectAll, value))
                {
                    // Same rule for the offered side: only visible plans get the adding tick.
                    this.Where(x => x.IsSEPVisible).ToList().ForEach(x => x.IsAvailableSEPChecked = value);
                }
            }
        }

        #endregion Public Property

        #region Constructor

        public ShipboardEmergencyPlanCollectionViewModel(INavigationContext context) : base(context)
        {
            // The lambda reads the field when it runs, so an owner can set selectedItemChanged
            // after construction.
            OnSelectedItemChanged = x => selectedItemChanged?.Invoke();
        }

        /// <summary>
        /// Design-time constructor.
        /// </summary>
        public ShipboardEmergencyPlanCollectionViewModel() : this(NavigationContext.DesignContext())
        {
        }

        #endregion Constructor

        #region Public Methods

        /// <summary>
        /// Being async void, it cannot be awaited; the list fills after the call returns.
        /// </summary>
        public override async void Refresh()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            AddIsBusy();
            try
            {
                var plans = await VMService.DataService.VesselServiceCoreAPI.GetBookmarkDetail(BookmarkType.ShipboardEmergencyPlan, token);
                // If this refresh's token was cancelled during the load, its results are dropped
                // and the list stays as it was.
                if (token.IsCancellationRequested)
                {
                    // Returning here still runs the finally block, so RemoveIsBusy always balances
                    // AddIsBusy.
                    return;
                }

                // Clear goes through ClearItems, which unhooks every item's handler before the
                // items go.
                CleanupItems();
                Clear();
                if (plans != null)
                {
                    // Every loaded plan starts on the offered side. For example, 5 plans give
                    // AvailableSEPCount 5 and SEPCount 0.
                    AddRange(plans.Select(x => new BookmarkDetailViewModel(x, NavigationContext) { IsSEPVisible = true }).ToList());
                }

                // The counts are set here and in Reset only; a flag change on an item raises
                // selectionChanged but does not recount.
                AvailableSEPCount = this.Count(x => x.IsSEPVisible);
                SEPCount = this.Count(x => !x.IsSEPVisible);
                // Raised by hand so that bindings re-read the count after the list is replaced.
                RaisePropertyChanged(nameof(ItemsCount));
                // Null when the service returned no plans.
                SelectedItem = this.FirstOrDefault();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Empties the list, and its counts and select-all ticks with it.
        /// </summary>
        public override void Reset()
        {
            base.Reset();
            // Turning a tick from true to false runs its setter's loop, which unchecks the
            // matching items still in the list.
            IsSelectAll = IsAvailableSelectAll = false;
            AvailableSEPCount = SEPCount = SelectedShipboardEmergencyPlanCount = 0;
        }

        #endregion Public Methods

        #region Items

        protected override void InsertItem(int index, BookmarkDetailViewModel item)
        {
            base.InsertItem(index, item);
            // Null items can sit in the list; they get no handler.
            if (item != null)
            {
                item.PropertyChanged += Item_PropertyChanged;
            }
        }

        protected override void RemoveItem(int index)
        {
            // The item is read before the base removes it, so its handler can still be taken off.
            var item = this[index];
            if (item != null)
            {
                item.PropertyChanged -= Item_PropertyChanged;
            }
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            // Collection<T>.ClearItems does not go through RemoveItem, so every handler is
            // unhooked here. ToList takes a copy before the loop.
            this.Where(x => x != null).ToList().ForEach(x => x.PropertyChanged -= Item_PropertyChanged);
            base.ClearItems();
        }

        private void Item_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Changes to any other item property are ignored.
            if (e.PropertyName == nameof(BookmarkDetailViewModel.IsSEPVisible)
                || e.PropertyName == nameof(BookmarkDetailViewModel.IsAvailableSEPChecked)
                || e.PropertyName == nameof(BookmarkDetailViewModel.IsSEPRemoveCheck))
            {
                selectionChanged?.Invoke();
            }
        }

        #endregion Items

        #region Cleanup

        public override void Cleanup()
        {
            // Clearing the delegates drops the references to the owner's handlers.
            selectedItemChanged = null;
            selectionChanged = null;
            base.Cleanup();
        }

        #endregion Cleanup
    }
}
