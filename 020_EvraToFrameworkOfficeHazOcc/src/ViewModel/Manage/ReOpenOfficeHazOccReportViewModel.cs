/*
 * Reopens an office hazard or occurrence report from a dialog. RefreshAsync reads the report,
 * parent and vessel ids from the navigation parameter, then loads the reopen request, the current
 * user and the vessel header at the same time under one cancellation token. The user picks one of
 * two mutually exclusive targets: the original report, or the report plus office review. Save maps
 * that choice to a report status, stamps the reopening user and sends the request. On success it
 * shows a confirmation, sends a boolean message with the parent id as the message token, and
 * closes.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Threading.Tasks;
using System.Threading;
using System.ComponentModel;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OfficeHazOcc;
using EvraTo.DataServices.Shared.Enumerations;


namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Manage
{
    public class ReOpenOfficeHazOccReportViewModel : Common.ViewModel.BaseNavigationViewModel
    {
        #region Private Fields
        private string _reportId;
        private string _parentId;
        private DataServices.Shared.Contracts.Common.User _user;
        private string _vesselId;
        /// <summary>
        /// Editable reopen request; its dirty flag alone decides whether Save is enabled.
        /// </summary>
        private ReopenOfficeReportRequestViewModel _incident;
        private bool _isOriginalReport;
        private bool _isReportAndOfficeReview;
        private VesselPreviewViewModel _vesselHeaderDetail;
        #endregion
        #region Public Properties
        public ReopenOfficeReportRequestViewModel Incident { get => _incident; set => Set(() => Incident, ref _incident, value); }
        public bool IsOriginalReport
        {
            get => _isOriginalReport;
            set
            {
                // Set returns true only on a real change, which stops the two setters from
                // bouncing forever. Example: setting this to true sets IsReportAndOfficeReview to
                // false; that setter sees value false and does not touch this flag again.
                if (Set(() => IsOriginalReport, ref _isOriginalReport, value))
                {
                    if (value)
                    {
                        IsReportAndOfficeReview = false;
                    }
                    // Any change of choice, including clearing it, marks the view model dirty.
                    AddIsDirty();
                }
            }
        }
        public bool IsReportAndOfficeReview
        {
            get => _isReportAndOfficeReview;
            set
            {
                if (Set(() => IsReportAndOfficeReview, ref _isReportAndOfficeReview, value))
                {
                    // Mirrors IsOriginalReport so at most one reopen target is selected at a time.
                    if (value)
                    {
                        IsOriginalReport = false;
                    }
                    AddIsDirty();
                }
            }
        }
        public VesselPreviewViewModel VesselHeaderDetail { get => _vesselHeaderDetail; set => Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        #endregion
        #region Commands
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(
                    () => Save(),
                    () => CanSave()));
            }
        }
        #endregion
        #region Constructor
        public ReOpenOfficeHazOccReportViewModel() : base("Reopen Report", "Reopen Report")
        {
            if (IsInDesignMode)
            {
                var context = Common.Services.Default.NavigationContext.DesignContext();
                VesselHeaderDetail = new VesselPreviewViewModel(new DataServices.Shared.Contracts.Vessel.VesselPreview()
                {
                    Name = "SAMPLE VESSEL",
                    Imo = "1234567",
                    VesselBuiltDate = new DateTime(2009, 07, 15),
                    Type = "Bulk Carrier"
                }, context);
                IsOriginalReport = true;
            }
        }
        #endregion
        #region Methods
        public override async Task RefreshAsync(object parameter)
        {
            var param = parameter as OfficeHazOccNavigationParameter;
            // If the parameter is missing or of another type, the ids from the previous refresh
            // are kept.
            if (param != null)
            {
                _reportId = param.ReportId;
                _parentId = param.ParentId;
                _vesselId = param.VesselId;
            }
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // Runs the three loads concurrently; each one balances its own busy count, and a
            // cancelled one leaves its target unchanged.
            await Task.WhenAll(GetReportDetails(token), GetCurrentUser(token), GetVesselHeaderDetail(token));
        }
        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
        }
        /// <summary>
        /// Queries the service with _reportId and, if data comes back, wraps it as Incident.
        /// </summary>
        private async Task GetReportDetails(CancellationToken token)
        {
            AddIsBusy();
            ReopenOfficeReportRequest response = null;
            try
            {
                response = await VMService.DataService.VesselHazoccService.GetOfficeReopenReportRequest(_reportId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null)
            {
                Incident = new ReopenOfficeReportRequestViewModel(response, NavigationContext);
                // Subscribing lets every edit to the request re-evaluate CanSave.
                Incident.PropertyChanged += Incident_PropertyChanged;
            }
        }
        /// <summary>
        /// Caches the user only so Save can fill ReopenedBy; if this has not finished yet,
        /// ReopenedBy becomes null.
        /// </summary>
        private async Task GetCurrentUser(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                _user = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }
        private async Task GetVesselHeaderDetail(CancellationToken token)
        {
            DataServices.Shared.Contracts.Vessel.VesselPreview vesselDetail = null;
            AddIsBusy();
            try
            {
                // Without a vessel id no call is made, and the header falls back to an empty
                // model.
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    vesselDetail = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(_vesselId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // Always assigns a header model so the view has something to bind to even when no
            // vessel data was loaded.
            if (vesselDetail != null)
            {
                VesselHeaderDetail = new VesselPreviewViewModel(vesselDetail, NavigationContext);
            }
            else
            {
                VesselHeaderDetail = new VesselPreviewViewModel(NavigationContext);
            }
        }
        #endregion
        #region Command Methods

        private bool CanSave()
        {
            return Incident != null && Incident.IsDirty;
        }
        private void Incident_PropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            RaiseCommandChanges();
        }

        private void Save()
        {
            // At least one target must be chosen; otherwise a warning is shown and nothing is
            // sent.
            if (IsOriginalReport || IsReportAndOfficeReview)
            {
                if (Incident.Validate())
                {
                    // ReopenedBy and StatusId are set only after Incident.Validate passes.
                    Incident.ReopenedBy = _user?.UserId;
                    if (IsOriginalReport)
                    {
                        // Original report maps to status Opened, the other choice to
                        // ReviewPending; the setters make sure only one applies.
                        Incident.StatusId = EnumsHelper.GetKeyValue(HazOccReportStatus.Opened);
                    }
                    if (IsReportAndOfficeReview)
                    {
                        Incident.StatusId = EnumsHelper.GetKeyValue(HazOccReportStatus.ReviewPending);
                    }
                    var x = ReopenReport();
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Reopen status can not bLank.");
            }
        }
        private async Task ReopenReport()
        {
            AddIsBusy();
            // A fresh token cancels any load still pending from RefreshAsync before the reopen
            // request is sent.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            DataServices.Shared.Contracts.UpdateResponse<bool> response = null;
            try
            {
                // Sends the underlying request entity of Incident, including the ReopenedBy and
                // StatusId values just set.
                response = await VMService.DataService.VesselHazoccService.ReopenOfficeHazOccReport(Incident.Entity, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // On a failed or cancelled call nothing is shown and the dialog stays open.
            if (response != null && response.OperationSuccess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Report Re-Opened successfully.");
                // Recipients registered for a bool message with the parent id as token receive the
                // success flag.
                Messenger.Default.Send(response.OperationSuccess, _parentId);
                CloseAfterSave();
            }

        }
        #endregion
        public override void Cleanup()
        {
            // Cleans the request and the vessel header before base cleanup, and drops the save
            // command.
            if (Incident != null)
            {
                Incident.Cleanup();
                Incident = null;
            }
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }
            _saveCommand = null;
            base.Cleanup();
        }
    }
}
