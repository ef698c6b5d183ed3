/*
 * Backs a vessel lookup list that is scoped to one database type. VesselName and IMO are bound
 * inputs. Search requires at least one of them, notifies the host through OnSearch and calls
 * Refresh, after which the inherited scroll collection calls GetItems to fetch pages from the
 * replication core API. Selection changes re-evaluate the details command and are forwarded to the
 * host through OnSelectedItemChange. A one-entry context menu shares that same details command,
 * which navigates to the selected vessel's listing. The database type id comes from the
 * constructor and is sent with every search request.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using EvraTo.Contracts.Custom.VesselDatabaseMaintainer;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;
using static EvraTo.Framework.Common.Services.Default.NavigationContext;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class VesselsListBaseScrollCollectionViewModel : BaseScrollCollection<VesDatabaseMaintainerDetailsResponseViewModel>
    {
        /// <summary>
        /// Host callbacks, invoked only when assigned and set to null in Cleanup.
        /// </summary>
        public Action<VesDatabaseMaintainerDetailsResponseViewModel> OnSelectedItemChange;
        public Action OnSearch;

        /// <summary>
        /// Set once in the constructor and copied into each search request.
        /// </summary>
        private string _databaseTypeId;

        private string _vesselName;
        public string VesselName
        {
            get
            {
                return _vesselName;
            }
            set
            {
                Set(() => VesselName, ref _vesselName, value);
            }
        }

        private string _imo;
        public string IMO
        {
            get
            {
                return _imo;
            }
            set
            {
                Set(() => IMO, ref _imo, value);
            }
        }

        private SpecialisedObservableCollection<EvraTo.Framework.Common.ViewModel.Menu.MenuItem> _contextMenu;
        public SpecialisedObservableCollection<EvraTo.Framework.Common.ViewModel.Menu.MenuItem> ContextMenu
        {
            get { return _contextMenu; }
            set { Set(() => ContextMenu, ref _contextMenu, value); }
        }

        private RelayCommand _searchCommand;
        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand = new RelayCommand(Search));
            }
        }

        private RelayCommand _clearCommand;
        public RelayCommand ClearCommand
        {
            get
            {
                return _clearCommand ?? (_clearCommand = new RelayCommand(ClearInputs));
            }
        }

        private RelayCommand _vesselDetailsCommand;
        public RelayCommand VesselDetailsCommand
        {
            get
            {
                // CanShowDetails is re-evaluated from OnSelectedItemChanged, so the button and
                // menu item enable only while a vessel is selected.
                return _vesselDetailsCommand ?? (_vesselDetailsCommand = new RelayCommand(ShowDetails, CanShowDetails));
            }
        }

        public VesselsListBaseScrollCollectionViewModel(INavigationContext context, string databaseTypeId)
            : base(context, false)
        {
            this._databaseTypeId = databaseTypeId;

            // The menu builder reads VesselDetailsCommand, which creates the command here, so the
            // menu item and the property share one instance.
            InitiliseContextMenu();
        }

        /// <summary>
        /// Design-time constructor that adds one sample vessel directly without calling any
        /// service.
        /// </summary>
        public VesselsListBaseScrollCollectionViewModel() : base(DesignContext()) //Design mode
        {
            if (IsInDesignMode)
            {
                VesselName = "Ocean Star";

                Add(new VesDatabaseMaintainerDetailsResponseViewModel(new VesDatabaseMaintainerDetailsResponse()
                {
                    VesselName = "Ocean Star Voyager",
                    Type = "Container Ship",
                    IMO = "82014803",
                    VesselStatus = "In Management",
                    Flag = "Australia",
                    CallSign = "C6CY5",
                    Client = "NORTHWIND CRUISES",
                    Tonnage = 45562,
                    NewDeadWeight = 5,
                    Size = "Triple E"
                }, DesignContext()));
            }
        }

        /// <summary>
        /// Builds the search request from the current inputs plus the fixed database type id each
        /// time a page is requested.
        /// </summary>
        protected override async Task<ScrollResult<List<VesDatabaseMaintainerDetailsResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<VesDatabaseMaintainerDetailsResponse>> result = null;

            VesDbMaintainerSearchVesselRequest searchRequest = new VesDbMaintainerSearchVesselRequest()
            {
                VesselName = VesselName,
                ImoNumber = IMO,
                DatabaseTypeId = _databaseTypeId
            };

            AddIsBusy();
            try
            {
                // The JSON round trip copies the paging fields of the base request into a
                // CorePagedRequest by matching property names. RequestEntity is then set to the
                // search criteria.
                var pagedRequest = JsonConvert.DeserializeObject<CorePagedRequest<VesDbMaintainerSearchVesselRequest>>(JsonConvert.SerializeObject(request));
                pagedRequest.RequestEntity = searchRequest;
                result = await VMService.DataService.ReplicationCoreAPI.GetVesselDatabaseVesSearchListPaged(pagedRequest, token);
            }
            catch (OperationCanceledException)
            {
                //No action
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null response, a null Result list or an empty list all give EmptyResult.
            if (result != null && result.Result != null && result.Result.Any())
            {
                return new ScrollResult<List<VesDatabaseMaintainerDetailsResponseViewModel>>(result.Result.Select(obj => new VesDatabaseMaintainerDetailsResponseViewModel(obj, NavigationContext)).ToList(), result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }

            return ScrollResult<List<VesDatabaseMaintainerDetailsResponseViewModel>>.EmptyResult();
        }

        /// <summary>
        /// Called by the base class when the selection changes. It refreshes the details command's
        /// can-execute state before passing the new item, which may be null, to the host.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            if (VesselDetailsCommand != null) { VesselDetailsCommand.RaiseCanExecuteChanged(); }
            OnSelectedItemChange?.Invoke(SelectedItem);
        }

        private void InitiliseContextMenu()
        {
            SpecialisedObservableCollection<EvraTo.Framework.Common.ViewModel.Menu.MenuItem> items = new SpecialisedObservableCollection<EvraTo.Framework.Common.ViewModel.Menu.MenuItem>();
            items.Add(new EvraTo.Framework.Common.ViewModel.Menu.MenuItem()
            {
                Label = "View Vessel Details",
                Command = VesselDetailsCommand,
                Icon = new ResourceIcon("ViewGeometry")
            });

            ContextMenu = items;
        }

        /// <summary>
        /// Blank means null, empty or whitespace only. For example, VesselName "   " with IMO null
        /// shows the warning and loads nothing, while IMO "9" alone is enough to search.
        /// </summary>
        private void Search()
        {
            if (string.IsNullOrWhiteSpace(VesselName) && string.IsNullOrWhiteSpace(IMO))
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Either vessel name or IMO is required for search.");
                return;
            }

            // The host is notified before the reload starts.
            OnSearch?.Invoke();
            Refresh();
        }

        /// <summary>
        /// Only the inputs are cleared; the list keeps its current results until the next search.
        /// </summary>
        private void ClearInputs()
        {
            VesselName = null;
            IMO = null;
        }

        private void ShowDetails()
        {
            if (SelectedItem != null)
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigationListingItem(SelectedItem.VesselId);
            }
        }

        private bool CanShowDetails()
        {
            return SelectedItem != null;
        }

        /// <summary>
        /// Drops the commands, the context menu and both host callbacks so this view model holds no
        /// references to them after cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_clearCommand != null) { _clearCommand = null; }
            if (_searchCommand != null) { _searchCommand = null; }
            if (_vesselDetailsCommand != null) { _vesselDetailsCommand = null; }
            if (_contextMenu != null) { _contextMenu.Cleanup(); _contextMenu = null; }

            OnSelectedItemChange = null;
            OnSearch = null;
            base.Cleanup();
        }
    }
}
