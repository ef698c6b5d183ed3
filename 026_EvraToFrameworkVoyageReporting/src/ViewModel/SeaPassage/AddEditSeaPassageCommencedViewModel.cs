/*
 * Runs the add, edit or view screen for a sea-passage-commenced event, built around one noon
 * report view model. RefreshAsync reads a VoyageListParameter, works out the event label from the
 * parameter or from the vessel's sea-passage event types, and sets the title. It then loads the
 * vessel header and the off-hire lookup, and either fetches the existing noon report (when SpaId
 * is set) or builds a blank one. The noon report and its navigation detail send PropertyChanged
 * back here to re-evaluate SaveCommand, and their SaveExecuted event triggers the closing
 * sequence. Cleanup detaches those handlers and clears dirty state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls.Navigation;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage
{
    /// <summary>
    /// Saving is handed to NoonReport.Save; this view model closes only when the report signals
    /// success through SaveExecuted.
    /// </summary>
    public class AddEditSeaPassageCommencedViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// True only while RefreshAsync runs; it is reset to false at the end even when the
        /// parameter is rejected.
        /// </summary>
        private bool _isInitialised;
        /// <summary>
        /// Set only when the vessel's event type list contains the parameter's PlaId; its
        /// Description becomes the label when the parameter has none.
        /// </summary>
        private PosActivityTypeDetail _posActivityType;
        /// <summary>
        /// Used in the window title and pushed into both the noon report and its navigation detail.
        /// </summary>
        private string _currentEventLabel;
        private string _vesselId;
        /// <summary>
        /// Kept after RefreshAsync because CreateNewNoonReportDetails reads PlaId,
        /// SetHeaderDetailsAsync reads CanEditView and ClosingActions invokes OnSaveAction.
        /// </summary>
        private VoyageListParameter _parameter;
        private string _parentId;
        private DateTime? _nextNoonDate;

        #endregion

        #region Properties

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get => _vesselHeaderDetail;
            set => Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
        }

        public bool IsBreakInPassage
        {
            get => _isBreakInPassage;
            set => Set(() => IsBreakInPassage, ref _isBreakInPassage, value);
        }

        public NoonReportDetailsViewModel NoonReport
        {
            get => _noonReport;
            set => Set(() => NoonReport, ref _noonReport, value);
        }

        public List<string> LatitudeDirectionList
        {
            get => _latitudeDirectionList;
            set => Set(() => LatitudeDirectionList, ref _latitudeDirectionList, value);
        }

        public List<string> LongitudeDirectionList
        {
            get => _longitudeDirectionList;
            set => Set(() => LongitudeDirectionList, ref _longitudeDirectionList, value);
        }

        public List<Lookup> OffHireType
        {
            get => _offHireType;
            set => Set(() => OffHireType, ref _offHireType, value);
        }

        /// <summary>
        /// Date given to a newly created noon report; when unset, CreateNewNoonReportDetails uses
        /// today's date.
        /// </summary>
        public DateTime? EventDateForValidation
        {
            get => _eventDateForValidation;
            set => Set(() => EventDateForValidation, ref _eventDateForValidation, value);
        }

        /// <summary>
        /// Copied from the parameter; false gives a "View" title and skips the header-detail
        /// request.
        /// </summary>
        public bool CanEditView
        {
            get => _canEditView;
            set => Set(() => CanEditView, ref _canEditView, value);
        }

        public VoyageActivityReport VoyageActivity { get; set; }
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private bool _isBreakInPassage;
        private NoonReportDetailsViewModel _noonReport;
        private List<string> _latitudeDirectionList;
        private List<string> _longitudeDirectionList;
        private List<Lookup> _offHireType;
        private DateTime? _eventDateForValidation;
        private bool _canEditView;

        #endregion

        #region Constructor

        public AddEditSeaPassageCommencedViewModel() : base("Add", "Add",
            new ResourceIcon("AccountMaintenanceGeometry"))
        {
        }


        #endregion
        #region Refresh Methods

        /// <summary>
        /// Does nothing beyond toggling _isInitialised unless the parameter is a
        /// VoyageListParameter with non-blank VesselId and PosId.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            _isInitialised = true;
            _parameter = parameter as VoyageListParameter;
            if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.VesselId) &&
                !string.IsNullOrWhiteSpace(_parameter.PosId))
            {
                _vesselId = _parameter.VesselId;
                VoyageActivity = _parameter.VoyageActivity;
                CanEditView = _parameter.CanEditView;
                _currentEventLabel = _parameter.EventLabel;

                // An empty label from the caller is replaced by the Description of the matching
                // activity type; if none matches, the label stays blank.
                if (string.IsNullOrWhiteSpace(_currentEventLabel))
                {
                    await GetSeaPassageActivitesTypesAsync(_parameter.PlaId);
                    if (_posActivityType != null)
                    {
                        _currentEventLabel = _posActivityType.Description;
                    }
                }
                // With CanEditView false the title starts with "View" whatever SpaId holds. With
                // CanEditView true, an empty SpaId gives "Add <label> Report" and a non-empty one
                // gives "Edit <label> Report".
                Title = Description = $"{(!CanEditView?"View":(string.IsNullOrWhiteSpace(_parameter.SpaId) ? "Add" : "Edit"))} {_currentEventLabel} Report";

                await GetVesselHeaderDetail(_parameter.VesselId);
                var canValidate = _parameter.CanEditView;

                // Replaces the token made inside GetSeaPassageActivitesTypesAsync, so the lookup
                // and both detail loads share one fresh token.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                await InitialiseLookupsAsync(token);

                if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.SpaId))
                {
                   
                    // Both loads run at once on the same token. ConfigureAwait(true) resumes on
                    // the captured context before NoonReport is checked and possibly created.
                    await Task.WhenAll(
                        SetNoonReportDetailsAsync(_parameter.SpaId, _parameter.PosId, token),
                        SetHeaderDetailsAsync(_parameter.PosId, _parameter.SpaId, token)).ConfigureAwait(true);
                }
                // Also covers an existing SpaId whose fetch returned null or was cancelled, so the
                // screen always ends up with an editable report.
                if (_parameter != null &&  NoonReport == null)
                {
                    CreateNewNoonReportDetails(_parameter.PosId, _parameter.VesselId);
                }

            }
            _isInitialised = false;
        }

        /// <summary>
        /// Re-evaluates SaveCommand's CanExecute before the base class raises its own command
        /// changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            _saveCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }
        /// <summary>
        /// Queries by _vesselId, which RefreshAsync sets before calling. If the request is
        /// cancelled, result stays null and _posActivityType keeps its previous value. When several
        /// entries share the Id, the first one is used.
        /// </summary>
        private async Task GetSeaPassageActivitesTypesAsync(string plaId)
        {
            List<PosActivityTypeDetail> result = null;
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                result = await VMService.DataService.VoyageCoreAPI.GetSeaPassageEventTypeList(_vesselId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any() && result.Any(x => x.Id == plaId))
            {
                _posActivityType = result.FirstOrDefault(x => x.Id == plaId);
            }
        }

        private async Task SetHeaderDetailsAsync(string posId, string spaId,
            System.Threading.CancellationToken token)
        {
            // Runs the request only in editable mode; in view mode it returns without contacting
            // the service.
            if (_parameter != null && _parameter.CanEditView)
            {
                SeaPassageHeaderDetail response = null;
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetSeaPassageHeaderDetail(
                        new GetSeaPassageHeaderDetailRequest {PositionListId = posId, SpaId = spaId}, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        #endregion

        #region NoonReport

        /// <summary>
        /// Builds a blank report marked as an incomplete event, with navigation keyed by PlaId,
        /// PosId and VesId. NavigationDetail is created after NoonReport is assigned because it is
        /// built from NoonReport.NoonReportNvaigation. It must exist before its PropertyChanged can
        /// be subscribed and before its label and validation set-up are applied.
        /// </summary>
        private void CreateNewNoonReportDetails(string posId, string vesId)
        {
            // For example, an unset EventDateForValidation on 5 March gives the new report a date
            // of 5 March at midnight.
            var date = _eventDateForValidation.HasValue ? _eventDateForValidation.Value : DateTime.Today;
            NoonReport = new NoonReportDetailsViewModel(NavigationContext: this.NavigationContext, validateOnLoad: false)

            {
                SPAIsIncompleteEvent = true,
                NoonReportNvaigation = new NoonReportNavigation()
                {
                    PlaId = _parameter.PlaId,
                    PosId = posId,
                    VesId = vesId,
                    Date = date
                }
            };

            NoonReport.NavigationDetail = new NoonReportNavigationViewModel(NoonReport.NoonReportNvaigation,
                NavigationContext: this.NavigationContext, false);
            NoonReport.SetCurrentEventLabel(_currentEventLabel);

            NoonReport.SaveExecuted += NoonReportSaveExecuted;

            // Both the report and its navigation detail feed RaisePropertyChange, so an edit in
            // either can enable SaveCommand.
            NoonReport.PropertyChanged += RaisePropertyChange;
            NoonReport.NavigationDetail.PropertyChanged += RaisePropertyChange;

            NoonReport.NavigationDetail.SetCurrentEventLabel(_currentEventLabel);

            NoonReport.NavigationDetail.SetStartMarkDirty();
            NoonReport.NavigationDetail.ResetValidation();

            NoonReport.NavigationDetail.SetOtherEventsValidations(false);
            NoonReport.SetOtherEventsValidations();
            NoonReport.SetStartMarkDirty();
        }

        /// <summary>
        /// Ignores sender and property name; any change on a subscribed object re-evaluates command
        /// availability.
        /// </summary>
        private void RaisePropertyChange(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// A null or cancelled response leaves NoonReport untouched, which lets RefreshAsync fall
        /// back to CreateNewNoonReportDetails. On success, the report is built from the fetched
        /// data and wired with the same handlers and validation set-up as a new one.
        /// </summary>
        private async Task SetNoonReportDetailsAsync(string spaId, string posId,
            System.Threading.CancellationToken token)
        {
            NoonReportDetails response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetNoonReportDetails(
                    new GetNoonReportDetailsRequest {SpaId = spaId, PosId = posId}, token);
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
                NoonReport = new NoonReportDetailsViewModel(response, NavigationContext);
                NoonReport.SaveExecuted += NoonReportSaveExecuted;
                NoonReport.SetCurrentEventLabel(_currentEventLabel);
                NoonReport.NavigationDetail =
                    new NoonReportNavigationViewModel(NoonReport.NoonReportNvaigation, NavigationContext, false);
                NoonReport.NavigationDetail.SetCurrentEventLabel(_currentEventLabel);
                NoonReport.NavigationDetail.SetStartMarkDirty();
                NoonReport.SetStartMarkDirty();

                NoonReport.PropertyChanged += RaisePropertyChange;
                NoonReport.NavigationDetail.ResetValidation();
                NoonReport.NavigationDetail.SetOtherEventsValidations(false);
                NoonReport.SetOtherEventsValidations();

                NoonReport.NavigationDetail.PropertyChanged += RaisePropertyChange;
            }
        }

        /// <summary>
        /// Only a SaveExecuted carrying true closes the screen; false or a null argument leaves it
        /// open for correction.
        /// </summary>
        private async void NoonReportSaveExecuted(object sender, EventArgs<bool> arg)
        {
            if (arg != null && arg.Data)
            {
                ClosingActions();
            }
        }

        /// <summary>
        /// Dirty flags on the report and navigation detail are cleared first, and the context flags
        /// before CloseAfterSave. This way the screen closes with nothing marked as unsaved.
        /// </summary>
        private void ClosingActions()
        {
            ClearAllIsDirty();
            // Broadcasts a null string under the "RefreshSeaPassage" token, so only string
            // recipients registered with that token receive it.
            Messenger.Default.Send<string>(null, "RefreshSeaPassage");
            _parameter.OnSaveAction?.Invoke();
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
                if (NavigationContext.ParentNavigationContext != null)
                {
                    NavigationContext.ParentNavigationContext.ClearIsDirty();
                }
            }

            CloseAfterSave();
        }
        #endregion

        #region Lookup
        /// <summary>
        /// The direction lists are fixed pairs. OffHireType starts as an empty list and stays empty
        /// if the lookup request is cancelled.
        /// </summary>
        private async Task InitialiseLookupsAsync(System.Threading.CancellationToken token)
        {
            LatitudeDirectionList = new List<string> {"N", "S"};
            LongitudeDirectionList = new List<string> {"E", "W"};
            OffHireType = new List<Lookup>();

            AddIsBusy();
            try
            {
                OffHireType = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(
                    new List<PosAttributeLookupCode>
                    {
                        PosAttributeLookupCode.vpaCodeOffHireReasonList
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
        }


        #endregion

        #region Command

        private RelayCommand _saveCommand;
        /// <summary>
        /// Created on first access and cached. Because Cleanup nulls the backing field, a later
        /// access builds a new command.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand = _saveCommand ?? new RelayCommand(CompleteNoonReport, CanCompleteNoonReport);

        /// <summary>
        /// Enabled only while the navigation context reports unsaved changes, so an untouched form
        /// cannot be saved.
        /// </summary>
        private bool CanCompleteNoonReport()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private async void CompleteNoonReport()
        {
          
            // A failed validation leaves the screen open and skips the save.
            if (Validate())
            {
                // The command returns to its caller at the first await of the save. Closing
                // happens later through SaveExecuted.
                await SaveAsync();

            }
        }
        #endregion

        #region Validate & Save

        /// <summary>
        /// Both the report and its navigation detail must exist and pass. The &amp;= and the final
        /// &amp; do not short-circuit, so NavigationDetail.Validate and base.Validate run even
        /// after the report fails. That way each part records its own errors in one pass.
        /// </summary>
        public override bool Validate()
        {
            var result = true;
            result = this.NoonReport != null && NoonReport.Validate();
            result &= this.NoonReport?.NavigationDetail != null && NoonReport.NavigationDetail.Validate();

            return base.Validate() & result;

        }

        /// <summary>
        /// The busy indicator covers the whole save, and the finally block removes it even when
        /// Save throws. Without a report, the method just toggles the indicator.
        /// </summary>
        private async Task SaveAsync()
        {
            AddIsBusy();
            try
            {
                if (NoonReport != null)
                {
                    await NoonReport.Save();
                }
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        #endregion

        private void ClearAllIsDirty()
        {
            if (this.NoonReport != null)
            {
                NoonReport.ClearIsDirty();
                if (this.NoonReport.NavigationDetail != null)
                {
                    NoonReport.NavigationDetail.ClearIsDirty();
                }
            }
        }

        /// <summary>
        /// Reuses the existing header view model across refreshes and only changes its VesselId
        /// before reloading.
        /// </summary>
        private async Task GetVesselHeaderDetail(string vesselId)
        {
            if (VesselHeaderDetail == null)
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            VesselHeaderDetail.VesselId = vesselId;
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        /// <summary>
        /// Removes both subscriptions made in the report set-up methods; each check guards against
        /// a report or navigation detail that was never created.
        /// </summary>
        private void DetachPropertyChange()
        {
            if (NoonReport != null && NoonReport.NavigationDetail != null)
                NoonReport.NavigationDetail.PropertyChanged -= RaisePropertyChange;

            if (NoonReport != null)
                NoonReport.PropertyChanged -= RaisePropertyChange;
        }

        /// <summary>
        /// Handlers are detached before the report is cleaned up and released. Then any dirty flag
        /// left on this context, and on a dirty parent, is cleared before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            DetachPropertyChange();
            _saveCommand = null;
            if (NoonReport != null)
            {
                NoonReport.Cleanup();
                NoonReport = null;
            }

            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                NavigationContext.ClearIsDirty();
                if (NavigationContext.ParentNavigationContext != null && NavigationContext.ParentNavigationContext.IsDirty)
                {
                    NavigationContext.ParentNavigationContext.ClearIsDirty();
                }
            }

            base.Cleanup();
        }
    }
}
