/*
 * Presents one country's port alerts as a tab. Refresh rebuilds PortAlertList from the mapped port
 * alert details of the supplied country detail, wrapping each in an alert view model. It also
 * hooks selection changes so the view command re-checks whether it can run. The view command opens
 * a dialog for the selected row's entity. Cleanup unhooks that handler and cleans up both the list
 * and the country detail, and the parameterless constructor fills two sample rows only in design
 * mode.
 */
using GalaSoft.MvvmLight.Command;
using System.Linq;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.CountryMaintainer
{
    public class CountryMaintainerPortAlertTabViewModel : TabItemViewModel<string>
    {
        #region Private Members

        /// <summary>
        /// Country whose Entity.MappedPortAlertDetail supplies the rows; set by the runtime
        /// constructor and cleaned up together with the tab.
        /// </summary>
        CountryDetailViewModel _countryDetail;
        SpecialisedObservableCollection<CountryAlertDetailViewModel> _portAlertList;

        /// <summary>
        /// Built lazily on the first read of ViewCommand and reused after that.
        /// </summary>
        RelayCommand _viewCommand;

        #endregion

        #region Public Properties
        public CountryDetailViewModel CountryDetail
        {
            get { return _countryDetail; }
            set { Set(() => CountryDetail, ref _countryDetail, value); }
        }

        public SpecialisedObservableCollection<CountryAlertDetailViewModel> PortAlertList
        {
            get { return _portAlertList; }
            set { Set(() => PortAlertList, ref _portAlertList, value); }
        }

        public RelayCommand ViewCommand
        {
            get
            {
                // The can-execute check is re-queried whenever the selection handler calls
                // RaiseCanExecuteChanged.
                return _viewCommand ?? (_viewCommand = new RelayCommand(ViewPortAlertDetails, CanViewPortAlertDetails));
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// The runtime constructor only stores the country; the list itself is built on the first
        /// Refresh.
        /// </summary>
        public CountryMaintainerPortAlertTabViewModel(INavigationContext context, CountryDetailViewModel countryDetail)
            : base(context, "PORT ALERTS", true, false)
        {
            CountryDetail = countryDetail;
        }

        public CountryMaintainerPortAlertTabViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext(), "PORT ALERTS", false)
        {
            if (IsInDesignMode)
            {
                PortAlertList = new SpecialisedObservableCollection<CountryAlertDetailViewModel>(Common.Services.Default.NavigationContext.DesignContext());
                PortAlertList.Add(new CountryAlertDetailViewModel() { Title = "Titel", PrtName = "JNPT", IsActive = true });
                PortAlertList.Add(new CountryAlertDetailViewModel() { Title = "Titel2", PrtName = "Chennai", IsActive = false });
            }
        }

        #endregion

        #region Private Methods

        private bool CanViewPortAlertDetails()
        {
            // Needs a list, a selected row and an entity behind that row, so it returns false
            // before Refresh, with nothing selected, or when the row has no entity.
            return PortAlertList != null && PortAlertList.SelectedItem != null && PortAlertList.SelectedItem.Entity != null;
        }
        private void ViewPortAlertDetails()
        {
            // Repeats the guard at execution time, so nothing is navigated when the selected row
            // has no entity.
            if (CanViewPortAlertDetails())
            {
                VMService.ModuleNavigationService.MarineMaintenance.NavigateViewPortAlertDetailsDialogView(
                    NavigationContext, PortAlertList.SelectedItem.Entity);
            }
        }

        private void OnCountryPortAlertSelectionChanges(CountryAlertDetailViewModel selectedPortAlert)
        {
            if (selectedPortAlert != null)
            {
                // Only a non-null selection updates the command's enabled state; a cleared
                // selection leaves it as it was.
                ViewCommand.RaiseCanExecuteChanged();
            }
        }


        #endregion

        /// <summary>
        /// Function to refresh the tab contents
        /// </summary>
        /// <param name="parameter"></param>
        public override void Refresh(string parameter)
        {
            // Creates the list on the first refresh, or again after Cleanup has set it to null.
            if (PortAlertList == null)
            {
                PortAlertList = new SpecialisedObservableCollection<CountryAlertDetailViewModel>(NavigationContext);
            }

            // Existing rows are removed so that a repeated refresh replaces the rows rather than
            // appending to them.
            if (PortAlertList.Any())
            {
                PortAlertList.Clear();
            }
            // Any missing link in this chain, or an empty mapping, leaves the list empty.
            if (CountryDetail != null && CountryDetail.Entity != null
                && CountryDetail.Entity.MappedPortAlertDetail != null
                && CountryDetail.Entity.MappedPortAlertDetail.Any())
            {
                PortAlertList.AddRange(CountryDetail.Entity.MappedPortAlertDetail.Select(
                    x => new CountryAlertDetailViewModel(x, NavigationContext)));
            }
            // The handler is attached to the list instance that is current now; Cleanup detaches
            // it from that same instance.
            PortAlertList.OnSelectedItemChanged += OnCountryPortAlertSelectionChanges;
        }

        /// <summary>
        /// Function to cleanup the portAlert details tab
        /// </summary>
        public override void Cleanup()
        {
            if (PortAlertList != null)
            {
                // Detached before the list is cleaned up and dropped, so the list keeps no
                // reference back to this tab.
                PortAlertList.OnSelectedItemChanged -= OnCountryPortAlertSelectionChanges;
                PortAlertList.Cleanup();
                PortAlertList = null;
            }
            if (CountryDetail != null)
            {
                // The tab cleans up the country detail it was given, so that object is finished
                // once this runs.
                CountryDetail.Cleanup();
                CountryDetail = null;
            }
            base.Cleanup();
        }
    }
}
