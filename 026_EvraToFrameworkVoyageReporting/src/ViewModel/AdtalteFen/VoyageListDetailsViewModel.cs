/*
 * Drives a voyage search screen for one vessel: a date range and optional start and end ports fill
 * a VoyageRequest, which is sent to the vessel service to fill VoyageDetails with VoyageViewModel
 * rows. RefreshAsync reads the vessel id from a parameter dictionary, decides whether certificate
 * details are shown for that vessel, then sets a three-month window and runs the first search.
 * Date setters and port lookup callbacks keep SearchParameter in step with the screen and
 * re-evaluate the commands. Edit and View open the voyage screen with this view model's ID as
 * parent, and a messenger subscription on that ID can re-run the search.
 */
namespace EvraTo.Framework.VoyageReporting.ViewModel.AdtalteFen
{
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.VoyageReporting;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Vessel;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
    using EvraTo.Framework.Common.Model.VesselDetails;
    using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
    using EvraTo.Framework.Common.Module.ViewModel.Lookups;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.ViewModel.Menu;

    public class VoyageListDetailsViewModel : BaseNavigationViewModel
    {
        private string _vesselId;
        private string _parentId;
        /// <summary>
        /// Set once a message reaches RefreshListing; OnClosed reads it to decide whether to
        /// broadcast a refresh to voyage activities.
        /// </summary>
        private bool _canRefreshActivities;
        private List<VoyageViewModel> _voyageDetails;
        private DateTime? _startDate;
        private DateTime? _endDate;
        private PortLookupControlViewModel _startPortLookup;
        private PortLookupControlViewModel _endPortLookup;
        private VoyageRequest _searchParameter;
        private VoyageViewModel _selectetalteFen;
        private SpecialisedObservableCollection<MenuItem> _masterContextMenu;
        private DateTime? _dateFrom;
        private DateTime? _dateTo;
        private bool _showVerificationCertificate;
        private RelayCommand _searchCommand;
        private RelayCommand _viewVoyageCommand;
        private RelayCommand _editVoyageCommand;
        private RelayCommand _clearCommand;

        public List<VoyageViewModel> VoyageDetails
        {
            get { return _voyageDetails; }
            set
            {
                Set(() => VoyageDetails, ref _voyageDetails, value);
            }
        }

        public DateTime? StartDate
        {
            get { return _startDate; }
            set
            {
                Set(() => StartDate, ref _startDate, value);
            }
        }

        public DateTime? EndDate
        {
            get { return _endDate; }
            set
            {
                Set(() => EndDate, ref _endDate, value);
            }
        }

        public PortLookupControlViewModel StartPortLookup
        {
            get { return _startPortLookup; }
            set
            {
                Set(() => StartPortLookup, ref _startPortLookup, value);
            }
        }

        public PortLookupControlViewModel EndPortLookup
        {
            get { return _endPortLookup; }
            set
            {
                Set(() => EndPortLookup, ref _endPortLookup, value);
            }
        }

        public VoyageRequest SearchParameter
        {
            get { return _searchParameter; }
            set
            {
                Set(() => SearchParameter, ref _searchParameter, value);
            }
        }

        public VoyageViewModel SelectetalteFen
        {
            get { return _selectetalteFen; }
            set
            {
                // Set returns true only when the value actually changed, so Edit and View re-check
                // their enabled state only on a real selection change.
                if (Set(() => SelectetalteFen, ref _selectetalteFen, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public SpecialisedObservableCollection<MenuItem> MasterContextMenu
        {
            get { return _masterContextMenu; }
            set
            {
                Set(() => MasterContextMenu, ref _masterContextMenu, value);
            }
        }

        public DateTime? DateFrom
        {
            get
            {
                return _dateFrom;
            }

            set
            {
                // SearchParameter may not exist yet (RefreshAsync sets the dates before building
                // it), so the request date is updated only when it does. A null date passes
                // through Convert.ToDateTime as a null object and becomes DateTime.MinValue in the
                // request.
                if (Set(() => DateFrom, ref _dateFrom, value))
                {
                    if (SearchParameter != null)
                        SearchParameter.StartDate = Convert.ToDateTime(DateFrom);

                    RaiseCommandChanges();
                }
            }
        }

        public DateTime? DateTo
        {
            get
            {
                return _dateTo;
            }

            set
            {
                // Mirrors DateFrom: changes are copied into SearchParameter.EndDate when a request
                // exists, and clearing the date writes DateTime.MinValue there.
                if (Set(() => DateTo, ref _dateTo, value))
                {
                    if (SearchParameter != null)
                        SearchParameter.EndDate = Convert.ToDateTime(DateTo);

                    RaiseCommandChanges();
                }
            }
        }

        public bool ShowVerificationCertificate
        {
            get { return _showVerificationCertificate; }
            set
            {
                Set(() => ShowVerificationCertificate, ref _showVerificationCertificate, value);
            }
        }

        public RelayCommand SearchCommand
        {
            get
            {
                // Each command is created on first access and cached; reading the getter is enough
                // to bring it into existence, which RaiseCommandChanges and the context menu both
                // do.
                return _searchCommand ??
                    (_searchCommand = new RelayCommand(Search, CanSearch));
            }
        }

        public RelayCommand ViewVoyageCommand
        {
            get
            {
                return _viewVoyageCommand ??
                    (_viewVoyageCommand = new RelayCommand(ViewVoyage, CanViewVoyage));
            }
        }

        public RelayCommand EditVoyageCommand
        {
            get
            {
                return _editVoyageCommand ??
                    (_editVoyageCommand = new RelayCommand(EditVoyage, CanEditVoyage));
            }
        }

        public RelayCommand ClearCommand
        {
            get
            {
                return _clearCommand ??
                    (_clearCommand = new RelayCommand(Clear, CanClear));
            }
        }

        public VoyageListDetailsViewModel() : base("Voyages Details", "Voyages Details", new ResourceIcon("AccountMaintenanceGeometry"))
        {
            // Messages sent with this view model's ID as token reach RefreshListing; ViewVoyage
            // and EditVoyage pass that same ID as ParentId to the voyage screen.
            Messenger.Default.Register<string>(this, ID, RefreshListing);
            this.Closed += OnClosed;

            MasterContextMenu = new SpecialisedObservableCollection<MenuItem>();
            // Building the menu items reads the Edit and View command getters, so both commands
            // exist from construction onward.
            MasterContextMenu.Add(new MenuItem() { Label = "Edit", Command = EditVoyageCommand, Icon = new ResourceIcon("EditGeometry") });
            MasterContextMenu.Add(new MenuItem() { Label = "View", Command = ViewVoyageCommand, Icon = new ResourceIcon("ViewGeometry") });

            // Sample data for the designer only; none of it is used at run time.
            if (IsInDesignMode)
            {
                DateFrom = DateTime.Today.AddMonths(-2);
                DateTo = DateTime.Today.AddMonths(1);
                SearchParameter = new VoyageRequest() { StartDate = DateTime.Today, EndDate = DateTime.Today };
                StartPortLookup = new PortLookupControlViewModel(NavigationContext, null, null, null);
                StartPortLookup.SelectedItem = new Common.Module.ViewModel.Lookups.Data.PortLookupWrapper(new EvraTo.DataServices.Shared.Contracts.Common.PortDetail() { PortIdentifier = "Test", PortName = "Busan", CountryCode = "South Africa", CountryName = "South Africa" });
                EndPortLookup = new PortLookupControlViewModel(NavigationContext, null, null, null);
                VoyageDetails = new List<VoyageViewModel>() { new VoyageViewModel(Common.Services.Default.NavigationContext.DesignContext()) { Code = "Test", StartDate = DateTime.Today, EndDate = DateTime.Today, Port = new Contracts.DtoClasses.VoyageTypes.StartPort() { StartPortName = "Test" }, Port1 = new Contracts.DtoClasses.VoyageTypes.EndPort() { EndPortName = "Test" } } };
            }
        }

        public override async Task RefreshAsync(object parameter)
        {
            // Only a Dictionary<string, object> parameter is handled; any other parameter leaves
            // the screen unchanged.
            if (parameter is Dictionary<string, object> param)
            {
                // A missing key yields null, and a null or blank vessel id skips the lookups,
                // request and search below, leaving VoyageDetails as the empty list set next.
                _vesselId = param.ContainsKey("VesselId") ? Convert.ToString(param["VesselId"]) : null;
                _parentId = param.ContainsKey("ParentId") ? Convert.ToString(param["ParentId"]) : null;

                this.VoyageDetails = new List<VoyageViewModel>();

                // Check if the Verification Certificate should be shown
                await SetVerificationCertificateVisibility();

                // Certificate visibility is awaited first so that GetVoyageDetails, started by
                // Search below, already knows whether to fetch certificate details.
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    // The window runs from two months before today to one month after. The dates
                    // are set before SearchParameter is built, so their setters skip the request
                    // and the request is seeded from them directly.
                    DateFrom = DateTime.Today.AddMonths(-2);
                    DateTo = DateTime.Today.AddMonths(1);
                    // Each lookup reports its selection through a callback that copies the port
                    // identifier into SearchParameter.
                    StartPortLookup = new PortLookupControlViewModel(NavigationContext, null, _vesselId, (selectedStartPort) => StartLookupChanged(selectedStartPort));
                    EndPortLookup = new PortLookupControlViewModel(NavigationContext, null, _vesselId, (selectedEndPort) => EndLookupChanged(selectedEndPort));
                    SearchParameter = new VoyageRequest() { StartDate = Convert.ToDateTime(DateFrom), EndDate = Convert.ToDateTime(DateTo), VesId = _vesselId };
                    Search();
                }
            }
        }

        public override void RaiseCommandChanges()
        {
            // The null-conditional calls never skip anything here, because each getter creates its
            // command when it is first read.
            EditVoyageCommand?.RaiseCanExecuteChanged();
            SearchCommand?.RaiseCanExecuteChanged();
            ClearCommand?.RaiseCanExecuteChanged();
            ViewVoyageCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        private bool CanViewVoyage()
        {
            // View needs a selected voyage carrying both a voyage id and a vessel id, the two
            // values ViewVoyage passes on.
            return SelectetalteFen != null && !string.IsNullOrWhiteSpace(SelectetalteFen.Id) && !string.IsNullOrWhiteSpace(SelectetalteFen.VesselId);
        }

        private void ViewVoyage()
        {
            // Opens the voyage screen read-only; CanEditView false is the only difference from
            // EditVoyage.
            VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditVoyageCruise(NavigationContext, new VoyageListParameter
            {
                VoyageId = this.SelectetalteFen.Id,
                VesselId = this.SelectetalteFen.VesselId,
                ParentId = this.ID,
                CanEditView = false,
            });
        }

        private bool CanClear()
        {
            // Enabled while any filter is set: either date, or a start or end port id in the
            // request. With both dates null and no request, it is disabled.
            return DateFrom != null || DateTo != null || (SearchParameter != null && ((!string.IsNullOrWhiteSpace(SearchParameter.StartPortId)) || (!string.IsNullOrWhiteSpace(SearchParameter.EndPortId))));
        }

        private void Clear()
        {
            // Clearing the dates also writes DateTime.MinValue into the request dates through
            // their setters and re-evaluates the commands.
            this.DateTo = null;
            this.DateFrom = null;
            if (StartPortLookup != null)
            {
                // The lookups were built in RefreshAsync with StartLookupChanged and
                // EndLookupChanged as their selection callbacks.
                StartPortLookup.SelectedItem = null;
            }

            if (EndPortLookup != null)
            {
                EndPortLookup.SelectedItem = null;
            }
        }

        /// <summary>
        /// The message text is not read; any message on this view model's token triggers the
        /// refresh.
        /// </summary>
        private void RefreshListing(string voyage)
        {
            // A search runs only when a request and both dates exist, so clearing the dates
            // suppresses this refresh.
            if (CanSearch())
            {
                Search();
            }

            // Recorded even when no search ran, so closing the screen still broadcasts the
            // activities refresh.
            _canRefreshActivities = true;
        }

        private void EndLookupChanged(Common.Module.ViewModel.Lookups.Data.PortLookupWrapper selectedEndPort)
        {
            // Without a request there is nothing to update, but the commands are still
            // re-evaluated below.
            if (SearchParameter != null)
            {
                if (selectedEndPort != null && selectedEndPort.Entity != null)
                {
                    // A selection with an entity stores its PortIdentifier; a null selection or a
                    // wrapper without an entity clears the filter.
                    SearchParameter.EndPortId = selectedEndPort.Entity.PortIdentifier;
                }
                else
                {
                    SearchParameter.EndPortId = null;
                }
            }

            RaiseCommandChanges();
        }

        private void StartLookupChanged(Common.Module.ViewModel.Lookups.Data.PortLookupWrapper selectedStartPort)
        {
            if (SearchParameter != null)
            {
                if (selectedStartPort != null && selectedStartPort.Entity != null)
                {
                    SearchParameter.StartPortId = selectedStartPort.Entity.PortIdentifier;
                }
                else
                {
                    SearchParameter.StartPortId = null;
                }
            }

            RaiseCommandChanges();
        }

        private bool CanEditVoyage()
        {
            // Edit needs both the module permission from the security key and the same selected
            // voyage ids that View needs.
            return VMService.ModuleService.GetSecurityKey("VoyageReporting", "F0E941AA-FE36-44E4-B3C0-1BEE1CC765A3").Permission &&
                    SelectetalteFen != null && !string.IsNullOrWhiteSpace(SelectetalteFen.Id) && !string.IsNullOrWhiteSpace(SelectetalteFen.VesselId);
        }

        private void EditVoyage()
        {
            // Same navigation as ViewVoyage, but CanEditView true opens the voyage for editing.
            VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditVoyageCruise(NavigationContext, new VoyageListParameter
            {
                VoyageId = this.SelectetalteFen.Id,
                VesselId = this.SelectetalteFen.VesselId,
                ParentId = this.ID,
                CanEditView = true,
            });
        }

        private async Task GetVoyageDetailsAsync(CancellationToken token)
        {
            // Stays null when the call is cancelled, which then leaves VoyageDetails null below.
            List<Contracts.DtoClasses.Voyage> voyageList = null;

            try
            {
                voyageList = await VMService.DataService.VesselServiceCoreAPI.GetVoyageListByDateAndPort(SearchParameter, token);
            }
            catch (OperationCanceledException)
            {
            }

            // This 'should' remove the reference to the items in the previous listing
            if (VoyageDetails != null)
            {
                VoyageDetails.Clear();
                VoyageDetails = null;
            }

            // Only a non-empty result builds a new list; an empty or cancelled result leaves
            // VoyageDetails null rather than an empty list. Three voyages returned give three
            // VoyageViewModel rows sharing this NavigationContext.
            if (voyageList != null && voyageList.Any())
            {
                VoyageDetails = new List<VoyageViewModel>(voyageList.Select(x => new VoyageViewModel(x, NavigationContext)));
            }
        }

        private bool CanSearch()
        {
            // Both dates must be set; port ids are optional filters.
            return SearchParameter != null && DateTo != null && DateFrom != null;
        }

        private void Search()
        {
            if (SearchParameter != null)
            {
                // The task is started and not awaited, so Search returns at once while the busy
                // count tracks the fetch.
                var task = GetVoyageDetails();
            }
        }

        private async Task GetVoyageDetails()
        {
            // Adds one to the busy count; the finally removes it even when the fetch is cancelled.
            AddIsBusy();

            try
            {
                // The current token is released and a fresh one taken before each fetch.
                // GetVesselSpecificAttributesAsync uses the same pair of calls.
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();

                await GetVoyageDetailsAsync(token);

                // Certificate details are fetched only when the vessel enables them and at least
                // one voyage came back, and they use the same token as the voyage fetch.
                if (this.ShowVerificationCertificate && this.VoyageDetails != null && this.VoyageDetails.Any())
                {
                    await GetVerificationCertificateDetailForVoyagesAsync(token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void OnClosed(object sender, EventArgs e)
        {
            // Unsubscribing here means the handler runs at most once.
            this.Closed -= OnClosed;
            if (_canRefreshActivities)
            {
                // Sent with the token "RefreshVoyageActivities" and a null string as payload.
                Messenger.Default.Send<string>(null, "RefreshVoyageActivities");
            }
        }

        private async Task SetVerificationCertificateVisibility()
        {
            // Only outside the vessel view and with a vessel id; otherwise
            // ShowVerificationCertificate keeps whatever value it already had.
            if (!IsVesselView && !string.IsNullOrWhiteSpace(_vesselId))
            {
                this.ShowVerificationCertificate = await GetVesselSpecificAttributesAsync();
            }
        }

        private async Task<bool> GetVesselSpecificAttributesAsync()
        {
            AddIsBusy();

            // Only the display-certificate attribute is requested for the vessel.
            List<VesselSpecificAttributeType> permissionList = new List<VesselSpecificAttributeType>
            {
                VesselSpecificAttributeType.DisplayVoyVerificationCertificate
            };

            List<Contracts.Custom.Common.VesselSpecificAttribute> attributeList = null;
            try
            {
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();
                attributeList = await VMService.DataService.VesselServiceCoreAPI.GetVesselSpecificAttributes(new GetVesselSpecificAttributesRequest()
                {
                    VesselId = this._vesselId,
                    AttributeType = permissionList
                }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Returns the attribute's ValueBit. A missing attribute, a null ValueBit or a
            // cancelled call all give false.
            if (attributeList != null && attributeList.Any(attribute => attribute.VlkIdLookupCode == VesselSpecificAttributeType.DisplayVoyVerificationCertificate.GetKeyValue()))
            {
                Contracts.Custom.Common.VesselSpecificAttribute specificAttribute = attributeList.FirstOrDefault(attribute => attribute.VlkIdLookupCode == VesselSpecificAttributeType.DisplayVoyVerificationCertificate.GetKeyValue());
                return (specificAttribute != null && specificAttribute.ValueBit.HasValue) ? specificAttribute.ValueBit.Value : false;
            }

            return false;
        }

        private async Task GetVerificationCertificateDetailForVoyagesAsync(CancellationToken token)
        {
            List<VerificationCertificateDetailForVoyagesRes> response = null;
            // The request lists the ids of every voyage currently shown.
            VerificationCertificateDetailForVoyagesReq request = new VerificationCertificateDetailForVoyagesReq() { voyIds = new List<string>(this.VoyageDetails.Select(x => x.Id)) };
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VoyageCoreAPI.GetVerificationCertificateDetailForVoyages(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // This removes the busy count added in this method; GetVoyageDetails removes its
                // own count in its finally.
                RemoveIsBusy();
            }

            if (response != null && response.Any())
            {
                // Set the certificate indicator and counts
                this.VoyageDetails.ForEach(x =>
                {
                    // Responses are matched to rows by voyage id. Rows with no matching response
                    // keep their default indicator and count.
                    var voyageDetail = response.Where(r => r.voyId == x.Id).FirstOrDefault();
                    if (voyageDetail != null)
                    {
                        x.ShowCertificateIndication = true;
                        x.CertificateReceiviedCount = voyageDetail.certificateReceiviedCount.Value;
                    }
                });
            }
        }

        public override void Cleanup()
        {
            // The list is emptied before being dropped, as in GetVoyageDetailsAsync.
            if (VoyageDetails != null)
            {
                VoyageDetails.Clear();
                VoyageDetails = null;
            }

            if (_clearCommand != null)
                _clearCommand = null;

            if (_viewVoyageCommand != null)
                _viewVoyageCommand = null;

            if (_searchCommand != null)
                _searchCommand = null;

            if (_editVoyageCommand != null)
                _editVoyageCommand = null;

            if (StartPortLookup != null)
            {
                // The lookups are cleaned up before being released.
                StartPortLookup.Cleanup();
                StartPortLookup = null;
            }

            if (EndPortLookup != null)
            {
                EndPortLookup.Cleanup();
                EndPortLookup = null;
            }

            if (SearchParameter != null)
            {
                SearchParameter = null;
            }

            if (MasterContextMenu != null)
            {
                MasterContextMenu.Cleanup();
                MasterContextMenu = null;
            }

            // Setting SelectetalteFen to null raises command changes, which re-creates the commands
            // just cleared through their lazy getters.
            if (SelectetalteFen != null)
            {
                SelectetalteFen = null;
            }

            // The base cleanup runs last, after this view model's own state is released.
            base.Cleanup();
        }
    }
}
