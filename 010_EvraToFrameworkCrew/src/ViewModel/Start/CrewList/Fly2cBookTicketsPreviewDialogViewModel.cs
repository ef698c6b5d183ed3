/*
 * Loads the header and crew for a vessel's on-signers and off-signers, shows the crew grouped with
 * selection checkboxes, and books flights for the selected crew. RefreshAsync first loads global
 * settings and the airport lookup cache in parallel. It then reads the navigation parameters,
 * fetches the header and builds one preselected item per crew member, each wired to the selection
 * and property-change handlers. Submit validates and may ask the user to confirm warnings, then
 * generates bookings and keeps the returned TriIds. It then requests a booking URL, opens it,
 * closes the dialog and broadcasts the vessel id; once TriIds exist, a later Submit only retries
 * the URL step.
 */
namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    using EvraTo.Framework.Common.Model.SharedAPI;
    using GalaSoft.MvvmLight.Command;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.Fly2c;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Contracts.Purchasing;
    using EvraTo.Framework.Common.Extensions;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.CrewFly2c;
    using EvraTo.Framework.Common.Module.ViewModel.Lookups;
    using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services.Default;
    using EvraTo.Framework.Common.ViewModel;

    public class Fly2cBookTicketsPreviewDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Callback taken from the "Action" navigation parameter and invoked after a successful
        /// redirect to the booking page.
        /// </summary>
        private Action _refreshAfterSave;
        /// <summary>
        /// The two group titles are both the grouping key of the view and the key Submit uses to
        /// split the selection back into OnSigners and OffSigners, so they must match the values
        /// assigned in RefreshAsync.
        /// </summary>
        private const string Onsigners = "Onsigner(s)";
        private const string Offsigners = "Offsigner(s)";
        /// <summary>
        /// TriIds returned by a successful booking generation; while non-empty, Submit skips
        /// validation and generation and goes straight to the redirect.
        /// </summary>
        private List<string> _triIds;
        private SpecialisedObservableCollection<Fly2cCrewDetailsViewModel> _crewDetails;
        private int? _expandGroupLevel;
        private bool _canSelectRow = true;
        private bool _isAllSelected;
        private Fly2cHeaderDetailsViewModel _headerDetails;
        /// <summary>
        /// Cleared at the start of every refresh so a failed load leaves null rather than settings
        /// from an earlier load.
        /// </summary>
        private GlobalSettings _globalSettings;
        private RelayCommand _submitCommand;

        #endregion Fields

        #region Properties

        public SpecialisedObservableCollection<Fly2cCrewDetailsViewModel> CrewDetails
        {
            get
            {
                return _crewDetails;
            }
            set
            {
                Set(() => CrewDetails, ref _crewDetails, value);
            }
        }

        public int? ExpandGroupLevel
        {
            get
            {
                return _expandGroupLevel;
            }
            set
            {
                Set(() => ExpandGroupLevel, ref _expandGroupLevel, value);
            }
        }

        public bool IsAllSelected
        {
            get
            {
                return _isAllSelected;
            }
            set
            {
                // The push-down to items runs only when the value really changed and there are
                // items; with an empty or null list the field keeps the new value.
                // UpdateIsAllSelected then recomputes the flag from the items, e.g. setting true
                // on three rows selects all three and the flag reads true.
                if (Set(() => IsAllSelected, ref _isAllSelected, value) && CrewDetails != null && CrewDetails.Any())
                {
                    CrewDetails.ToList().ForEach(x => x.UpdateIsSelectedInternally(value));
                    UpdateIsAllSelected();
                }
            }
        }

        public bool CanSelectRow
        {
            get
            {
                return _canSelectRow;
            }
            set
            {
                Set(() => CanSelectRow, ref _canSelectRow, value);
            }
        }

        public Fly2cHeaderDetailsViewModel HeaderDetails
        {
            get
            {
                return _headerDetails;
            }
            set
            {
                Set(() => HeaderDetails, ref _headerDetails, value);
            }
        }

        public GlobalSettings GlobalSettings
        {
            get
            {
                return _globalSettings;
            }
            set
            {
                Set(() => GlobalSettings, ref _globalSettings, value);
            }
        }

        public RelayCommand SubmitCommand
        {
            get
            {
                // Created on first access; CanSubmit is re-evaluated whenever RaiseCommandChanges
                // runs, which happens on any header or crew property change.
                return _submitCommand ?? (_submitCommand = new RelayCommand(Submit, CanSubmit));
            }
        }

        #endregion Properties

        #region Constructor

        public Fly2cBookTicketsPreviewDialogViewModel()
            : base("Book Flight Tickets", "Book Flight Tickets", new Common.Model.Icons.ResourceIcon(string.Empty))
        {
            if (IsInDesignMode)
            {
                // Design-time context so the designer can build the view model without navigation.
                HookContext(NavigationContext.DesignContext());
            }
        }

        #endregion Constructor

        #region Methods

        #region Public

        public override async Task RefreshAsync(object parameter)
        {
            // The previous token is released before a new one is created, so a refresh still in
            // flight is cancelled rather than racing this one.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            // Both tasks share the token and are awaited before any crew item is built, so the
            // static name regex from global settings is already in place when items are created.
            await Task.WhenAll(
                    FetchGlobalSettingsAsync(token),
                    SetAirportLookupCacheAsync(token)
                    );

            // Expected keys are "CrewNavParameter" and "Action"; if no nav parameter is found,
            // param stays null and the block below loads nothing.
            Dictionary<string, object> parameters = parameter as Dictionary<string, object>;
            Common.ModuleNavigation.Crew.CrewNavParam param = null;
            if (parameter != null)
            {
                if (parameters.ContainsKey("CrewNavParameter"))
                {
                    param = parameters["CrewNavParameter"] as Common.ModuleNavigation.Crew.CrewNavParam;
                }

                if (parameters.ContainsKey("Action"))
                {
                    _refreshAfterSave = parameters["Action"] as Action;
                }
            }

            if (param != null)
            {
                Fly2cHeaderDetails response = null;
                AddIsBusy();

                try
                {
                    // Cancellation is swallowed and leaves response null; any other exception
                    // propagates after the finally has removed the busy flag.
                    response = await VMService.DataService.CrewingDataserviceAPI.GetFly2cHeaderDetails(
                        new Fly2cRequest
                        {
                            VesselId = param.VesselId,
                            OnSignersSetIds = param.OnsignerSetIds,
                            OffSignersSetIds = param.OffsignerSetIds,
                            LineupId = param.LineupId
                        },
                        token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (response != null)
                {
                    HeaderDetails = new Fly2cHeaderDetailsViewModel(response, NavigationContext, isFly2cBookTicketPreviewDialog: false);
                    // Header changes re-evaluate the submit command through OnItemPropertyChanged.
                    HeaderDetails.PropertyChanged += OnItemPropertyChanged;
                }

                if (response != null && HeaderDetails != null && HeaderDetails.ChangeAirportLookup != null)
                {
                    // Preselects the airport lookup with the airport id and name from the
                    // response.
                    HeaderDetails.ChangeAirportLookup.SelectedItem = new AirportLookupWrapper(new SearchAirportResponse() { AirportCode = response.AirportId, AirportName = response.AirportName });
                }

                // On-signers are added before off-signers, and every item gets the response's
                // departure and arrival dates.
                List<Fly2cCrewDetailsViewModel> tempList = new List<Fly2cCrewDetailsViewModel>();
                if (response != null && response.OnSigners != null && response.OnSigners.Any())
                {
                    tempList.AddRange(response.OnSigners.Select(crew =>
                        new Fly2cCrewDetailsViewModel(crew, NavigationContext)
                        {
                            GroupTitle = Onsigners,
                            IsOnsignerCrew = true,
                            DepartureDate = response.DepartureDate,
                            ArrivalDate = response.ArrivalDate
                        }));
                }

                if (response != null && response.OffSigners != null && response.OffSigners.Any())
                {
                    tempList.AddRange(response.OffSigners.Select(crew =>
                        new Fly2cCrewDetailsViewModel(crew, NavigationContext)
                        {
                            GroupTitle = Offsigners,
                            IsOnsignerCrew = false,
                            DepartureDate = response.DepartureDate,
                            ArrivalDate = response.ArrivalDate
                        }));
                }

                // IsSelected is set before the handlers are attached, so these initial selections
                // do not fire OnItemIsSelectedChanged; the all-selected flag is computed once
                // afterwards.
                tempList.ForEach(x =>
                {
                    x.IsSelected = true;
                    x.IsSelectedChanged += OnItemIsSelectedChanged;
                    x.PropertyChanged += OnItemPropertyChanged;
                });

                CrewDetails = new SpecialisedObservableCollection<Fly2cCrewDetailsViewModel>(NavigationContext, tempList);
                // Grouping by GroupTitle gives at most two groups, one per non-empty signer list.
                CrewDetails.View.GroupDescriptions.Add(new System.Windows.Data.PropertyGroupDescription() { PropertyName = "GroupTitle" });
                ExpandGroupLevel = 0;
                UpdateIsAllSelected();
                RaiseCommandChanges();
                if (HeaderDetails != null)
                {
                    HeaderDetails.SetStartMarkDirty();
                }
            }
        }

        public override void RaiseCommandChanges()
        {
            // The command may not have been created yet, in which case there is nothing to
            // re-query.
            if (_submitCommand != null)
            {
                _submitCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        #endregion Public

        #region Private

        private void OnItemPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        private void OnItemIsSelectedChanged(object sender, Fly2cCrewDetailsViewModel selectedItem)
        {
            UpdateIsAllSelected();
        }

        private void UpdateIsAllSelected()
        {
            // Writes the field directly instead of using the setter, because the setter would push
            // the value back down and overwrite individual selections. A null or empty list gives
            // false; two of three selected gives false.
            _isAllSelected = CrewDetails != null && CrewDetails.Any() && CrewDetails.All(x => x.IsSelected);
            RaisePropertyChanged(() => IsAllSelected);
        }

        private bool CanSubmit()
        {
            // Submit is enabled only while at least one crew row is selected.
            return CrewDetails != null && CrewDetails.Any(x => x.IsSelected);
        }

        private async void Submit()
        {
            // First press: validate, confirm, generate and redirect. Later presses after a
            // successful generation only repeat the redirect, so a failed URL request can be
            // retried without generating bookings again.
            if (_triIds == null || !_triIds.Any())
            {
                bool isCrewDetailsValid = true;
                foreach (var crew in CrewDetails)
                {
                    // Validate is called before the && so every crew row is validated, and shows
                    // its errors, even after an earlier row failed; unselected rows are validated
                    // too.
                    isCrewDetailsValid = crew.Validate() && isCrewDetailsValid;
                }

                bool isSuccess = HeaderDetails.Validate() && isCrewDetailsValid;
                if (isSuccess)
                {
                    // The warning confirmation is shown only when header and all crew passed
                    // validation.
                    isSuccess = await IfTravelDateHasIssuedThenGetConfirmationAsync(CrewDetails.ToList());
                }

                if (isSuccess)
                {
                    // The lists are replaced on a clone so the entity bound to the header view is
                    // not changed.
                    Fly2cHeaderDetails crewDetailsToBook = HeaderDetails.Entity.GetClone();
                    crewDetailsToBook.OffSigners = CrewDetails.Where(x => x.IsSelected && x.GroupTitle == Offsigners).Select(x => x.Entity).ToList();
                    crewDetailsToBook.OnSigners = CrewDetails.Where(x => x.IsSelected && x.GroupTitle == Onsigners).Select(x => x.Entity).ToList();

                    // Releases the current token so the generation request runs on a fresh one.
                    ReleaseCurrentCancelationToken();
                    var response = await GenerateFly2cBookingsAsync(crewDetailsToBook, CreateCurrentCancelationToken());

                    // Null covers both a null service result and a cancelled call, as
                    // GenerateFly2cBookingsAsync maps cancellation to null.
                    if (response == null)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Error occured while generating bookings");
                    }
                    else if (response != null && !string.IsNullOrWhiteSpace(response.ErrorMessage))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, response.ErrorMessage);
                    }
                    else
                    {
                        // TriIds are collected on-signers first, then off-signers, and kept for
                        // any retry of the redirect.
                        _triIds = new List<string>();

                        if (response.OnSigners != null && response.OnSigners.Any())
                        {
                            _triIds.AddRange(response.OnSigners.Select(x => x.TriId).ToList());
                        }

                        if (response.OffSigners != null && response.OffSigners.Any())
                        {
                            _triIds.AddRange(response.OffSigners.Select(x => x.TriId).ToList());
                        }

                        await RedirectToHTMLAsync(HeaderDetails.VesselId, _triIds);
                        if (_refreshAfterSave != null)
                        {
                            _refreshAfterSave();
                        }
                    }
                }
            }
            else if (_triIds != null && _triIds.Any())
            {
                await RedirectToHTMLAsync(HeaderDetails.VesselId, _triIds);
                if (_refreshAfterSave != null)
                {
                    _refreshAfterSave();
                }
            }
        }

        private async Task<bool> IfTravelDateHasIssuedThenGetConfirmationAsync(List<Fly2cCrewDetailsViewModel> fly2CCrews)
        {
            bool? isValidTravelDates = null;
            // Without a selected crew row that has errors, no dialog is shown and the result is
            // true.
            if (fly2CCrews.Any(x => x.IsSelected && x.HasError))
            {
                VMService.DialogService.Confirm(new DialogParameters()
                {
                    Content = "There are a few warnings against some of the crew. Please review remark column before proceeding.",
                    OkButtonContent = "Proceed",
                    CancelButtonContent = "Cancel",
                    Closed = new Action<bool?>(isConfirmed => isValidTravelDates = isConfirmed ?? false)
                });

                // Polls every 300 ms until the dialog's Closed callback fires; a cancel or a null
                // result becomes false, so the booking does not proceed.
                while (isValidTravelDates == null)
                {
                    await Task.Delay(300);
                }
            }

            return isValidTravelDates ?? true;
        }

        private async Task RedirectToHTMLAsync(string vesselId, List<string> triIds)
        {
            // Nothing happens, and no alert is shown, when the vessel id is blank or there are no
            // TriIds.
            if (!string.IsNullOrWhiteSpace(vesselId) && triIds != null && triIds.Any())
            {

                FlightBookingResponse apiResponse = null;
                AddIsBusy();
                try
                {
                    // The request carries the logged-in user's id along with the vessel and
                    // TriIds; a cancelled call leaves apiResponse null.
                    apiResponse = await VMService.DataService.CrewFly2cService.BookTicketsAsync(
                        new FlightBookingRequest() { VesselId = vesselId, UserId = VMService.SecurityService.UserLoginLogDetail.UserId, TriIds = triIds }, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }


                if (apiResponse != null && !string.IsNullOrWhiteSpace(apiResponse.URL))
                {
                    // The URL is opened with the system's default handler before the dialog
                    // closes; the vessel id is then broadcast under the "Fly2cTriIdsGenerated"
                    // token.
                    Process.Start(apiResponse.URL);
                    CloseAfterSave();
                    GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(HeaderDetails.VesselId, "Fly2cTriIdsGenerated");
                }
                else
                {
                    // Any failure, including cancellation, ends here and keeps _triIds, so
                    // pressing Submit again retries only this step.
                    VMService.DialogService.AlertOnUI(MessageType.Error, "API Response Failed");
                }
            }
        }

        private async Task<Fly2cHeaderDetails> GenerateFly2cBookingsAsync(Fly2cHeaderDetails fly2CHeaderDetails, CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // If the call is cancelled null is returned, and the caller then reports that
                // generating bookings failed.
                fly2CHeaderDetails = await VMService.DataService.CrewingDataserviceAPI.GenerateFly2cBookings(fly2CHeaderDetails, token);
            }
            catch (OperationCanceledException)
            {
                fly2CHeaderDetails = null;
            }
            finally
            {
                RemoveIsBusy();
            }

            return fly2CHeaderDetails;
        }

        private async Task SetAirportLookupCacheAsync(CancellationToken token)
        {
            // The airport cache is static and shared, so it is loaded only once; there is no
            // catch, so cancellation propagates through Task.WhenAll to RefreshAsync.
            if (!AirportLookupControlViewModel.IsDataInCache)
            {
                AddIsBusy();
                try
                {
                    await AirportLookupControlViewModel.LoadPersitentCacheAsync(token);
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        private async Task FetchGlobalSettingsAsync(CancellationToken token)
        {
            GlobalSettings = null;
            AddIsBusy();
            try
            {
                // The token is not passed to this call, so only a cancellation raised inside it
                // reaches the catch.
                GlobalSettings = await VMService.UserSessionData.GetGlobalSettings();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // The regex is static on the crew item type and replaced only when the setting is
            // non-blank; otherwise the previous value stays.
            if (GlobalSettings != null && !string.IsNullOrWhiteSpace(GlobalSettings.CrewFly2cRemoveNonLetterCharRegex))
            {
                Fly2cCrewDetailsViewModel.InValidLetterRegex = new Regex(GlobalSettings.CrewFly2cRemoveNonLetterCharRegex);
            }
        }

        #endregion Private

        #endregion Methods

        #region Cleanup

        public override void Cleanup()
        {
            // Because the regex is static, clearing it here clears it for every crew item, not
            // just this dialog's.
            Fly2cCrewDetailsViewModel.InValidLetterRegex = null;
            _submitCommand = null;

            if (CrewDetails != null)
            {
                // Item property-change handlers are detached before the collection is cleaned up
                // and dropped.
                CrewDetails.ToList().ForEach(x => x.PropertyChanged -= OnItemPropertyChanged);
                CrewDetails.Cleanup();
                CrewDetails = null;
            }

            if (HeaderDetails != null)
            {
                HeaderDetails.PropertyChanged -= OnItemPropertyChanged;
                HeaderDetails.Cleanup();
                HeaderDetails = null;
            }

            if (_refreshAfterSave != null)
            {
                _refreshAfterSave = null;
            }
            base.Cleanup();
        }

        #endregion Cleanup
    }
}
