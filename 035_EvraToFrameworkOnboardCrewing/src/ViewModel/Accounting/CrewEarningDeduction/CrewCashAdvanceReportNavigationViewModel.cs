/*
 * Builds and exports a crew cash advance report for one vessel, one onboard crew member and one
 * transaction month. RefreshAsync reads the vessel id and the selectable date range from a
 * dictionary parameter, points the crew lookup at that vessel and month, and then loads the vessel
 * name. The crew lookup reports each selection through SelectedCrewChanged, which sets the crew id
 * and set id that validation and the report need. PrintAsync fills the named report parameters,
 * exports through a progress indicator, and then always releases the progress and closes the view.
 * RefreshAsync only configures the lookup if Initialise has already created it.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.CrewEarningDeduction
{
    public class CrewCashAdvanceReportNavigationViewModel : BaseNavigationViewModel
    {
        #region Private Variable
        private string _vesselId;
        private ProgressIndicator _progress;
        private string _vesselName;
        private OnBoardCrewLookupControlViewModel _crewLookup;
        private string _selectedCrewId;
        private DateTime? _transactionMonth;
        private DateTime _selectableStartDate;
        /// <summary>
        /// Defaults to the current time until RefreshAsync supplies the ToDate value, while the
        /// start date stays at DateTime's default until then.
        /// </summary>
        private DateTime _selectableEndDate = DateTime.Now;
        private string _setId;
        private RelayCommand _printCommand;
        #endregion

        #region Public properties
        public ProgressIndicator Progress
        {
            get => _progress;
            set => Set(() => Progress, ref _progress, value);
        }

        public string VesselName
        {
            get => _vesselName;
            set => Set(() => VesselName, ref _vesselName, value);
        }

        public OnBoardCrewLookupControlViewModel CrewLookup
        {
            get => _crewLookup;
            set => Set(() => CrewLookup, ref _crewLookup, value);
        }

        public string SelectedCrewId
        {
            get => _selectedCrewId;
            set => Set(() => SelectedCrewId, ref _selectedCrewId, value);
        }

        public DateTime? TransactionMonth
        {
            get { return _transactionMonth; }
            set
            {
                // Set returns true only when the value actually changes, so assigning the same
                // month again leaves the lookup's selection alone.
                if (Set(() => TransactionMonth, ref _transactionMonth, value))
                {
                    // A null month leaves the lookup untouched, and any crew picked earlier is
                    // cleared before the lookup gets the new date-only value.
                    if (TransactionMonth.HasValue && this.CrewLookup != null)
                    {
                        if (this.CrewLookup.SelectedItem != null)
                        {
                            this.CrewLookup.SelectedItem = null;
                        }

                        this.CrewLookup.SelectedTransactionDate = TransactionMonth.Value.Date;
                    }
                }
            }
        }
        public DateTime SelectableStartDate
        {
            get => _selectableStartDate;
            set => Set(() => SelectableStartDate, ref _selectableStartDate, value);
        }
        public DateTime SelectableEndDate
        {
            get => _selectableEndDate;
            set => Set(() => SelectableEndDate, ref _selectableEndDate, value);
        }
        public string SetId
        {
            get => _setId;
            set => Set(() => SetId, ref _setId, value);
        }

        /// <summary>
        /// Created once on first access; Cleanup drops the cached instance.
        /// </summary>
        public RelayCommand PrintCommand => _printCommand ?? (_printCommand = new RelayCommand(Print));
        #endregion

        #region Constructor
        public CrewCashAdvanceReportNavigationViewModel()
            : base("Crew Cash Advance Report", "Crew Cash Advance Report", null)
        {
            // Fills sample values for the designer only, with no data service calls.
            if (IsInDesignMode)
            {
                var context = NavigationContext.DesignContext();
                VesselName = "ARTANIA";
                TransactionMonth = DateTime.Now;
                CrewLookup = new OnBoardCrewLookupControlViewModel(context, null, false);
                this.CrewLookup.SelectedItem = new BaseScrollItem<OnboardCrewSearchResponseViewModel>(new OnboardCrewSearchResponseViewModel() { CrewId = "1", FullName = "ABC" }, context);
            }
        }
        #endregion

        #region Methods
        protected override void Initialise()
        {
            CreateValidationRules();
            // SelectedCrewChanged is passed as the lookup's selection callback, which is how
            // SelectedCrewId and SetId get filled.
            CrewLookup = new OnBoardCrewLookupControlViewModel(this.NavigationContext, SelectedCrewChanged, false);
        }

        public override async Task RefreshAsync(object parameter)
        {
            // A parameter that is not a dictionary skips the reads but still reuses any vessel id
            // kept from an earlier refresh.
            if (parameter is not null)
            {
                var param = parameter as Dictionary<string, object>;
                if (param is not null)
                {
                    // All four keys must be present, since the dictionary indexer throws on a
                    // missing key, and the three date values must be boxed DateTime for the casts
                    // to succeed.
                    _vesselId = Convert.ToString(param["VesselId"]);
                    TransactionMonth = (DateTime)param["TransactionDate"];
                    SelectableStartDate = (DateTime)param["FromDate"];
                    SelectableEndDate = (DateTime)param["ToDate"];
                }
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    if (this.CrewLookup is not null)
                    {
                        this.CrewLookup.VesselId = _vesselId;
                        // The TransactionMonth setter already passed the date on, but that
                        // happened before VesselId was set, so the date is assigned again here
                        // after it.
                        if (TransactionMonth.HasValue)
                        {
                            this.CrewLookup.SelectedTransactionDate = TransactionMonth.Value.Date;
                        }
                    }
                    await GetVesselNameAsync();
                }
            }
        }

        private void CreateValidationRules()
        {
            this.AddPropertyValidation(() => SelectedCrewId, () =>
            {
                // An empty or whitespace crew id fails validation, which blocks Print until a crew
                // is picked.
                return string.IsNullOrWhiteSpace(SelectedCrewId) ? "Crew name cannot be blank." : string.Empty;
            });
            this.AddPropertyValidation(() => TransactionMonth, () =>
            {
                string errorMessage = string.Empty;
                // Reports an error only when no month is set.
                if (!TransactionMonth.HasValue && !TransactionMonth.HasValue)
                {
                    errorMessage = "Select date";
                }
                return errorMessage;
            });
        }

        private async Task GetVesselNameAsync()
        {
            VesselPreview vesselHeaderDetails = null;
            this.AddIsBusy();
            // Replaces the current cancellation token before the call, using the same token slot
            // that PrintAsync uses.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                vesselHeaderDetails = await this.VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(this._vesselId, token: token);

            }
            catch (OperationCanceledException)
            {
                // ignore cancelled
            }
            finally
            {
                this.RemoveIsBusy();
            }
            // After a cancellation VesselName keeps its old value; other exceptions reach the
            // caller once busy has been removed.
            if (vesselHeaderDetails is not null) { this.VesselName = vesselHeaderDetails.Name; }
        }

        private void SelectedCrewChanged(BaseScrollItem<OnboardCrewSearchResponseViewModel> selectedCrew)
        {
            // A null selection or a null entity clears both the crew id and the set id.
            SelectedCrewId = selectedCrew != null && selectedCrew.Entity != null ? selectedCrew.Entity.CrewId : null;
            SetId = selectedCrew != null && selectedCrew.Entity != null ? selectedCrew.Entity.SetId : null;
        }

        private void CreateProgess()
        {
            // Only one indicator is created, and its completion handler releases it again.
            if (this.Progress is null)
            {
                this.Progress = new ProgressIndicator();
                this.Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            this.CleanupProgess();
        }

        private void Print()
        {
            if (this.Validate())
            {
                // The task is not awaited, so Print returns at once; PrintAsync handles its own
                // errors.
                var r = PrintAsync();
            }
        }
        private async Task PrintAsync()
        {
            // Validate has already ensured that TransactionMonth has a value. For example, a month
            // of 15 March gives a fromDate of 1 March and a toDate of 31 March, one month after
            // the 1st less one day.
            var transactionDate = TransactionMonth.Value.Date;
            var fromDate = new DateTime(transactionDate.Year, transactionDate.Month, 1);
            var toDate = fromDate.AddMonths(1).AddDays(-1);
            this.AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                var reportRequest = await this.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.ANTOnboardCrewCashAdvance), token);
                if (reportRequest is not null)
                {
                    // Names are matched with Contains, so one parameter whose name holds several
                    // markers gets the value of the last match. Parameters that match none keep
                    // their values.
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@vesId"))
                        {
                            reportParameter.ValueToSet = new List<object> { _vesselId };
                        }
                        if (reportParameter.ParameterName.Contains("@crwId"))
                        {
                            reportParameter.ValueToSet = new List<object> { this.SelectedCrewId };
                        }
                        if (reportParameter.ParameterName.Contains("@fromDate"))
                        {
                            reportParameter.ValueToSet = new List<object> { fromDate };
                        }
                        if (reportParameter.ParameterName.Contains("@toDate"))
                        {
                            reportParameter.ValueToSet = new List<object> { toDate };
                        }
                        if (reportParameter.ParameterName.Contains("@SET_ID"))
                        {
                            reportParameter.ValueToSet = new List<object> { this.SetId };
                        }
                    }
                    CreateProgess();
                    // The progress indicator must exist before the export, because it is passed
                    // into the export call.
                    await new VesselReportServices().ExportVesselReport(reportRequest, Progress, token);
                }
                else
                {
                    // A null report definition only raises an alert; nothing is exported.
                    VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Error, "No details found");
                }
            }
            catch (OperationCanceledException)
            {
                // ignore cancelled
            }
            catch (Exception ex)
            {
                // Any other failure is shown as an alert with the exception message instead of
                // being thrown.
                VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Error, ex.Message);
            }
            finally
            {
                // Runs after success, cancellation or error, so the view closes even when no
                // report was produced.
                this.RemoveIsBusy();
                this.CleanupProgess();
                CloseAfterSave();
            }
        }

        private void CleanupProgess()
        {
            // The handler is unhooked before the reference is dropped, so a later completion event
            // cannot call back into this view model. Calling this twice is harmless.
            if (Progress is not null)
            {
                Progress.ProgressComplete -= this.ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }
        #endregion
        public override void Cleanup()
        {
            // Cleans up the lookup before clearing it, then releases the command and progress
            // before the base cleanup.
            if (CrewLookup != null)
            {
                CrewLookup.Cleanup();
                CrewLookup = null;
            }
            _printCommand = null;
            CleanupProgess();

            base.Cleanup();
        }
    }
}
