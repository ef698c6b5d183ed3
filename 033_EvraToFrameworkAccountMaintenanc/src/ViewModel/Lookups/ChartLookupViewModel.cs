/*
 * Backs the chart lookup dialog, which has a searchable chart list and a second tab listing the
 * vessels or entities that use a chosen chart. Typed text is pushed into a
 * ChartLookupPreviewModel, and Search refreshes that list. Choosing a row and selecting passes it
 * to the OnChartSelection callback and closes the dialog. AssignedVesselsCommand loads the users
 * of one chart, picking the vessel or entity endpoint by the dialog's company type. Cleanup
 * releases the list, the loaded users and the callback.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.AccountMaintenance.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using System.Threading.Tasks;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Lookups
{
    public class ChartLookupViewModel : BaseDialogViewModel
    {
        #region Fields

        private string _searchText;
        private ChartLookupPreviewModel _chartList;
        private Lookup _vesselTabChartHeader;
        private AccountUsedBy _accountusedBy;
        private VesselTypeAttribute? _vesselType;
        private List<UsedByResponse> _assignedVesselList = new List<UsedByResponse>();
        #endregion

        #region Commands

        private RelayCommand _searchCommand;
        private RelayCommand _selectCommand;
        private RelayCommand<ChartLookupWrapper> _assignedVesselsCommand;

        #endregion

        #region Properties

        /// <summary>
        /// Invoked by OnSelected with the chosen chart. The opener must assign it before selection
        /// happens, and Cleanup sets it back to null.
        /// </summary>
        public System.Action<ChartLookupWrapper> OnChartSelection;

        public string SearchText
        {
            get { return _searchText; }
            set
            {
                // Set returns true only when the value actually changed, so the list and the
                // command are updated only on a real change.
                if (Set(() => SearchText, ref _searchText, value))
                {
                    // ChartList must exist before this setter runs, which is why the constructor
                    // creates the list before assigning SearchText.
                    ChartList.SearchText = value;
                    SearchCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public ChartLookupPreviewModel ChartList
        {
            get { return _chartList; }
            set
            {
                // Replacing the list changes whether a selection exists, so the command states are
                // re-evaluated.
                if (Set(() => ChartList, ref _chartList, value))
                {
                    RaiseCommandChanged();
                }
            }
        }


        public Lookup VesselTabChartHeader
        {
            get { return _vesselTabChartHeader; }
            set { Set(() => VesselTabChartHeader, ref _vesselTabChartHeader, value); }
        }

        /// <summary>
        /// Starts true, so the dialog opens on the chart list tab.
        /// </summary>
        private bool _chartLookupTabIsSelected = true;

        public bool ChartLookupTabIsSelected
        {
            get { return _chartLookupTabIsSelected; }
            // Going back to the chart tab clears the header shown on the vessel tab. Commands are
            // refreshed whether or not the value changed.
            set
            {
                Set(() => ChartLookupTabIsSelected, ref _chartLookupTabIsSelected, value);
                if (value)
                {
                    VesselTabChartHeader = null;
                }
                RaiseCommandChanged();
            }
        }

        public List<UsedByResponse> AssignedVesselList
        {
            get { return _assignedVesselList; }
            set { Set(() => AssignedVesselList, ref _assignedVesselList, value); }
        }


        /// <summary>
        /// Only Vessel counts here. Every other company type makes GetAssignedVessels use the
        /// entity endpoint.
        /// </summary>
        public bool IsChartCoyTypeVessel
        {
            get
            {
                if (_accountusedBy == AccountUsedBy.Vessel)
                {
                    return true;
                }
                return false;
            }
        }
        #endregion

        #region Command Properties

        public RelayCommand SearchCommand
        {
            // Created lazily on first access, so SelectCommand and SearchCommand are never null
            // once read.
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(Search, CanSearch)); }
        }

        public RelayCommand SelectCommand
        {
            get
            {
                return _selectCommand ?? (_selectCommand = new RelayCommand(OnSelected, CanSelect));
            }
        }

        public RelayCommand<ChartLookupWrapper> AssignedVesselsCommand
        {
            get
            {
                // Has no can-execute predicate, so it is always enabled.
                return _assignedVesselsCommand ?? (_assignedVesselsCommand = new RelayCommand<ChartLookupWrapper>(AssignedVesselsMethod));
            }
        }

        #endregion

        public ChartLookupViewModel(INavigationContext navigationContext, string searchedText, AccountUsedBy accCompanyType, ChartHeaderStatus chartStatus, VesselTypeAttribute? vesselType)
            : base(navigationContext, "Chart Lookup")
        {
            // The list is built first because the SearchText setter writes into it.
            ChartList = new ChartLookupPreviewModel(NavigationContext, accCompanyType, chartStatus,vesselType);
            ChartList.OnChartSelected += OnChartSelected;
            SearchText = searchedText;
            _vesselType = vesselType;
            // Decides, through IsChartCoyTypeVessel, which endpoint lists a chart's users.
            _accountusedBy = accCompanyType;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ChartLookupViewModel"/> class.
        /// </summary>
        public ChartLookupViewModel()
            : base(NavigationContext.DesignContext(), "a")
        {
            // Fills in sample data only inside the designer. At run time this constructor leaves
            // ChartList null.
            if (IsInDesignMode)
            {
                ChartList = new ChartLookupPreviewModel();
                SearchText = "a";
                ChartList.Add(new ChartLookupWrapper
                {
                    Entity = new Lookup
                    {
                        Description = "SAMPLE - LEISURE STANDARD",
                        Identifier = "ABM180500001"
                    }
                });
            }
        }

        private void Search()
        {
            // Copies the text again before refreshing, so the list searches the current text even
            // if the setter's copy was skipped.
            ChartList.SearchText = SearchText;
            ChartList.Refresh();
            RaiseCommandChanged();
        }

        private bool CanSearch()
        {
            return true;
        }

        private void AssignedVesselsMethod(ChartLookupWrapper chartLookup)
        {
            // Starts loading without awaiting it, so the clicked row is selected at once while the
            // load runs.
            var task = GetAssignedVessels(chartLookup.Entity);
            ChartList.SelectedItem = chartLookup;
        }

        private async Task GetAssignedVessels(Lookup lookup)
        {
            var token = new System.Threading.CancellationToken();
            try
            {
                // Vessel charts list vessel companies. All other company types list entity
                // companies.
                if (IsChartCoyTypeVessel)
                {

                    // Wraps the result in a new list so the property setter sees a new reference
                    // and raises a change.
                    AssignedVesselList =
                        new List<UsedByResponse>(
                            await
                                VMService.DataService.AccountsServiceCoreAPI.GetChartUsedByVesselCoys(
                                    lookup.Identifier, token));

                }
                else if (!IsChartCoyTypeVessel)
                {
                    AssignedVesselList =
                        new List<UsedByResponse>(
                            await
                                VMService.DataService.AccountsServiceCoreAPI.GetChartUsedByEntityCoys(
                                    lookup.Identifier, token));
                }
            }
            catch (System.OperationCanceledException)
            {
            }
            // Set after the load, or after a cancellation, so the vessel tab's header changes
            // together with its list.
            VesselTabChartHeader = lookup;
        }

        /// <summary>
        /// Called when [selected item changed].
        /// </summary>
        private void OnChartSelected()
        {
            RaiseCommandChanged();
        }

        private void RaiseCommandChanged()
        {
            // The getter always creates the command, so this check always passes.
            if (SelectCommand != null)
            {
                SelectCommand.RaiseCanExecuteChanged();
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Determines whether this instance can select the specified item.
        /// </summary>
        /// <returns></returns>
        private bool CanSelect()
        {
            // Selection is allowed only when the list exists and has a selected row.
            return ChartList != null && ChartList.SelectedItem != null;
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        /// <summary>
        /// Selects the specified item.
        /// </summary>
        private void OnSelected()
        {
            // Checked again because the method can be invoked directly, not only through the
            // command.
            if (CanSelect())
            {
                var selectedChart = ChartList.SelectedItem;
                if (selectedChart != null)
                {
                    OnChartSelection(selectedChart);
                }
            }
            RaiseCommandChanged();
            // Closes the dialog even when nothing was selected and the callback was not invoked.
            Close();
        }

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            // Clears the vessel-tab header and users and cleans up the list, so the dialog holds
            // no loaded data after closing.
            if (VesselTabChartHeader != null)
            {
                VesselTabChartHeader = null;
            }
            if (ChartList != null)
            {
                ChartList.CleanupItems();
                ChartList.Cleanup();
            }
            if (AssignedVesselList != null)
            {
                AssignedVesselList.Clear();
                AssignedVesselList = null;
            }
            // Releases the opener's delegate so the dialog no longer references it.
            OnChartSelection = null;
            base.Cleanup();
        }
    }
}
