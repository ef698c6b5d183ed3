/*
 * Drives a lookup dialog for picking a client chart. The caller passes search text, company type
 * and a selection callback through Refresh, and the paged ClientChartList fetches the matching
 * charts. SearchCommand copies the text into the list and reloads it, while SelectCommand hands
 * the selected chart to the callback and closes the dialog. AssignedVesselsCommand selects a chart
 * and loads its assigned vessels into AssignedVesselList, with VesselTabChartHeader naming the
 * chart those vessels belong to. Selection changes in the list come back through
 * OnSelectedItemChanged, so SelectCommand's enabled state is recomputed.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Lookups
{
    public class ClientChartLookupViewModel : BaseNavigationViewModel
    {
        string _searchText;
        List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> _assignedVesselList = new List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>();

        #region Parameters
        public string SearchText
        {
            get { return _searchText; }
            set
            {
                // The text is pushed into the list and the command is re-queried only on a real
                // change; the list itself is not reloaded until Search runs.
                if (Set(() => SearchText, ref _searchText, value))
                {
                    ClientChartList.SearchText = value;
                    SearchCommand.RaiseCanExecuteChanged();
                }
            }
        }

        ClientChartLookupPreviewVewModel _clientChartList;
        public ClientChartLookupPreviewVewModel ClientChartList
        {
            get { return _clientChartList; }
            set
            {
                if (Set(() => ClientChartList, ref _clientChartList, value))
                {
                    RaisePropertyChanged();
                }
            }
        }

        /// <summary>
        /// The chart whose assigned vessels are currently listed; it is cleared when the client tab
        /// is selected.
        /// </summary>
        Lookup _vesselTabChartHeader;
        public Lookup VesselTabChartHeader
        {
            get { return _vesselTabChartHeader; }
            set
            {
                Set(() => VesselTabChartHeader, ref _vesselTabChartHeader, value);
            }
        }

        bool _clientLookupTabIsSelected = true;
        public bool ClientLookupTabIsSelected
        {
            get
            {
                return _clientLookupTabIsSelected;
            }
            set
            {
                // The header is cleared on every assignment of true, even when the value did not
                // change, so returning to the client tab always drops the vessel tab's chart.
                Set(() => ClientLookupTabIsSelected, ref _clientLookupTabIsSelected, value);
                if (value)
                {
                    VesselTabChartHeader = null;
                }
                // Calls this class's parameterless RaisePropertyChanged, which re-evaluates
                // command states rather than raising a property notification.
                RaisePropertyChanged();
            }
        }

        public List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> AssignedVesselList
        {
            get { return _assignedVesselList; }
            set
            {
                Set(() => AssignedVesselList, ref _assignedVesselList, value);
            }
        }
        #endregion

        #region Commands
        RelayCommand _searchCommand;
        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand = new RelayCommand(Search, CanSearch));
            }
        }

        RelayCommand _selectCommand;
        public RelayCommand SelectCommand
        {
            get
            {
                return _selectCommand ?? (_selectCommand = new RelayCommand(OnSelected, CanSelect));
            }
        }

        RelayCommand<ChartLookupWrapper> _assignedVesselsCommand;
        public RelayCommand<ChartLookupWrapper> AssignedVesselsCommand
        {
            get
            {
                return _assignedVesselsCommand
                    ?? (_assignedVesselsCommand = new RelayCommand<ChartLookupWrapper>(AssignedVesselsMethod));
            }
        }
        #endregion

        #region Constructor
        public ClientChartLookupViewModel()
            : base("Client Chart Lookup", "Client Chart Lookup", new EvraTo.Framework.Common.Model.Icons.ResourceIcon("AccountMaintenanceGeometry"))
        {
            // The subscription lets list selection changes enable or disable SelectCommand.
            ClientChartList = new ClientChartLookupPreviewVewModel(NavigationContext);
            ClientChartList.OnSelectedItemChange += OnSelectedItemChanged;

            // Design mode swaps in a parameterless list holding two sample charts for the designer
            // preview.
            if (IsInDesignMode)
            {
                ClientChartList = new ClientChartLookupPreviewVewModel();
                SearchText = "exp";

                ClientChartList.Add(new ChartLookupWrapper(new Lookup { Description = "Expedition - EUR" }));
                ClientChartList.Add(new ChartLookupWrapper(new Lookup { Description = "Expedition - USD" }));
            }
        }
        #endregion

        protected override void Refresh(object parameter)
        {
            // A null parameter leaves all state untouched and skips the base refresh.
            if (parameter != null)
            {
                // Expects a dictionary holding "SearchedText" (string), "SelectedItemChanged"
                // (Action<ChartLookupWrapper>) and "AccCompanyType" (AccountUsedBy); a missing key
                // or a value of the wrong type throws from the indexer or the cast.
                var clientLookupParams = parameter as Dictionary<string, object>;

                SearchText = (string)clientLookupParams["SearchedText"];
                OnSelectedClientChange = (Action<ChartLookupWrapper>)clientLookupParams["SelectedItemChanged"];
                ClientChartList.AccCompanyType = (AccountUsedBy)clientLookupParams["AccCompanyType"];

                // Runs after the list's search text and company type are set, so anything the base
                // refresh triggers sees them.
                base.Refresh(parameter);
            }
        }

        #region Events

        /// <summary>
        /// Set by Refresh; it receives the chart the user confirms.
        /// </summary>
        public Action<ChartLookupWrapper> OnSelectedClientChange;

        /// <summary>
        /// Reloads the list with the current text, then re-queries command states because the
        /// reload can change the selection.
        /// </summary>
        void Search()
        {
            ClientChartList.SearchText = SearchText;
            ClientChartList.Refresh();
            RaisePropertyChanged();
        }

        bool CanSearch()
        {
            return true;
        }

        bool CanSelect()
        {
            return ClientChartList != null && ClientChartList.SelectedItem != null;
        }

        void OnSelected()
        {
            // The callback runs only when a chart is selected, but the dialog closes either way,
            // so closing with nothing selected returns nothing to the caller.
            if (CanSelect())
            {
                var vc = ClientChartList.SelectedItem;
                if (vc != null)
                {
                    OnSelectedClientChange(vc);
                }
            }
            RaisePropertyChanged();
            Close();
        }

        void AssignedVesselsMethod(ChartLookupWrapper clientChartLookup)
        {
            // The fetch is not awaited, so the selection is set while the vessel list may still be
            // loading.
            GetAssignedVessels(clientChartLookup);
            ClientChartList.SelectedItem = clientChartLookup;
        }

        async Task GetAssignedVessels(ChartLookupWrapper lookup)
        {
            try
            {
                var token = new System.Threading.CancellationToken();
                // The list is replaced rather than filled, so the setter raises a change
                // notification for bindings.
                AssignedVesselList = new List<Lookup>(await VMService.DataService.AccountsServiceCoreAPI.GetAssignedVesselsByCltChartId(lookup.Entity.Identifier, token));
            }
            catch (OperationCanceledException)
            {
            }
            // This also runs after a cancellation, so the header can name the new chart while the
            // vessel list still holds the previous chart's vessels.
            VesselTabChartHeader = lookup.Entity;
        }

        void OnSelectedItemChanged()
        {
            RaisePropertyChanged();
        }
        #endregion

        /// <summary>
        /// Inside this class, this method is chosen over the base notification method for calls
        /// with no arguments; it refreshes SelectCommand's can-execute state and then the base's
        /// command states.
        /// </summary>
        void RaisePropertyChanged()
        {
            if(SelectCommand != null)
            SelectCommand.RaiseCanExecuteChanged();
            RaiseCommandChanges();
        }

        #region Cleanup
        /// <summary>
        /// Drops the vessel tab state, emptying the list before releasing it, then lets the base
        /// clean up.
        /// </summary>
        public override void Cleanup()
        {
            if (VesselTabChartHeader != null)
                VesselTabChartHeader = null;

            if (AssignedVesselList != null)
            {
                AssignedVesselList.Clear();
                AssignedVesselList = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
