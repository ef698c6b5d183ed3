/*
 * Shows the voyage verification history as a paged, auto-paging scroll list and the status tracker
 * of the selected entry. The caller sets the query through VerificationHistoryFetchRequest;
 * GetItems then copies each page's size and number into that stored request and turns the API
 * response into view models. Selecting an entry starts a fresh tracker load and refreshes the
 * enabled state of the View and View Logs commands. Both commands read the selected entry to build
 * a VoyageListParameter and open a dialog through the navigation service.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Shared;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.VoyageReporting;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class VerificationHistoryScrollCollectionViewModel : BaseScrollCollection<VoyageVerificationHistoryResponseViewModel>
    {
        #region Fields

        /// <summary>
        /// Null while nothing is selected, while a tracker load is running, or when the load
        /// returned no rows.
        /// </summary>
        private SpecialisedObservableCollection<EventVerificationTrackerDataResponseViewModel> _verificationStatusTrackerList;

        /// <summary>
        /// Kept between pages; GetItems updates only its paging fields, so the filter set by the
        /// caller stays the same on every page.
        /// </summary>
        private VoyageVerificationHistoryRequest _request;

        private RelayCommand _viewLogsCommand;

        private RelayCommand _viewCommand;

        #endregion Fields

        #region Property

        public SpecialisedObservableCollection<EventVerificationTrackerDataResponseViewModel> VerificationStatusTrackerList
        {
            get
            {
                return _verificationStatusTrackerList;
            }
            set
            {
                Set(() => VerificationStatusTrackerList, ref _verificationStatusTrackerList, value);
            }
        }

        #endregion Property

        #region Commands

        public RelayCommand ViewLogsCommand
        {
            get => _viewLogsCommand ?? (_viewLogsCommand = new RelayCommand(ViewLogs, CanViewLogs));
        }

        public RelayCommand ViewCommand
        {
            get => _viewCommand ?? (_viewCommand = new RelayCommand(ViewDialog, CanViewDialog));
        }

        #endregion Commands

        #region Constructor

        public VerificationHistoryScrollCollectionViewModel(INavigationContext context)
            : base(context, false)
        {
            // Further pages are fetched as needed without the user asking for them.
            AutoPage = true;
        }

        #endregion Constructor

        #region Overrides

        protected override async Task<ScrollResult<List<VoyageVerificationHistoryResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // Before any request is set there is nothing to query, and an empty result is
            // returned.
            if (_request != null)
            {
                _request.PageSize = request.PageSize;
                _request.PageNumber = request.PageNumber;

                // If the call is cancelled, result keeps this freshly made response, and the
                // method returns the empty result unless it holds rows.
                PagedResponse<List<VoyageVerificationHistoryResponse>> result = new PagedResponse<List<VoyageVerificationHistoryResponse>>();

                AddIsBusy();
                try
                {
                    result = await VMService.DataService.SSMarineVoyageReportingAPI.GetVoyageVerificationHistoryDetailsListPaged(_request, token);
                }
                catch (OperationCanceledException)
                {
                    // ignored because it is expected to be thrown when another query starts
                }
                finally
                {
                    // This runs in finally so it pairs with AddIsBusy even when the call throws.
                    RemoveIsBusy();
                }

                var attributeDetails = new List<VoyageEventAttributeDetailsResponse>();

                if (result != null && result.Result != null && result.Result.Any())
                {
                    var data = result.Result.Select(x => new VoyageVerificationHistoryResponseViewModel(x, NavigationContext) { AttributeDetails = x.AttributeDetails }).ToList();

                    if (SelectedItem == null)
                    {
                        // Only the first page loaded with no selection picks its first row; later
                        // pages leave the selection alone. Setting it starts the tracker load
                        // through OnSelectedItemChanged.
                        SelectedItem = data.FirstOrDefault();
                    }

                    return new ScrollResult<List<VoyageVerificationHistoryResponseViewModel>>(
                        data,
                        result.TotalPages,
                        result.TotalRecords,
                        result.PageSize,
                        result.PageNumber);
                }
            }

            return ScrollResult<List<VoyageVerificationHistoryResponseViewModel>>.EmptyResult();
        }

        #endregion Overrides

        protected override void OnSelectedItemChanged()
        {
            // The tracker load is not awaited, so the command states update at once while the load
            // goes on.
            var t = RefreshTrackerDetailsAsync();

            RaiseCommandChanges();
        }

        public void VerificationHistoryFetchRequest(VoyageVerificationHistoryRequest request)
        {
            _request = request;
            // The new request takes effect only through this refresh, so it must be set first.
            this.Refresh();
        }

        #region Commands

        private void RaiseCommandChanges()
        {
            // The backing fields are checked rather than the properties, so commands not yet read
            // are not created just to be raised.
            if (_viewLogsCommand != null)
            {
                _viewLogsCommand.RaiseCanExecuteChanged();
            }

            if (_viewCommand != null)
            {
                _viewCommand.RaiseCanExecuteChanged();
            }
        }

        private bool CanViewLogs()
        {
            return SelectedItem != null;
        }

        private void ViewLogs()
        {
            if (CanViewLogs())
            {
                VoyageListParameter param = new VoyageListParameter()
                {
                    VesselId = SelectedItem.VesId,
                    DvrId = SelectedItem.DvrId,
                    SpaId = SelectedItem.SpaId,
                    PsfId = SelectedItem.PsfId
                };

                VMService.ModuleNavigationService.VoyageReporting.NavigateToDigitalVerificationAuditLogDialogView(NavigationContext, param);
            }
        }

        private bool CanViewDialog()
        {
            return SelectedItem != null;
        }

        private void ViewDialog()
        {
            if (CanViewDialog())
            {
                // Entries where fuel consumption verification does not apply open nothing.
                if (SelectedItem.IsFuelConsumptionVerificationApplicable)
                {
                    VoyageListParameter param = new VoyageListParameter()
                    {
                        PosId = SelectedItem.PosId,
                        VesselId = SelectedItem.VesId,
                        PsfId = SelectedItem.PsfId,
                        SpaId = SelectedItem.SpaId,
                        DvrId = SelectedItem.DvrId,
                        IsFuelConsumptionVerificationApplicable = SelectedItem.IsFuelConsumptionVerificationApplicable,
                        EventViewName = SelectedItem.EventViewName,
                        PpfId = SelectedItem.PpfId,
                        EventName = SelectedItem.EventName,
                        IsViewMode = true,
                        IsFromVerificationHistory = true,
                        StatusId = SelectedItem.PlkIdEventVerificationStatus
                    };

                    // Port entries open the port fuel consumption dialog and sea passage entries
                    // the EOSP one; each uses the entry's ViewName when it is not blank and a
                    // fixed default view name otherwise.
                    if (!SelectedItem.IsSeaPassage)
                    {
                        VMService.ModuleNavigationService.VoyageReporting.NavigateToPortFuelConsumptionVerificationDialogView(NavigationContext, !string.IsNullOrWhiteSpace(SelectedItem.ViewName) ? SelectedItem.ViewName : "PortFuelConsumptionVerificationDialogView", param);
                    }
                    else
                    {
                        VMService.ModuleNavigationService.VoyageReporting.NavigateToEospFuelConsumptionVerificationDialogView(NavigationContext, !string.IsNullOrWhiteSpace(SelectedItem.ViewName) ? SelectedItem.ViewName : "DigitalVerificationWithReportWizardView", param);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the digital verification report dialog for the selected entry in view mode, and
        /// expects SelectedItem to be set.
        /// </summary>
        private void NavigateToSeaPassageDialog()
        {
            VoyageListParameter param = new VoyageListParameter()
            {
                PosId = SelectedItem.PosId,
                VesselId = SelectedItem.VesId,
                SpaId = SelectedItem.SpaId,
                DvrId = SelectedItem.DvrId,
                IsViewMode = true,
                IsFromVerificationHistory = true,
                IsFuelConsumptionVerificationApplicable = SelectedItem.IsFuelConsumptionVerificationApplicable,
                StatusId = SelectedItem.PlkIdEventVerificationStatus
            };

            // With a DigitalVerificationId the entry's ViewName is used, otherwise its
            // FallbackViewName.
            if (!string.IsNullOrWhiteSpace(SelectedItem.DigitalVerificationId))
            {
                VMService.ModuleNavigationService.VoyageReporting.NavigateToDigitalVerificationReportDialogView(NavigationContext, SelectedItem.ViewName, param);
            }
            else
            {
                VMService.ModuleNavigationService.VoyageReporting.NavigateToDigitalVerificationReportDialogView(NavigationContext, SelectedItem.FallbackViewName, param);
            }
        }

        #endregion Commands

        private async Task RefreshTrackerDetailsAsync()
        {
            // Clearing the list first means the previous entry's tracker is not shown while the
            // new one loads, or when nothing is found.
            VerificationStatusTrackerList = null;

            if (SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.VesId))
            {
                AddIsBusy();
                // The earlier token is released before a new one is made, so a load started for an
                // earlier selection can be cancelled when the selection moves on.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                List<EventVerificationTrackerDataResponse> response = null;

                EventVerificationTrackerRequest request = new EventVerificationTrackerRequest()
                {
                    VesId = SelectedItem.VesId,
                    SpaId = SelectedItem.SpaId,
                    PsfId = SelectedItem.PsfId
                };

                try
                {
                    // The service is called only when SpaId or PsfId is set; with both blank,
                    // response stays null and the list stays empty.
                    if ((request != null) && (!string.IsNullOrWhiteSpace(request.SpaId) || !string.IsNullOrWhiteSpace(request.PsfId)))
                    {
                        response = await VMService.DataService.VesselServiceCoreAPI.GetEventVerificationTrackerDetails(request, token);
                    }
                }
                catch (OperationCanceledException)
                {
                    // ignored because it is expected to be thrown when another query starts
                }
                finally
                {
                    RemoveIsBusy();
                }

                // A cancelled or empty response leaves the list null.
                if (response != null && response.Any())
                {
                    VerificationStatusTrackerList = new SpecialisedObservableCollection<EventVerificationTrackerDataResponseViewModel>(NavigationContext, response.Select(x => new EventVerificationTrackerDataResponseViewModel(x, NavigationContext)));
                }
            }
        }

        public override void Cleanup()
        {
            if (_request != null)
            {
                _request = null;
            }

            if (_verificationStatusTrackerList != null)
            {
                // The tracker list is cleaned up before it is dropped, and the base cleanup runs
                // last.
                _verificationStatusTrackerList.Cleanup();
                _verificationStatusTrackerList = null;
            }

            _viewLogsCommand = null;
            _viewCommand = null;

            base.Cleanup();
        }
    }
}
