/*
 * Provides the map-vessel tab of the IHM maintainer: IHM extract details filtered by vessel, IMO
 * and provider, shown in a paged IHMExtractDetailCollection with a "Map Vessel" context menu and
 * Excel export. The constructor builds the vessel lookup, an empty provider list, an empty search
 * request and an initial collection, then starts loading provider lookups. Choosing a vessel in
 * the lookup writes VesselId. Search turns the non-blank filters into a fresh request, cleans up
 * and replaces the collection, and rebuilds the context menu. Refresh reloads the current
 * collection with its existing filters, creating one only when none is set.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Data;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Resource.Controls;


namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.IHMMaintainer
{
    public class IHMVesselProviderListingTabViewModel : TabItemViewModel
    {
        #region Fields
        private VesselLookupControlViewModel _vesselLookupControl;
        private List<MenuItem> _contextMenu;
        private SpecialisedObservableCollection<Lookup> _providers;
        /// <summary>
        /// Replaced, not refilled, on every Search, so anything holding the old instance, such as
        /// the context menu, must be rebuilt.
        /// </summary>
        private IHMExtractDetailCollection _ihmVesselList;
        private string _selectedProvider;
        private string _vesselId;
        private string _vesselImo;
        /// <summary>
        /// Handed to each new collection; Search always builds a fresh one before setting filters,
        /// so an earlier collection's request is never changed.
        /// </summary>
        private IHMExtractSearchRequest _searchRequest;
        private RelayCommand _searchCommand;
        private RelayCommand<VGridView> _exportCommand;
        #endregion
        #region Properties
        public VesselLookupControlViewModel VesselLookupControl
        {
            get
            {
                return _vesselLookupControl;
            }
            set
            {
                Set(() => VesselLookupControl, ref _vesselLookupControl, value);
            }
        }
        public List<MenuItem> ContextMenu
        {
            get
            {
                // Built on first read and cached; Search sets the field to null so the next read
                // rebuilds it against the new collection.
                return _contextMenu ?? (_contextMenu = InitialiseContextMenu());
            }
        }
        public SpecialisedObservableCollection<Lookup> Providers
        {
            get { return _providers; }
            set
            {
                Set(() => Providers, ref _providers, value);
            }
        }
        public IHMExtractDetailCollection IhmVesselList
        {
            get { return _ihmVesselList; }
            set
            {
                Set(() => IhmVesselList, ref _ihmVesselList, value);
            }
        }
        public string SelectedProvider
        {
            get
            {
                return _selectedProvider;
            }
            set
            {
                Set(() => SelectedProvider, ref _selectedProvider, value);
            }
        }
        public string VesselId
        {
            get
            {
                return _vesselId;
            }
            set
            {
                Set(() => VesselId, ref _vesselId, value);
            }
        }
        public string VesselImo
        {
            get
            {
                return _vesselImo;
            }
            set
            {
                Set(() => VesselImo, ref _vesselImo, value);
            }
        }
        public RelayCommand SearchCommand
        {
            get
            {
                if (_searchCommand == null)
                    _searchCommand = new RelayCommand(Search);
                return _searchCommand;
            }
        }
        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                if (_exportCommand == null)
                    _exportCommand = new RelayCommand<VGridView>(Export);
                return _exportCommand;
            }
        }
        #endregion
        #region Constructor
        /// <summary>
        /// The fixed "MAP VESSEL" string and false are passed to the base tab, and InitialiseItem
        /// runs here, so the bound properties exist before the view reads them.
        /// </summary>
        public IHMVesselProviderListingTabViewModel(INavigationContext navigationContext)
             : base(navigationContext, "MAP VESSEL", false)
        {
            InitialiseItem();
        }
        #endregion
        #region Overrides
        public override void Refresh(object parameter)
        {
            // The collection is null only after Cleanup or before InitialiseItem; otherwise the
            // existing one is reloaded with its current filters.
            if (IhmVesselList == null)
            {
                IhmVesselList = new IHMExtractDetailCollection(NavigationContext, _searchRequest,true);
            }
            IhmVesselList.Refresh();
            base.Refresh(parameter);
        }
        #endregion
        #region Public Methods
        public void InitialiseItem()
        {
            // The lookup calls VesselLookupControl_SelectedItemChanged whenever its selection
            // changes.
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControl_SelectedItemChanged, false);
            Providers = new SpecialisedObservableCollection<Lookup>();
            _searchRequest = new IHMExtractSearchRequest();
            IhmVesselList = new IHMExtractDetailCollection(NavigationContext, _searchRequest,true);
            // The provider load is started without awaiting, so the constructor returns before
            // Providers is filled.
            GetIHMProviders();
        }
        private async void GetIHMProviders()
        {
            await GetAsyncGetIHMProviders();
        }
        private async Task GetAsyncGetIHMProviders()
        {

            List<Lookup> result = null;

            // Drops the token of any earlier request before creating the one for this load.
            ReleaseCurrentCancelationToken();

            var cancelToken = CreateCurrentCancelationToken();

            // RemoveIsBusy in the finally block restores the busy count even on cancellation or
            // error.
            AddIsBusy();
            try
            {
                result = await VMService.DataService.PurchasingDataserviceAPI.GetIHMProviders(cancelToken);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled or null result leaves Providers empty; results are appended to the
            // collection created in InitialiseItem.
            if (result != null)
            {
                Providers.AddRange(result);
            }
        }
        private void VesselLookupControl_SelectedItemChanged(EvraTo.Framework.Common.ViewModel.BaseScrollItem<VesselLookupWrapper> selectedItem)
        {
            // A cleared selection or one without an entity sets VesselId to empty, which Search
            // then treats as no vessel filter.
            VesselId = selectedItem != null && selectedItem.Entity != null ? selectedItem.Entity.VesselId : string.Empty;
        }
        private void Search()
        {
            if (IhmVesselList != null)
            {
                // The old collection is cleaned up before a new one replaces it.
                IhmVesselList.Cleanup();
            }

            // Only non-blank filters are copied, so blank ones keep the request's defaults; for
            // example an IMO of "  " is not sent.
            _searchRequest = new IHMExtractSearchRequest();

            if (!string.IsNullOrWhiteSpace(VesselId))
            {
                _searchRequest.VesId = VesselId;
            }

            if (!string.IsNullOrWhiteSpace(VesselImo))
            {
                _searchRequest.IMO = VesselImo;
            }

            if (!string.IsNullOrWhiteSpace(SelectedProvider))
            {
                _searchRequest.ProviderId = SelectedProvider;
            }

            // A new collection instance replaces the property, so the grid binding picks it up; the
            // context menu is rebuilt so it uses the new collection's command.
            IhmVesselList = new IHMExtractDetailCollection(NavigationContext, _searchRequest, true);
            _contextMenu = null;
            RaisePropertyChanged(() => ContextMenu);
            // The new collection loads with the request built above.
            IhmVesselList.Refresh();

        }
        /// <summary>
        /// Reads MapVesselCommand from the collection that exists when the menu is built, so the
        /// menu stays tied to that instance until rebuilt.
        /// </summary>
        protected List<MenuItem> InitialiseContextMenu()
        {
            return new List<MenuItem>()
            {
                  new MenuItem()
                {
                    Label = "Map Vessel",
                    Command =  IhmVesselList.MapVesselCommand,
                    Icon = new ResourceIcon("MapGeometry")
                }
            };
        }
        private async void Export(VGridView gridView)
        {
            // Export runs when nothing is busy and either every page has loaded or the list is
            // empty. Example: with two of three pages loaded, the warning is shown instead.
            if (IhmVesselList != null && !IhmVesselList.IsBusy && (IhmVesselList.IsAllPagesLoaded || !IhmVesselList.Any()))
            {
                await ExportAsync(gridView);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please wait for all data to be loaded for Export.");
                return;
            }
        }
        private async Task ExportAsync(VGridView dataGrid)
        {
            // The grid becomes an xlsx workbook in memory, and the stream is rewound before the
            // download reads it; the file name is "IHM Maintainer.xlsx".
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            string fileName = "IHM Maintainer";
            string header = "IHM Maintainer";
            Stream stream = new MemoryStream();

            var workBook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);
            formatProvider.Export(workBook, stream);
            stream.Seek(0, SeekOrigin.Begin);

            var response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            AddIsBusy();

            var filePath = await VMService.DataService.DocumentService
                .ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();

            // An empty path skips the success message and does not open the file.
            if (!string.IsNullOrWhiteSpace(filePath))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported successfully.");
                Process.Start(filePath);
            }

        }
        #endregion
        #region CleanUp
        /// <summary>
        /// Cleans up the vessel list, provider lookups and vessel lookup, clears the menu, drops
        /// the remaining references, and calls base.Cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            if (_ihmVesselList != null)
            {
                _ihmVesselList.Cleanup();
                _ihmVesselList = null;
            }

            if (_providers != null)
            {
                _providers.Cleanup();
                _providers = null;
            }

            if (_vesselLookupControl != null)
            {
                _vesselLookupControl.Cleanup();
                _vesselLookupControl = null;
            }

            if (_contextMenu != null)
            {
                _contextMenu.Clear();
                _contextMenu = null;
            }

            _searchRequest = null;
            _searchCommand = null;
            _exportCommand = null;
            base.Cleanup();
        }
        #endregion

    }
}
