/*
 * Backs a review dialog for a voyage activity that needs clarification: it loads the activity's
 * overview, fuel, CII correction and statement-of-facts data, lets the user enter remarks and
 * submits them for sign off. RefreshAsync unpacks a VoyageListParameter into SelectedActivity and
 * the type flags, then starts all loaders at once with one shared cancellation token. Each
 * type-specific loader returns at once when the activity type does not match, and each loader
 * writes only its own bindable properties. Grid column sets are built from the fuel types found in
 * the loaded rows, footers hold per-column totals, and the CII set then drops columns whose total
 * is zero. Row commands open linked reports, corrections and attachments in view mode, fetching
 * vessel and voyage details just before navigating, and Cleanup releases child view models and
 * cached commands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Document;
using EvraTo.Framework.Common.Model.Marine;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Contracts.Custom.VoyageReporting;
using TimeSpan = System.TimeSpan;
using System.Windows;
using System.Threading;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification.Dashboard;

/// <summary>
/// Holds the state of the review dialog; RefreshAsync must run with a VoyageListParameter before
/// the loaders and row commands can use SelectedActivity.
/// </summary>
public class ActivitiesForClarificationReviewDetailsDialogViewModel : BaseNavigationViewModel
{
    /// <summary>
    /// Vessel id copied from SelectedActivity.VesId in ExtractParameter and handed to the sea
    /// passage Activity view model.
    /// </summary>
    private string _vesselId;
    /// <summary>
    /// Charter details of the sea passage loaded by SetCharterDetails; only its fuel consumption
    /// entries are turned into FuelConsumptionDetail rows.
    /// </summary>
    private SeaPassageCharterDetail _seaPassage;
    /// <summary>
    /// Port names and country codes for the sea passage, loaded next to SeaPassageReport; Activity
    /// is only built when both are present.
    /// </summary>
    private SeaPassageSummary _seaPassageSummary;
    /// <summary>
    /// Port call header loaded on demand by OnViewAsync; GetFaopValidationMessage may fill in its
    /// FaopDate before it is passed on as HeaderDates.
    /// </summary>
    private PortCallHeaderDetail _headerDates;
    /// <summary>
    /// Result of the port call event check, loaded together with the header when a
    /// statement-of-facts event is opened, and read by GetFaopValidationMessage.
    /// </summary>
    private PortEventConditionResponse _portEventConditionResponse;
    /// <summary>
    /// Callback taken from the navigation parameter and invoked only after a successful submit.
    /// </summary>
    public Action OnSaveAction { get; set; }
    #region Private Members

    /// <summary>
    /// Starts true so the overview tab is shown first; the two toggle methods switch between it and
    /// IsStatementOfFactsSelected.
    /// </summary>
    private bool _isOverviewSelected = true;
    /// <summary>
    /// Author details shown with the remarks: in history view they come from the recorded
    /// clarification, otherwise from the signed-in user.
    /// </summary>
    private string _userName;
    private string _userRole;
    private DateTime _currentDateTime;

    #endregion Private Members

    #region Public Properties

    public string UserName
    {
        set => Set(() => UserName, ref _userName, value);
        get => _userName;
    }

    public string UserRole
    {
        set => Set(() => UserRole, ref _userRole, value);
        get => _userRole;
    }

    /// <summary>
    /// Set to now for a new clarification, or to the recorded clarification date in history view,
    /// falling back to now when that date is missing.
    /// </summary>
    public DateTime CurrentDateTime
    {
        set => Set(() => CurrentDateTime, ref _currentDateTime, value);
        get => _currentDateTime;
    }

    public bool IsOverviewSelected
    {
        set => Set(() => IsOverviewSelected, ref _isOverviewSelected, value);
        get => _isOverviewSelected;
    }

    public bool IsStatementOfFactsSelected
    {
        set => Set(() => IsStatementOfFactsSelected, ref _isStatementOfFactsSelected, value);
        get => _isStatementOfFactsSelected;
    }
    private bool _isStatementOfFactsSelected;

    /// <summary>
    /// Built in ExtractParameter from the parameter's entity; its PosId, VesId and PlaId key every
    /// data request this view model makes.
    /// </summary>
    public VerificationAwtSignOffResponseViewModel SelectedActivity
    {
        get => _selectedActivity;
        set => Set(() => SelectedActivity, ref _selectedActivity, value);
    }
    private VerificationAwtSignOffResponseViewModel _selectedActivity;

    /// <summary>
    /// Reused across refreshes and pointed at the selected vessel by GetVesselHeaderDetail.
    /// </summary>
    public VesselHeaderDetailViewModel VesselHeaderDetail
    {
        set => Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
        get => _vesselHeaderDetail;
    }
    private VesselHeaderDetailViewModel _vesselHeaderDetail;

    /// <summary>
    /// The one field the user edits; AddValidations requires it to be non-blank and SubmitAsync
    /// sends it as the request's remarks.
    /// </summary>
    public string Remarks
    {
        get => _remarks;
        set
        {
            // Set returns true only when the value changed, so assigning the same text again
            // neither marks the dialog dirty nor re-queries the command.
            if (Set(() => Remarks, ref _remarks, value))
            {
                // Without this check, showing the recorded remarks in history view would mark the
                // dialog dirty as if the user had edited it.
                if (!IsHistoryView)
                    AddIsDirty();
                // Re-evaluates SubmitCommand's CanExecute now that the dirty mark may have
                // changed.
                RaiseCommandChanges();
            }
        }
    }
    private string _remarks;

    /// <summary>
    /// True when the activity's PlaId is "SP"; it selects whether the sea passage loaders or the
    /// port call loaders do their work during a refresh.
    /// </summary>
    public bool IsSeaPassageType
    {
        set => Set(() => IsSeaPassageType, ref _isSeaPassageType, value);
        get => _isSeaPassageType;
    }
    private bool _isSeaPassageType;

    /// <summary>
    /// Raw sea passage report returned by SetActivityAsync; wrapped into Activity once the summary
    /// is also loaded.
    /// </summary>
    public SeaPassageActivity SeaPassageReport
    {
        set => Set(() => SeaPassageReport, ref _seaPassageReport, value);
        get => _seaPassageReport;
    }
    private SeaPassageActivity _seaPassageReport;

    /// <summary>
    /// Sea passage statement of facts shown to the user, with its additional column footers summed
    /// by SetSeaPassageStatementOfFactsColumnFooter.
    /// </summary>
    public SeaPassageActivityViewModel Activity
    {
        get => _activity;
        set => Set(() => Activity, ref _activity, value);
    }
    private SeaPassageActivityViewModel _activity;

    /// <summary>
    /// Overview fuel rows; set to an empty collection when the service returns nothing, so after a
    /// completed load it is not null.
    /// </summary>
    public SpecialisedObservableCollection<VoyageActivityOverviewFuelDetailsResponseViewModel> VoyageActivityFuelConsumptionList
    {
        set => Set(() => VoyageActivityFuelConsumptionList, ref _voyageActivityFuelConsumptionList, value);
        get => _voyageActivityFuelConsumptionList;
    }
    private SpecialisedObservableCollection<VoyageActivityOverviewFuelDetailsResponseViewModel> _voyageActivityFuelConsumptionList;

    /// <summary>
    /// CII correction rows; stays null when no corrections are returned, and each row is given
    /// AdditionalColumnsCII as its column set.
    /// </summary>
    public SpecialisedObservableCollection<PosEventFuelCorrectionDetailViewModel> ActivityList
    {
        set => Set(() => ActivityList, ref _activityList, value);
        get => _activityList;
    }
    private SpecialisedObservableCollection<PosEventFuelCorrectionDetailViewModel> _activityList;

    /// <summary>
    /// Fuel type columns of the CII grid: one per distinct fuel type with a positive value, minus
    /// those whose footer total comes out as zero.
    /// </summary>
    public SpecialisedObservableCollection<VoyageAdjustmentParameterGenricColumn> AdditionalColumnsCII
    {
        get => _additionalColumnsCII;
        set => Set(() => AdditionalColumnsCII, ref _additionalColumnsCII, value);
    }
    private Common.ViewModel.SpecialisedObservableCollection<VoyageAdjustmentParameterGenricColumn> _additionalColumnsCII;

    /// <summary>
    /// Port call statement-of-facts rows; each row is given
    /// AdditionalColumnsPortCallStatementOfFacts as its column set.
    /// </summary>
    public SpecialisedObservableCollection<PortCallLocationEventDetailViewModel> EventList
    {
        set => Set(() => EventList, ref _eventList, value);
        get => _eventList;
    }
    private SpecialisedObservableCollection<PortCallLocationEventDetailViewModel> _eventList;

    /// <summary>
    /// Port call detail set by SetPortCallOverviewDetailsAsync and passed on as PortDetails when a
    /// port event is opened.
    /// </summary>
    public PortActivityDetailsViewModel PortDetails
    {
        set => Set(() => PortDetails, ref _portDetails, value);
        get => _portDetails;
    }
    private PortActivityDetailsViewModel _portDetails;

    /// <summary>
    /// Consumption columns of the port call grid, one per distinct RobType found in the returned
    /// events.
    /// </summary>
    public SpecialisedObservableCollection<BunkeringFuelAdditionalColumn> AdditionalColumnsPortCallStatementOfFacts
    {
        set => Set(() => AdditionalColumnsPortCallStatementOfFacts, ref _additionalColumnsPortCallStatementOfFacts, value);
        get => _additionalColumnsPortCallStatementOfFacts;
    }
    private SpecialisedObservableCollection<BunkeringFuelAdditionalColumn> _additionalColumnsPortCallStatementOfFacts;

    /// <summary>
    /// Inverse of SelectedActivity.IsVesselLoadedFlag, set by SetCharterDetails.
    /// </summary>
    public bool IsBallastType
    {
        set => Set(() => IsBallastType, ref _isBallastType, value);
        get => _isBallastType;
    }
    private bool _isBallastType;

    /// <summary>
    /// Charter fuel rows, keeping only entries whose actual value is above zero.
    /// </summary>
    public SpecialisedObservableCollection<SeaPassageDetailFuelConsumptionViewModel> FuelConsumptionDetail
    {
        set => Set(() => FuelConsumptionDetail, ref _fuelConsumptionDetail, value);
        get => _fuelConsumptionDetail;
    }
    private SpecialisedObservableCollection<SeaPassageDetailFuelConsumptionViewModel> _fuelConsumptionDetail;

    /// <summary>
    /// Taken from the parameter's IsViewMode; in this mode the remarks and author details show the
    /// recorded clarification.
    /// </summary>
    public bool IsHistoryView
    {
        set => Set(() => IsHistoryView, ref _isHistoryView, value);
        get => _isHistoryView;
    }
    private bool _isHistoryView;
    #endregion Public Properties

    #region Private Commands

    /// <summary>
    /// Backing fields of the lazily created commands; Cleanup sets most of them back to null.
    /// </summary>
    private RelayCommand _submitCommand;

    private RelayCommand _toggleStatementOfFactsCommand;
    private RelayCommand _toggleOverviewCommand;
    private RelayCommand<PosEventFuelCorrectionDetailViewModel> _viewCorrectionCommand;
    private RelayCommand<PosEventFuelCorrectionDetailViewModel> _navigateToDocumentsCommand;
    private RelayCommand<PortCallLocationEventDetailViewModel> _portCallStatementOfFactsViewCommand;
    private RelayCommand<SeaPassageReportDetailsViewModel> _seaPassageStatementOfFactsViewCommand;
    private RelayCommand<PosEventFuelCorrectionDetailViewModel> _navigateToReasonToRemoveCIICommand;

    #endregion Private Commands

    #region Public Commands
    /// <summary>
    /// Created on first access, so after Cleanup nulls the field a later access builds a fresh
    /// command; CanSubmit gates execution.
    /// </summary>
    public RelayCommand SubmitCommand => this._submitCommand ??
        (this._submitCommand = new RelayCommand(Submit, CanSubmit));

    /// <summary>
    /// Built without a CanExecute delegate, so these commands and the row commands below are always
    /// enabled.
    /// </summary>
    public RelayCommand ToggleStatementOfFactsCommand => this._toggleStatementOfFactsCommand ?? (this._toggleStatementOfFactsCommand = new(ToggleStatementOfFacts));
    public RelayCommand ToggleOverviewCommand => this._toggleOverviewCommand ?? (this._toggleOverviewCommand = new(ToggleOverview));

    public RelayCommand<PosEventFuelCorrectionDetailViewModel> ViewCorrectionCommand => this._viewCorrectionCommand ?? (this._viewCorrectionCommand = new(ViewCorrection));
    public RelayCommand<PosEventFuelCorrectionDetailViewModel> NavigateToDocumentsCommand => this._navigateToDocumentsCommand ?? (this._navigateToDocumentsCommand = new(NavigateToDocuments));
    public RelayCommand<PortCallLocationEventDetailViewModel> PortCallStatementOfFactsViewCommand => this._portCallStatementOfFactsViewCommand ?? (this._portCallStatementOfFactsViewCommand = new(OnView));
    public RelayCommand<SeaPassageReportDetailsViewModel> SeaPassageStatementOfFactsViewCommand => this._seaPassageStatementOfFactsViewCommand ?? (this._seaPassageStatementOfFactsViewCommand = new(SeaPassageEventView));
    public RelayCommand<PosEventFuelCorrectionDetailViewModel> NavigateToReasonToRemoveCIICommand => this._navigateToReasonToRemoveCIICommand ?? (this._navigateToReasonToRemoveCIICommand = new(NavigateToReasonToRemoveCII));

    #endregion Public Commands

    #region Constructor
    /// <summary>
    /// Passes the dialog title to the base navigation view model and registers the Remarks
    /// validation once, before any refresh.
    /// </summary>
    public ActivitiesForClarificationReviewDetailsDialogViewModel() : base("Review Details", "Review Details", null)
    {
        AddValidations();
    }
    #endregion Constructor

    #region Private Methods
    /// <summary>
    /// A null parameter leaves the dialog untouched. ExtractParameter has to run first, because
    /// every loader reads SelectedActivity and IsSeaPassageType.
    /// </summary>
    public override async Task RefreshAsync(object parameter)
    {
        if (parameter != null)
        {
            ExtractParameter(parameter);
            AddIsBusy();
            try
            {
                // Replacing the token gives this refresh its own token, shared by the loaders
                // below; GetVesselHeaderDetail is the one loader that does not take it.
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();

                // The loaders run concurrently and each writes its own properties; a sea passage
                // fills the sea passage and charter data, a port call fills PortDetails and
                // EventList, and both fill the overview, fuel and CII data.
                await Task.WhenAll(
                    GetVesselHeaderDetail(),
                    GetUserRoleAndName(token),
                    GetSeaPassageStatementOfFactsDetailsAsync(token),
                    GetCIICorrectionSummary(token),
                    SetPortCallOverviewDetailsAsync(token),
                    GetPortCallStatementOfFactsDetailsAsync(token),
                    GetFuelConsumptionDetaiAsync(token),
                    GetVoyageActivityOverviewDetailsAsync(token),
                    SetCharterDetails(token));

            }
            catch (OperationCanceledException)
            { }
            finally
            {
                // Balances the AddIsBusy above whether the loaders finish, are cancelled or throw.
                RemoveIsBusy();
            }
        }
    }

    /// <summary>
    /// Called from the Remarks setter so that the submit button's enabled state follows each edit.
    /// </summary>
    public override void RaiseCommandChanges()
    {
        // Notify that CanExecute should be re-evaluated
        if (_submitCommand != null)
        {
            this._submitCommand.RaiseCanExecuteChanged();
        }
        base.RaiseCommandChanges();
    }

    private void AddValidations()
    {
        // Returns the message for blank or whitespace-only remarks and an empty string otherwise;
        // SubmitAsync calls Validate before sending anything.
        AddPropertyValidation(() => Remarks, () =>
        {
            return string.IsNullOrWhiteSpace(Remarks) ? "Remarks cannot be blank." : string.Empty;
        });
    }

    private void ExtractParameter(object parameter)
    {
        // Any other parameter type leaves SelectedActivity, the flags and OnSaveAction as they
        // were.
        if (parameter is VoyageListParameter navParameter)
        {
            OnSaveAction = navParameter.OnSaveAction;
            SelectedActivity = new VerificationAwtSignOffResponseViewModel(navParameter.VerificationAwtSignOffResponseEntity, NavigationContext, false);
            _vesselId = SelectedActivity.VesId;
            // PlaId "SP" marks a sea passage; any other value, including null, is treated as a
            // port call.
            IsSeaPassageType = SelectedActivity.PlaId == "SP";
            // IsHistoryView is set before Remarks is assigned below, so the Remarks setter already
            // sees history view and does not mark the dialog dirty.
            IsHistoryView = navParameter.IsViewMode;

        }

        // In history view the recorded clarification fills the remarks and author;
        // GetUserRoleAndName then leaves these values alone.
        if (SelectedActivity != null && IsHistoryView)
        {
            Remarks = SelectedActivity.ClarificationReceivedRemarks;
            UserName = SelectedActivity.ClarificationReceivedBy;
            UserRole = SelectedActivity.ClarificationReceivedRole;
            // A recorded clarification without a date shows the current time instead.
            CurrentDateTime = SelectedActivity.ClarificationReceivedDate != null ? SelectedActivity.ClarificationReceivedDate.Value : DateTime.Now;
        }
    }
    /// <summary>
    /// Clears the statement of facts flag before setting the overview flag, so the two are not both
    /// true at any point.
    /// </summary>
    private void ToggleOverview()
    {
        IsStatementOfFactsSelected = false;
        IsOverviewSelected = true;
    }
    private void ToggleStatementOfFacts()
    {
        IsStatementOfFactsSelected = true;
        IsOverviewSelected = false;
    }
    /// <summary>
    /// Creates the header view model only on the first refresh, then points it at the activity's
    /// vessel and refreshes it, without a cancellation token.
    /// </summary>
    private async Task GetVesselHeaderDetail()
    {
        if (this.VesselHeaderDetail == null)
        {
            this.VesselHeaderDetail = new VesselHeaderDetailViewModel(this.NavigationContext, this.ID);
        }

        this.VesselHeaderDetail.VesselId = this.SelectedActivity.VesId;
        await this.VesselHeaderDetail.RefreshDetail();
    }

    /// <summary>
    /// Fetches the signed-in user; on cancellation the user stays null and no author details are
    /// written.
    /// </summary>
    private async Task GetUserRoleAndName(CancellationToken token)
    {
        AddIsBusy();
        User user = null;
        try
        {
            user = await VMService.UserSessionData.GetCurrentUser();
        }
        catch (OperationCanceledException)
        { }
        finally
        {
            RemoveIsBusy();
        }
        if (user != null)
        {
            // Only a new clarification shows the current user; history view keeps the author set
            // in ExtractParameter.
            if (!IsHistoryView)
            {
                this.UserRole = user.PrimaryRole.RoleDescription;
                this.UserName = user.UserDisplayName;
                this.CurrentDateTime = DateTime.Now;
            }
        }
    }
    private bool CanSubmit()
    {
        // Submit is enabled only after an edit has marked the navigation context dirty, and not
        // while busy. In history view, Remarks never marks it dirty.
        return (NavigationContext != null && NavigationContext.IsDirty && !IsBusy);
    }
    /// <summary>
    /// The command handler is synchronous, so the async save is started without being awaited.
    /// </summary>
    private void Submit()
    {
        _ = SubmitAsync();
    }
    /// <summary>
    /// Sends the remarks for the selected position and vessel after validation passes; an invalid
    /// form returns without a request, alert or close.
    /// </summary>
    private async Task SubmitAsync()
    {
        bool isValid = Validate();
        if (isValid)
        {
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();

            // Stays false when the request is cancelled, so a cancelled save is reported with the
            // failure alert.
            bool response = false;
            AddIsBusy();
            try
            {
                // The request carries only the position id, the vessel id and the remarks.
                var request = new ReviewAndSignOffRequest
                {
                    posId = SelectedActivity.PosId,
                    vesId = SelectedActivity.VesId,
                    remarks = Remarks
                };

                // An exception other than cancellation leaves SubmitAsync here, skipping the
                // alerts and CloseAfterSave.
                response = await VMService.DataService.ClassSocietyIntegration.SaveVesselClarificationDetailsQuery(request, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            // OnSaveAction is invoked only on success, letting the opener react to a completed
            // save.
            if (response)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Sent for sign off successfully.");

                if (OnSaveAction != null)
                {
                    OnSaveAction();
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, $"Clarification save failed.");
            }

            // Runs after both the success and the failure alert, so the dialog closes once a
            // request was attempted, whatever its result.
            CloseAfterSave();
        }
    }

    /// <summary>
    /// Runs only for sea passages. The report and the summary are fetched in parallel; when either
    /// is missing, Activity keeps its previous value.
    /// </summary>
    private async Task GetSeaPassageStatementOfFactsDetailsAsync(CancellationToken token)
    {
        if (IsSeaPassageType)
        {
            await Task.WhenAll(SetActivityAsync(token), SetSeaPassageSummaryAsync(token));
            if (SeaPassageReport != null && _seaPassageSummary != null)
            {
                // Start and end port fields come from the summary, and the vessel id from
                // ExtractParameter.
                Activity = new SeaPassageActivityViewModel(SeaPassageReport, NavigationContext, false)
                {
                    StartPortName = _seaPassageSummary.FromPortName,
                    StartPortCountryCode = _seaPassageSummary.FromCountryCode,
                    EndPortName = _seaPassageSummary.ToPortName,
                    EndPortCountryCode = _seaPassageSummary.ToCountryCode,
                    VesselId = _vesselId
                };
                // A missing SelectedActivity is treated as not loaded.
                Activity.IsVesselLoadedFlag = SelectedActivity is not null ? SelectedActivity.IsVesselLoadedFlag : false;
                // Called once the populated values are in place, after the initializer and the
                // loaded flag have been applied.
                Activity.SetStartMarkDirty();
                // Footers are computed after Activity is assigned because the method reads
                // Activity's columns and rows.
                SetSeaPassageStatementOfFactsColumnFooter();
            }

        }
    }

    /// <summary>
    /// Loads charter details for the position and builds the fuel consumption rows, for either
    /// activity type.
    /// </summary>
    private async Task SetCharterDetails(CancellationToken token)
    {
        AddIsBusy();

        try
        {
            _seaPassage = await VMService.DataService.VesselServiceCoreAPI.GetSelectedSeaPassageDetails(this.SelectedActivity.PosId, token);

        }
        catch (OperationCanceledException)
        { }
        finally
        {
            RemoveIsBusy();
        }

        if (_seaPassage != null && SelectedActivity is not null)
        {
            // Ballast is taken as the opposite of the selected activity's loaded flag.
            IsBallastType = !SelectedActivity.IsVesselLoadedFlag;
            // When the charter has no fuel details, FuelConsumptionDetail keeps its earlier value.
            if (_seaPassage.FuelConsumptionDetails != null && _seaPassage.FuelConsumptionDetails.Any())
            {
                FuelConsumptionDetail = new(NavigationContext);
                foreach (var item in _seaPassage.FuelConsumptionDetails)
                {
                    // Example: entries with actual values 12.5, 0 and null give one row, for the
                    // 12.5 entry; its estimated loaded and ballast values are converted to float,
                    // null staying null.
                    if (item.ActualValue.HasValue && item.ActualValue > 0)
                        FuelConsumptionDetail.Add(new SeaPassageDetailFuelConsumptionViewModel
                        {
                            FuelType = item.FuelType,
                            LoadedValue = item.EstimatedLoadedValue != null ? (float?)item.EstimatedLoadedValue : null,
                            BallastValue = item.EstimatedBallastValue != null ? (float?)item.EstimatedBallastValue : null,
                            ActualValue = item.ActualValue != null ? (float?)item.ActualValue : null
                        });
                }
            }
        }
    }

    /// <summary>
    /// Fetches the sea passage report by vessel and position; a null or cancelled result keeps the
    /// earlier SeaPassageReport.
    /// </summary>
    private async Task SetActivityAsync(CancellationToken token)
    {
        SeaPassageActivity response = null;
        AddIsBusy();

        try
        {
            response = await VMService.DataService.VesselServiceCoreAPI
                .GetSeaPassageReports(new GetSeaPassageReportsRequest { VesselId = this.SelectedActivity.VesId, PositionId = this.SelectedActivity.PosId }, token);

        }
        catch (OperationCanceledException)
        { }
        finally
        {
            RemoveIsBusy();
        }

        if (response != null)
        {
            SeaPassageReport = response;
        }
    }

    /// <summary>
    /// Unlike SetActivityAsync, this always overwrites _seaPassageSummary, so a cancelled or empty
    /// call clears it and Activity is then not rebuilt.
    /// </summary>
    private async Task SetSeaPassageSummaryAsync(CancellationToken token)
    {
        SeaPassageSummary response = null;
        AddIsBusy();

        try
        {
            response = await VMService.DataService.VesselServiceCoreAPI
                .GetSeaPassageSummary(this.SelectedActivity.PosId, token);

        }
        catch (OperationCanceledException)
        { }
        finally
        {
            RemoveIsBusy();
        }

        _seaPassageSummary = response;
    }

    /// <summary>
    /// Each additional column's footer is the sum of the non-null cell values with the same
    /// Identifier across all activity rows, formatted with two decimals.
    /// </summary>
    private void SetSeaPassageStatementOfFactsColumnFooter()
    {
        if (Activity is not null && Activity.AdditionalColumns is not null && Activity.AdditionalColumns.Any() && Activity.ActivityDetails is not null && Activity.ActivityDetails.Any())
        {
            foreach (var column in Activity.AdditionalColumns)
            {
                decimal footerTotal = 0;
                Activity.ActivityDetails.ToList().ForEach(x =>
                {
                    // Example: one identifier with cell values 1.5, null and 2.25 across three
                    // rows gives 3.75, shown as "3.75"; a column with no values shows "0.00".
                    footerTotal += x.Columns.Where(y => y.Identifier == column.Identifier && y.CellValue is not null).Sum(y => (decimal)y.CellValue);
                });

                column.FooterValue = string.Format("{0:0.00}", footerTotal);
            }
        }
    }

    /// <summary>
    /// Loads the overview fuel rows for the position, vessel and activity type.
    /// </summary>
    private async Task GetFuelConsumptionDetaiAsync(CancellationToken token)
    {
        List<EvraTo.Framework.Common.Model.Marine.VoyageReporting.VoyageActivityOverviewFuelDetailsResponse> response = null;
        AddIsBusy();

        try
        {
            // The same three keys are used by GetVoyageActivityOverviewDetailsAsync.
            var request = new VoyageActivityDetailsRequest { posId = SelectedActivity.PosId, vesId = SelectedActivity.VesId, plaId = SelectedActivity.PlaId };
            response = await VMService.DataService.ClassSocietyIntegration.GetVoyageActivityFuelConsumptionDetails(request, token);
        }
        catch (OperationCanceledException)
        { }
        finally
        {
            RemoveIsBusy();
        }

        if (response != null && response.Any())
        {
            // Each returned model is wrapped in a row view model that shares the navigation
            // context.
            VoyageActivityFuelConsumptionList = new(response.Select(x => new VoyageActivityOverviewFuelDetailsResponseViewModel(x, NavigationContext)));
        }
        else
        {
            VoyageActivityFuelConsumptionList = new();
        }
    }

    /// <summary>
    /// Copies the overview totals onto SelectedActivity, leaving them unchanged when the call is
    /// cancelled or returns nothing.
    /// </summary>
    private async Task GetVoyageActivityOverviewDetailsAsync(CancellationToken token)
    {
        EvraTo.Framework.Common.Model.Marine.VoyageReporting.VerificationAwtSignOffResponse response = null;
        AddIsBusy();

        try
        {
            var request = new VoyageActivityDetailsRequest { posId = SelectedActivity.PosId, vesId = SelectedActivity.VesId, plaId = SelectedActivity.PlaId };
            response = await VMService.DataService.ClassSocietyIntegration.GetVoyageActivityOverviewDetails(request, token);
        }
        catch (OperationCanceledException)
        { }
        finally
        {
            RemoveIsBusy();
        }

        if (response != null)
        {
            SelectedActivity.TotalDistance = response.totalDistance;
            SelectedActivity.TotalTimeSailed = response.totalTimeSailed;
            SelectedActivity.TotalBreakHours = response.totalBreakHours;
            // Called after the three totals are written, as is done for Activity once it is built.
            SelectedActivity.SetStartMarkDirty();
        }
    }

    /// <summary>
    /// Builds the CII grid in a fixed order: columns from the raw response, rows bound to those
    /// columns, footers summed from the rows, then zero-total columns removed.
    /// </summary>
    private async Task GetCIICorrectionSummary(CancellationToken token)
    {
        // Clearing first means a failed or empty load leaves no rows from the previous refresh.
        if (ActivityList != null)
        {
            ActivityList = null;
        }

        List<PosEventFuelCorrectionDetail> response = null;
        AddIsBusy();

        try
        {
            response = await VMService.DataService.VesselServiceCoreAPI
                .GetCIICorrectionSummaryByPosId(new GetCIICorrectionSummaryByPosIdRequest { PosId = SelectedActivity.PosId, VesId = SelectedActivity.VesId }, token);
        }
        catch (OperationCanceledException)
        { }
        finally
        {
            RemoveIsBusy();
        }

        // Columns are built before rows because each row view model receives AdditionalColumnsCII
        // when it is created.
        SetColumnList(response);

        if (response != null && response.Any())
        {
            ActivityList = new SpecialisedObservableCollection<PosEventFuelCorrectionDetailViewModel>(NavigationContext, response.Select(x => new PosEventFuelCorrectionDetailViewModel(x, NavigationContext, false, AdditionalColumnsCII)));
        }

        // Needs both the columns and the rows; with no rows the footers stay at their initial "0".
        SetColumnFooterCII();

        RemoveEmptyColumns();
    }

    private void SetColumnList(List<PosEventFuelCorrectionDetail> result)
    {
        List<PosEventFuelCorrectionAttributeDetail> fuels = new List<PosEventFuelCorrectionAttributeDetail>();
        result?.ToList().ForEach(x =>
        {
            if (x.FuelConsumptions != null)
            {
                // A fuel entry is added only if no entry with the same PlkIdFuelType was collected
                // yet and its NumericValue is above zero. Example: report A with type X at 5 and
                // type Y at 0, then report B with X at 3 and Y at 4, give columns X and Y, the Y
                // entry coming from B.
                fuels.AddRange(x.FuelConsumptions.Where(a => !fuels.Select(fuel => fuel.PlkIdFuelType).Contains(a.PlkIdFuelType)).Where(y => y.NumericValue > 0));
            }
        });

        // When no fuel qualifies, AdditionalColumnsCII is not replaced and keeps its earlier
        // value.
        if (fuels != null && fuels.Any())
        {
            AdditionalColumnsCII = new(NavigationContext, fuels.Select(x =>
                new VoyageAdjustmentParameterGenricColumn(NavigationContext)
                {
                    Identifier = x.PlkIdFuelType,
                    Header = !string.IsNullOrWhiteSpace(GetDescriptionFromValue(x.PlkIdFuelType)) ? GetDescriptionFromValue(x.PlkIdFuelType).ToUpper() : null,
                    HeaderToolTip = GetDescriptionFromValue(x.PlkIdFuelType),
                    HeaderStyle = "VoyageAdjusmentParameterCellTemplateHeaderStyle",
                    ContentTemplate = "VoyageAdjusmentCustomParameterCellTemplate",
                    IsMandatory = false,
                    FooterStyle = "GridViewCustomDataColumnFooterDataStyle",
                    FooterValue = "0",
                }));
        }
    }
    /// <summary>
    /// Same totalling as the sea passage footer, but over ParameterValue of the CII rows.
    /// </summary>
    private void SetColumnFooterCII()
    {
        if (AdditionalColumnsCII != null && AdditionalColumnsCII.Any() && ActivityList != null && ActivityList.Any())
        {
            foreach (var column in AdditionalColumnsCII)
            {
                decimal footerTotal = 0;
                // ToList takes a snapshot of the rows before each column is summed.
                ActivityList.ToList().ForEach(x =>
                {
                    footerTotal += x.Columns.Where(y => y.Identifier == column.Identifier && y.ParameterValue is not null).Sum(y => (decimal)y.ParameterValue);
                });

                column.FooterValue = string.Format("{0:0.00}", footerTotal);
            }
        }
    }
    /// <summary>
    /// Maps a fuel type id to its enum item through EnumsHelper and returns that item's
    /// description; an id that does not parse as a FuelType gives an empty string.
    /// </summary>
    private string GetDescriptionFromValue(string id)
    {
        var popUpValues = string.Empty;
        if (Enum.TryParse(EnumsHelper.GetEnumItemFromKeyValue(typeof(FuelType), id), out FuelType poptype))
        {
            popUpValues = EnumsHelper.GetDescription(poptype);
        }

        return popUpValues;
    }
    private void RemoveEmptyColumns()
    {
        if (AdditionalColumnsCII is not null && AdditionalColumnsCII.Any())
        {
            // Columns whose footer total is zero are the ones removed, so only columns that
            // hold data stay in AdditionalColumnsCII. Convert.ToDecimal parses the
            // "0.00" footer text, so this must run after SetColumnFooterCII has written the
            // totals.
            AdditionalColumnsCII.RemoveRange(AdditionalColumnsCII.Where(x => !string.IsNullOrWhiteSpace(x.FooterValue) && Convert.ToDecimal(x.FooterValue) == 0));
        }
    }

    /// <summary>
    /// Runs only for port calls; a null or cancelled result keeps the earlier PortDetails, which
    /// OnViewAsync later passes on.
    /// </summary>
    private async Task SetPortCallOverviewDetailsAsync(CancellationToken token)
    {
        if (!IsSeaPassageType)
        {
            PortActivityDetails response = null;
            AddIsBusy();

            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetSelectedPortCallDetail(this.SelectedActivity.PosId, token);

            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                PortDetails = new PortActivityDetailsViewModel(response, NavigationContext);
            }
        }
    }

    /// <summary>
    /// Runs only for port calls. Columns are built before rows, since each row receives the column
    /// set, and footers are summed after the rows exist.
    /// </summary>
    private async Task GetPortCallStatementOfFactsDetailsAsync(CancellationToken token)
    {
        if (!IsSeaPassageType)
        {
            List<PortCallLocationEventDetail> result = null;

            AddIsBusy();
            try
            {
                result = await VMService.DataService.VesselServiceCoreAPI.GetPortCallLocationEventList(this.SelectedActivity.PosId, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            // The old rows are cleaned up and removed even when the new request returns nothing,
            // so an empty load leaves EventList null.
            if (EventList is not null)
            {
                EventList.Cleanup();
                EventList = null;
            }
            if (result != null && result.Any())
            {
                SetColumnListPortCall(result);
                // The elapsed time of each event is its ToDate minus its FromDate; for example
                // 08:00 to 14:30 gives 6 hours 30 minutes.
                result.ToList().ForEach(obj => { obj.TimeElapsed = obj.ToDate - obj.FromDate; });
                EventList = new(NavigationContext, result.Select(x => new PortCallLocationEventDetailViewModel(x, NavigationContext, AdditionalColumnsPortCallStatementOfFacts)));
                SetColumnFooterPortCallStatementOfFacts();
            }
        }
    }

    private void SetColumnFooterPortCallStatementOfFacts()
    {
        if (AdditionalColumnsPortCallStatementOfFacts != null && AdditionalColumnsPortCallStatementOfFacts.Any() && EventList != null && EventList.Any())
        {
            foreach (var column in AdditionalColumnsPortCallStatementOfFacts)
            {
                decimal footerTotal = 0;
                EventList.ToList().ForEach(x =>
                {
                    footerTotal += x.Columns.Where(y => y.Identifier == column.Identifier && y.CellValue is not null).Sum(y => (decimal)y.CellValue);
                });

                column.FooterValue = string.Format("{0:0.00}", footerTotal);
            }
        }
    }
    /// <summary>
    /// Builds one consumption column per distinct RobType, taking the first event entry that
    /// carries it; unlike the CII columns there is no value filter.
    /// </summary>
    private void SetColumnListPortCall(List<PortCallLocationEventDetail> result)
    {
        List<PortEventAttributeData> fuels = new List<PortEventAttributeData>();
        result.ToList().ForEach(x =>
        {
            if (x.FuelConsumptions != null)
            {
                fuels.AddRange(x.FuelConsumptions.Where(a => !fuels.Select(fuel => fuel.RobType).Contains(a.RobType)));
            }
        });

        // fuels is never null here, so the column set is always replaced, and no fuel data gives
        // an empty set.
        if (fuels != null)
        {
            AdditionalColumnsPortCallStatementOfFacts = new(NavigationContext, fuels.Select(x =>
                new BunkeringFuelAdditionalColumn(NavigationContext)
                {
                    VesselId = SelectedActivity.VesId,
                    Identifier = x.RobType,
                    PlkId = x.RobType,
                    PlkDescription = x.RobTypeName,
                    PlkName = x.RobTypeName,
                    Header = !string.IsNullOrWhiteSpace(x.RobTypeName) ? x.RobTypeName : string.Empty,
                    ContentTemplate = "BunkeringFuelAdditionalColumnCellValueTemplate",
                    HeaderGroupName = "ConsumptionGroup",
                    HeaderGroupText = "CONSUMPTION (mt)",
                    HeaderGroupNameWrapping = TextWrapping.Wrap,
                    HeaderStyle = "ConsumptionHeaderStyle",
                    FooterStyle = "GridViewDataColumnFooterDataStyle",
                    FooterValue = "0",
                    IsReadOnly = true,
                    DataMemberBinding = "Columns[{0}].CellValue",
                }));
        }
    }
    /// <summary>
    /// The command handler is synchronous, so the async navigation is started without being
    /// awaited.
    /// </summary>
    private void ViewCorrection(PosEventFuelCorrectionDetailViewModel selectedItem)
    {
        _ = ViewCorrectionAsync(selectedItem);
    }
    /// <summary>
    /// Opens the selected CII correction read-only: for a sea passage the noon report of the row's
    /// SpaId, otherwise the correction view of its FcdId.
    /// </summary>
    private async Task ViewCorrectionAsync(PosEventFuelCorrectionDetailViewModel selectedItem)
    {
        if (IsSeaPassageType)
        {
            // The vessel preview and the voyage activity are awaited one after the other inside
            // the initializer, and each of those calls replaces the current cancellation token.
            VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditSeaPassageNoonReport(NavigationContext, new VoyageListParameter
            {
                VesselId = this.SelectedActivity.VesId,
                PosId = this.SelectedActivity.PosId,
                SpaId = selectedItem.SpaId,
                VesselDetail = await GetVesselPreviewDetail(),
                VoyageActivity = await GetVoyageActivity(),
                PlaId = SelectedActivity.PlaId,
                IsViewMode = true,
                IsFromCIICorrectionTab = true
            });
        }
        else
        {
            VMService.ModuleNavigationService.VoyageReporting.
                NavigateToAddEditCorrectionView(NavigationContext, new VoyageListParameter
                {
                    FcdId = (ActivityList != null && selectedItem != null) ? selectedItem.FcdId : null,
                    VesselId = SelectedActivity.VesId,
                    PosId = SelectedActivity.PosId,
                    VoyageActivity = await GetVoyageActivity(),
                    IsViewMode = true,
                    IsEditMode = false,
                    EospDate = SelectedActivity.FromDate,
                    FaopDate = SelectedActivity.ToDate,
                    IsFromCIICorrectionTab = true
                });
        }
    }
    /// <summary>
    /// Returns the vessel preview of the selected activity, or null when there is no selected
    /// activity, the call is cancelled or nothing is found.
    /// </summary>
    private async Task<VesselPreview> GetVesselPreviewDetail()
    {
        if (SelectedActivity != null)
        {
            VesselPreview vesselDetail = null;
            AddIsBusy();
            try
            {
                // Replaces the current cancellation token before the request, as GetVoyageActivity
                // does.
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();

                vesselDetail = await VMService.DataService.VesselServiceCoreAPI
                    .GetVesselPreviewById(SelectedActivity.VesId, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            if (vesselDetail != null)
            {
                return vesselDetail;
            }
        }
        return null;
    }

    /// <summary>
    /// Loads the voyage activity report for the selected position; returns null when cancelled or
    /// not found.
    /// </summary>
    private async Task<VoyageActivityReport> GetVoyageActivity()
    {
        VoyageActivityReport response = null;
        AddIsBusy();
        try
        {
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();

            response = await VMService.DataService.VesselServiceCoreAPI.GetVoyageActivityDetails(SelectedActivity.PosId, token);
        }
        catch (OperationCanceledException)
        { }
        finally
        {
            RemoveIsBusy();
        }

        if (response != null)
        {
            return response;
        }
        return null;
    }

    /// <summary>
    /// Opens the attachments dialog read-only with the add button hidden; a blank CategoryName
    /// means a fuel correction keyed by FcdId, otherwise an attribute adjustment keyed by FcaId. A
    /// null row does nothing.
    /// </summary>
    private void NavigateToDocuments(PosEventFuelCorrectionDetailViewModel item)
    {
        if (item != null && string.IsNullOrWhiteSpace(item.CategoryName))
        {
            var parameter = new ViewDocumentsParameters(NavigationContext)
            {
                AttachmentsParameters = new AttachmentParameters
                {
                    IsFinalSave = false,
                    DocumentSubModule = SubModule.CiiFuelCorrectionAdministration,
                    Category = DocumentCategory.CIIFCAdditionalDocuments,
                    SourceId = item.FcdId,
                },
                HasPreloadedAttachments = false,
                HideAddAttachmentsButton = true,
                ParentId = this.ID,
                SourceId = item.FcdId
            };
            VMService.ModuleNavigationService.Common.NavigateCommonAttachmentsDialog(this.NavigationContext, parameter);
        }
        else if (item != null && !string.IsNullOrWhiteSpace(item.CategoryName))
        {
            var parameter = new ViewDocumentsParameters(NavigationContext)
            {
                AttachmentsParameters = new AttachmentParameters
                {
                    IsFinalSave = false,
                    DocumentSubModule = SubModule.CIIAttributeAdjustmentAdministration,
                    Category = DocumentCategory.CIIAttributeAdjustmentAdditionalDocuments,
                    SourceId = item.FcaId,
                },
                HasPreloadedAttachments = false,
                HideAddAttachmentsButton = true,
                ParentId = this.ID,
                SourceId = item.FcaId
            };
            VMService.ModuleNavigationService.Common.NavigateCommonAttachmentsDialog(this.NavigationContext, parameter);
        }
    }
    /// <summary>
    /// Rows without a ViewName have no view to open, so nothing happens.
    /// </summary>
    private void OnView(PortCallLocationEventDetailViewModel selectedItem)
    {
        if (!string.IsNullOrWhiteSpace(selectedItem.ViewName))
        {
            _ = OnViewAsync(selectedItem);
        }
    }
    /// <summary>
    /// Fetches the port event check and the header in parallel, then the vessel and voyage details
    /// in turn, and opens the event's view read-only.
    /// </summary>
    private async Task OnViewAsync(PortCallLocationEventDetailViewModel selectedItem)
    {
        try
        {
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();

            // A cancelled fetch is swallowed, and navigation still runs with whatever _headerDates
            // and _portEventConditionResponse hold.
            await Task.WhenAll(GetPortEventConditionResponse(token), GetHeaderDetailsAsync(token));
        }
        catch (OperationCanceledException)
        { }

        // Initializer members are evaluated in order: HeaderDates is assigned before
        // GetFaopValidationMessage may set FaopDate on that same object, so the passed header
        // still carries the date.
        VoyageListParameter parameters = new VoyageListParameter
        {
            PosId = selectedItem.positionListId,
            VesselId = selectedItem.vesselId,
            PsfId = selectedItem.EventId,
            PpfId = selectedItem.PpfId,
            EventName = selectedItem.EventName,
            PortDetails = this.PortDetails?.Entity,
            VesselDetail = await GetVesselPreviewDetail(),
            VoyageActivity = await GetVoyageActivity(),
            HeaderDates = _headerDates,
            FaopValidationMessage = GetFaopValidationMessage(),
            IsInboundOutboundEvent = selectedItem.IsInboundOutbound,
            PortEventConditionResponse = _portEventConditionResponse,
            ChangeOverType = FuelChangeOverType.None,
            IsStartChangeOver = selectedItem.PpfId == "081",
            IsViewMode = true
        };

        VMService.ModuleNavigationService.VoyageReporting.NavigateToPortEventView(NavigationContext, selectedItem.ViewName, parameters);
    }
    /// <summary>
    /// Skips the request when the selected position id is blank, and keeps the earlier header on a
    /// null result.
    /// </summary>
    private async Task GetHeaderDetailsAsync(CancellationToken token)
    {
        if (!string.IsNullOrWhiteSpace(SelectedActivity.PosId))
        {
            PortCallHeaderDetail response = null;

            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetPortCallHeaderDetail(new GetPortCallHeaderDetailRequest { PosId = SelectedActivity.PosId, PsfId = null }, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                _headerDates = response;
            }
        }

    }
    /// <summary>
    /// Keeps the earlier response when the call is cancelled or returns nothing.
    /// </summary>
    private async Task GetPortEventConditionResponse(CancellationToken token)
    {
        PortEventConditionResponse response = null;

        AddIsBusy();
        try
        {
            response = await VMService.DataService.VesselServiceCoreAPI
                .CanCreatePortCallEvent(new CanCreatePortCallEventRequest { PositionListId = SelectedActivity.PosId, VesselId = SelectedActivity.VesId }, token);
        }
        catch (OperationCanceledException)
        { }
        finally
        {
            RemoveIsBusy();
        }
        if (response != null)
        {
            _portEventConditionResponse = response;
        }
    }
    /// <summary>
    /// With a header lacking FaopDate and a condition response, FaopDate becomes the response's
    /// ActivityDate when a future activity has started (today at 23:59:59 if that date is null),
    /// otherwise today at 23:59:59, and the text is "Future Activity Event" or "current". A header
    /// with a FaopDate gives "FAOP"; no header gives an empty string.
    /// </summary>
    private string GetFaopValidationMessage()
    {
        if (_headerDates != null && !_headerDates.FaopDate.HasValue && _portEventConditionResponse != null)
        {
            DateTime activityDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 23, 59, 59);
            _headerDates.FaopDate = _portEventConditionResponse.FutureActivityAlreadyStarted.GetValueOrDefault() ? _portEventConditionResponse.ActivityDate.GetValueOrDefault(activityDate) : activityDate;
            return _portEventConditionResponse.FutureActivityAlreadyStarted.GetValueOrDefault() ? "Future Activity Event" : "current";
        }
        else if (_headerDates != null && _headerDates.FaopDate.HasValue)
        {
            return "FAOP";
        }
        return "";
    }
    private void SeaPassageEventView(SeaPassageReportDetailsViewModel selectedItem)
    {
        _ = SeaPassageEventViewAsync(selectedItem);
    }
    /// <summary>
    /// Opens the report matching the row's activity type, compared with the enum key values; a type
    /// outside the four handled ones does nothing.
    /// </summary>
    private async Task SeaPassageEventViewAsync(SeaPassageReportDetailsViewModel selectedItem)
    {

        if (selectedItem.PositionListActivityType == EnumsHelper.GetKeyValue(SeaPassageActivityType.FAOP))
        {
            // The event date for validation falls back to default(DateTime) when the activity has
            // no FromDate.
            VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditFAOPReport(NavigationContext, new VoyageListParameter
            {
                VesselId = this.SelectedActivity.VesId,
                PosId = selectedItem.PositionListId,
                SpaId = selectedItem.SeaPostionActivityId,
                VoyageActivity = await GetVoyageActivity(),
                EventDateForValidation = SelectedActivity.FromDate ?? default(DateTime),
                VesselDetail = await GetVesselPreviewDetail()
            });
        }
        else if (selectedItem.PositionListActivityType == EnumsHelper.GetKeyValue(SeaPassageActivityType.NoonLoaded))
        {
            // Noon reports pass the matching activity type key as PlaId and open read-only.
            VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditSeaPassageNoonReport(NavigationContext, new VoyageListParameter
            {
                VesselId = this.SelectedActivity.VesId,
                PosId = selectedItem.PositionListId,
                SpaId = selectedItem.SeaPostionActivityId,
                VesselDetail = await GetVesselPreviewDetail(),
                VoyageActivity = await GetVoyageActivity(),
                PlaId = EnumsHelper.GetKeyValue(SeaPassageActivityType.NoonLoaded),
                EventDateForValidation = SelectedActivity.FromDate ?? default(DateTime),
                IsViewMode = true
            });
        }
        else if (selectedItem.PositionListActivityType == EnumsHelper.GetKeyValue(SeaPassageActivityType.NoonBallast))
        {
            VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditSeaPassageNoonReport(NavigationContext, new VoyageListParameter
            {
                VesselId = this.SelectedActivity.VesId,
                PosId = selectedItem.PositionListId,
                SpaId = selectedItem.SeaPostionActivityId,
                VesselDetail = await GetVesselPreviewDetail(),
                VoyageActivity = await GetVoyageActivity(),
                PlaId = EnumsHelper.GetKeyValue(SeaPassageActivityType.NoonBallast),
                EventDateForValidation = SelectedActivity.FromDate ?? default(DateTime),
                IsViewMode = true
            });
        }
        else if (selectedItem.PositionListActivityType == EnumsHelper.GetKeyValue(SeaPassageActivityType.ChangeInDestination))
        {
            // The change in destination view gets no voyage activity but receives this dialog's ID
            // as ParentId.
            VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditChangeInDestination(NavigationContext, new VoyageListParameter
            {
                VesselId = this.SelectedActivity.VesId,
                PosId = selectedItem.PositionListId,
                SpaId = selectedItem.SeaPostionActivityId,
                VesselDetail = await GetVesselPreviewDetail(),
                EventDateForValidation = SelectedActivity.FromDate ?? default(DateTime),
                ParentId = this.ID
            });
        }
    }
    /// <summary>
    /// Shows the removal reason for the row read-only, handing the row itself over as the shared
    /// object.
    /// </summary>
    private void NavigateToReasonToRemoveCII(PosEventFuelCorrectionDetailViewModel selectedItem)
    {
        if (selectedItem != null)
        {
            var parameter = new VoyageListParameter
            {
                SharedObject = selectedItem,
                IsViewMode = true,
            };

            VMService.ModuleNavigationService.VoyageReporting.NavigateToRemoveFromCIIReasonDialogView(NavigationContext, parameter);
        }
    }
    /// <summary>
    /// Releases child view models and lists, then drops cached commands; base.Cleanup runs last.
    /// </summary>
    public override void Cleanup()
    {
        if (_selectedActivity != null)
        {
            _selectedActivity.Cleanup();
            _selectedActivity = null;
        }
        if (_vesselHeaderDetail != null)
        {
            _vesselHeaderDetail.Cleanup();
            _vesselHeaderDetail = null;
        }
        if (_activityList != null)
        {
            _activityList.Cleanup();
            _activityList = null;
        }
        if (_seaPassageReport != null)
        {
            // SeaPassageReport gets no Cleanup call here; only the reference is dropped.
            _seaPassageReport = null;
        }
        if (_activity != null)
        {
            _activity.Cleanup();
            _activity = null;
        }
        if (_additionalColumnsCII != null)
        {
            _additionalColumnsCII.Cleanup();
            _additionalColumnsCII = null;
        }
        if (_portDetails != null)
        {
            _portDetails.Cleanup();
            _portDetails = null;
        }
        if(_eventList != null)
        {
            _eventList.Cleanup();
            _eventList = null;
        }
        if (_additionalColumnsPortCallStatementOfFacts != null)
        {
            _additionalColumnsPortCallStatementOfFacts.Cleanup();
            _additionalColumnsPortCallStatementOfFacts = null;
        }
        if (_voyageActivityFuelConsumptionList != null)
        {
            _voyageActivityFuelConsumptionList.Cleanup();
            _voyageActivityFuelConsumptionList = null;
        }
        if (_fuelConsumptionDetail != null)
        {
            _fuelConsumptionDetail.Cleanup();
            _fuelConsumptionDetail = null;
        }
        // With these fields null, a later access to a command property builds a new command
        // instead of reusing the old one.
        _viewCorrectionCommand = null;
        _seaPassage = null;
        _seaPassageSummary = null;
        _toggleStatementOfFactsCommand = null;
        _toggleOverviewCommand = null;
        _navigateToDocumentsCommand = null;
        _submitCommand = null;
        _portCallStatementOfFactsViewCommand = null;
        _seaPassageStatementOfFactsViewCommand = null;
        base.Cleanup();
    }
    #endregion Private Methods
}
