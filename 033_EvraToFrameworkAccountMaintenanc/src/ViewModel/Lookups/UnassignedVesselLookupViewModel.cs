/*
 * Backs a vessel lookup dialog for picking vessels. Refresh receives the initial search text and
 * an office-type id from a dictionary. Search refreshes the list and hooks its selection change,
 * once, to re-evaluate the commands. On select, the chosen vessel is sent through the MvvmLight
 * messenger under the parent navigation context's id, and the dialog closes. If its office type
 * differs from the given id, a warning is shown and the dialog stays open. Cleanup unhooks the
 * list's event and drops the list and both commands.
 */
using System.Diagnostics.CodeAnalysis;
using GalaSoft.MvvmLight.Command;
using Telerik.Windows;
using EvraTo.Framework.AccountMaintenance.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Vessel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Lookups
{
    public class
        UnassignedVesselLookupViewModel : BaseNavigationViewModel
    {
        private RelayCommand _searchCommand;

        /// <summary>
        /// Gets the search command.
        /// </summary>
        /// <value>
        /// The search command.
        /// </value>
        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand = new RelayCommand(Search, CanSearch));
            }
        }

        private RelayCommand _selectCommand;

        /// <summary>
        /// Gets the select command.
        /// </summary>
        /// <value>
        /// The select command.
        /// </value>
        public RelayCommand SelectCommand
        {
            // Created lazily. Its can-execute depends on a selected row, so it is refreshed
            // whenever the search or the selection changes.
            get { return _selectCommand ?? (_selectCommand = new RelayCommand(OnSelected, CanSelect)) ; }
        }

        /// <summary>
        /// Set only by Refresh. A null value accepts any management type in
        /// IsSelectedVesselManagementValid.
        /// </summary>
        private string _vesselManagementOfficeTypeId;
        private string _searchText;

        /// <summary>
        /// Gets or sets the search text.
        /// </summary>
        /// <value>
        /// The search text.
        /// </value>
        public string SearchText
        {
            get { return _searchText; }
            set
            {
                if (Set(() => SearchText, ref _searchText, value))
                {
                    // The list must exist before SearchText is set, which is why Refresh creates
                    // it first.
                    UnassignedVesselList.SearchText = value;
                    SearchCommand.RaiseCanExecuteChanged();
                }
            }
        }

        private UnassignedVesselLookupPreviewViewModel _unassignedVesselList;

        /// <summary>
        /// Gets or sets the unassigned vessel list.
        /// </summary>
        /// <value>
        /// The unassigned vessel list.
        /// </value>
        public UnassignedVesselLookupPreviewViewModel UnassignedVesselList
        {
            get { return _unassignedVesselList; }
            set
            {
                Set(() => UnassignedVesselList, ref _unassignedVesselList, value);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnassignedVesselLookupViewModel"/> class.
        /// </summary>
        public UnassignedVesselLookupViewModel() : base("Vessel Lookup", "Vessel Lookup", NavigationContext.DesignContext(), new ResourceIcon("AccountMaintenanceGeometry"))
        {
            if (IsInDesignMode)
            {
                SearchText = "Pheo";
                UnassignedVesselList = new UnassignedVesselLookupPreviewViewModel();
                UnassignedVesselList.Add(new UnassignedVesselLookupWrapper(new UnassignedVesselResponse
                {
                    OfficeTypeDescription = "Full Management",
                    VesselName = "Pheonix Alpha",
                    ManagementStartDate = System.DateTime.Parse("2011/04/19"),
                    AuxiliaryCode = "2"
                }));
                UnassignedVesselList.Add(new UnassignedVesselLookupWrapper(new UnassignedVesselResponse
                {
                    OfficeTypeDescription = "Crew Management",
                    VesselName = "Pheonix Beta",
                    ManagementStartDate = System.DateTime.Parse("2013/04/19"),
                    AuxiliaryCode = "3"
                }));
            }
        }

        /// <summary>
        /// Determines whether this instance can search.
        /// </summary>
        /// <returns></returns>
        private bool CanSearch()
        {
            // Search is enabled only for non-blank text. For example, "  " keeps the command
            // disabled.
            return !string.IsNullOrWhiteSpace(SearchText);
        }

        private bool IsSelectedVesselManagementValid(UnassignedVesselLookupWrapper selectedItem)
        {
            // Requires an exact match of office type ids unless no id was supplied. For example, a
            // supplied id that equals the vessel's office type passes, and a different one
            // triggers the warning in OnSelected.
            return selectedItem.Entity.OfficeTypeId == _vesselManagementOfficeTypeId || _vesselManagementOfficeTypeId == null;
        }

        /// <summary>
        /// Searches this instance.
        /// </summary>
        private void Search()
        {
            UnassignedVesselList.SearchText = SearchText;
            // Removing the handler before adding it keeps exactly one subscription, however many
            // times Search runs.
            UnassignedVesselList.OnSelectedItemChange -= OnSelectedItemChanged;
            UnassignedVesselList.OnSelectedItemChange += OnSelectedItemChanged;
            UnassignedVesselList.Refresh();
            RaisePropertyChanged();
        }

        /// <summary>
        /// Called when [selected item changed].
        /// </summary>
        private void OnSelectedItemChanged()
        {
            RaisePropertyChanged();
        }

        /// <summary>
        /// Determines whether this instance can select the specified item.
        /// </summary>
        /// <returns></returns>
        private bool CanSelect()
        {
            return UnassignedVesselList != null && UnassignedVesselList.SelectedItem != null;
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        /// <summary>
        /// Selects the specified item.
        /// </summary>
        private void OnSelected()
        {
            var unassignedVessel = UnassignedVesselList.SelectedItem;
            if (IsSelectedVesselManagementValid(unassignedVessel))
            {
                // Uses the parent navigation context's id as the messenger token, so only
                // recipients registered with that token receive the vessel.
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<UnassignedVesselLookupWrapper>(unassignedVessel, NavigationContext.ParentNavigationContext.ID);
                RaisePropertyChanged();
                Close();
            }
            else
            {
                // The dialog stays open so another vessel with a matching management type can be
                // chosen.
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, "Cannot select management type different from the first management type already selected.");
            }
        }

        /// <summary>
        /// Raises the property changed.
        /// </summary>
        private void RaisePropertyChanged()
        {
            // SelectCommand's getter always creates the command, so this check always passes. It
            // then re-queries the select command and the base commands.
            if (SelectCommand != null) {
                SelectCommand.RaiseCanExecuteChanged();
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Refreshes the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        protected override void Refresh(object parameter)
        {
            // The dictionary must contain both keys below, or the indexer throws
            // KeyNotFoundException.
            var param = parameter as System.Collections.Generic.Dictionary<string, string>;
            // A fresh list is built before SearchText is set, because the setter writes into the
            // list.
            UnassignedVesselList = new UnassignedVesselLookupPreviewViewModel();
            SearchText = param["SearchedText"];
            // Sets the office-type id that a selection must match. A null value lets any
            // management type be selected.
            _vesselManagementOfficeTypeId = param["VesselManagementOfficeTypeId"];
        }

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            if(UnassignedVesselList != null)
            {
                // Unhooks the handler before the list is cleaned up and dropped.
                UnassignedVesselList.OnSelectedItemChange -= OnSelectedItemChanged;
                UnassignedVesselList.Cleanup();
                UnassignedVesselList = null;
            }
            // Clearing the cached commands means a later read of either property builds a new
            // command.
            _searchCommand = null;
            _selectCommand = null;
            base.Cleanup();
        }
    }
}
