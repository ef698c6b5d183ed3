/*
 * Builds the bunker fleet performance report for a date range and exports it as Excel 2007 through
 * VesselReportServices. Refresh reads the fleet id and the selected menu item from a dictionary
 * and turns the item's type into a one-letter menu code; the user id comes from the module
 * service. Initialise registers validation rules on FromDate and ToDate, and Print starts
 * PrintAsync only when Validate passes, which PrintAsync relies on when it reads both date values
 * directly. The progress indicator follows the same cycle of creation, completion and clearing,
 * with the export's finally block as a second clearing point.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Framework.Common.ViewModel;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Reports
{
    public class VoyageBunkerFleetPerformanceReportViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// Starts empty and keeps its last value when Refresh sees a blank fleet id or an item type
        /// other than Line, Office or Vessel.
        /// </summary>
        private string _menuType = string.Empty;
        private string _userId;
        private string _fleetId;
        private ProgressIndicator _progress;
        #endregion

        #region Properties

        public ProgressIndicator Progress
        {
            get
            {
                return _progress;
            }
            set
            {
                Set(() => Progress, ref _progress, value);
            }
        }
        private DateTime? _fromDate;

        public DateTime? FromDate
        {
            get { return _fromDate; }
            set
            {
                // Set returns true only on a real change. ToDate is then announced again because
                // its rule reads FromDate, so anything bound to ToDate is told that its input
                // changed.
                if (Set(() => FromDate, ref _fromDate, value))
                {
                    if (ToDate != null)
                    {
                        RaisePropertyChanged(() => ToDate);
                    }
                }
            }
        }
        private DateTime? _toDate;

        public DateTime? ToDate
        {
            get { return _toDate; }
            set
            {
                Set(() => ToDate, ref _toDate, value);
            }
        }

        #endregion

        #region Commands

        private GalaSoft.MvvmLight.Command.RelayCommand _printCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand PrintCommand
        {
            get
            {
                return _printCommand ?? (_printCommand = new GalaSoft.MvvmLight.Command.RelayCommand(Print));
            }
        }
        #endregion

        #region Constructor
        public VoyageBunkerFleetPerformanceReportViewModel()
            : base("Bunker Performance", "Bunker Performance", null)
        {
            if (IsInDesignMode)
            {
                // Designer-only sample range of one month ending now.
                FromDate = DateTime.Now.AddMonths(-1);
                ToDate = DateTime.Now;
            }
        }
        #endregion

        #region Methods

        protected override void Initialise()
        {
            // The rules are registered here, and the Validate call in Print evaluates them.
            CreateValidationRules();
        }

        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                // The parameter must be a Dictionary<string, object> with FleetIdentifier and
                // SelectedVessel keys, because the indexer throws if either key is missing; any
                // other type leaves the fleet id from an earlier call.
                var param = parameter as Dictionary<string, object>;
                UserMenuItem selectedUserMenuItemType = null;
                if (param != null)
                {
                    _fleetId = Convert.ToString(param["FleetIdentifier"]);
                    selectedUserMenuItemType = (UserMenuItem)param["SelectedVessel"];
                }
                // The user id is read again on every non-null call, whatever the parameter holds.
                _userId = VMService.ModuleService.VesselUserDetail.UsrId;

                if (!string.IsNullOrWhiteSpace(_fleetId))
                {
                    // Maps the menu item type to a code: Line gives O, Office gives F and Vessel
                    // gives C.
                    switch (selectedUserMenuItemType.UserMenuItemType)
                    {
                        case UserMenuItemType.Line:
                            _menuType = "O";
                            break;
                        case UserMenuItemType.Office:
                            _menuType = "F";
                            break;
                        case UserMenuItemType.Vessel:
                            _menuType = "C";
                            break;
                    }
                }
            }
        }

        private void CreateValidationRules()
        {
            // Each rule returns an empty string when the property is valid and a message
            // otherwise.
            AddPropertyValidation(() => FromDate, () =>
            {
                var message = string.Empty;

                if (FromDate == null && FromDate == null)
                {
                    message = "From date cannot be blank";
                }

                return message;
            });

            AddPropertyValidation(() => ToDate, () =>
            {
                var message = string.Empty;

                // Holds the first end date that is excluded, one year after FromDate; it is
                // compared only when FromDate is set.
                DateTime? tempToDate = new DateTime();

                if (FromDate != null)
                {
                    tempToDate = FromDate.Value.AddYears(1);
                }

                if (ToDate == null && ToDate == null)
                {
                    message = "To date cannot be blank";
                }

                // The checks run in order, and a later match overwrites an earlier message. A
                // blank ToDate keeps the blank message, because both later checks need both dates.
                if (FromDate != null && ToDate != null && ToDate.Value.Date < FromDate.Value.Date)
                {
                    message = "To Date should be greater than or equal to From Date";
                }

                // A FromDate on day D gives a limit of D plus one year: a ToDate one day before
                // that limit passes and a ToDate on the limit fails. Only date parts are compared,
                // so times of day are ignored.
                if (FromDate != null && ToDate != null && ToDate.Value.Date >= tempToDate.Value.Date)
                {
                    message = "Selected From Date and To Date should not be more than one year";
                }

                return message;
            });
        }

        #region Report Methods

        private void CreateProgess()
        {
            if (Progress == null)
            {
                Progress = new ProgressIndicator();

                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            CleanupProgess();
        }

        #endregion
        #endregion

        #region Commands

        private void Print()
        {
            // Validate runs the rules above; if it fails, nothing is started.
            if (Validate())
            {
                _ = PrintAsync();
            }
        }

        private async Task PrintAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.BunkerFleetPerformanceReport), token);

                if (reportRequest != null)
                {
                    // This report is always requested as Excel 2007.
                    reportRequest.ReportFormat = ReportExportTypes.EXCEL2007;

                    // Names are matched with Contains, and each matching parameter gets a
                    // one-element value list.
                    foreach (ReportParameter repParameter in reportRequest.ReportParameters)
                    {
                        if (repParameter.ParameterName.Contains("@MENUTYPE"))
                        {
                            repParameter.ValueToSet = new List<object> { _menuType };
                        }

                        if (repParameter.ParameterName.Contains("@USR_ID"))
                        {
                            repParameter.ValueToSet = new List<object> { _userId };
                        }
                        if (repParameter.ParameterName.Contains("@FLT_ID"))
                        {
                            repParameter.ValueToSet = new List<object> { _fleetId };
                        }
                        if (repParameter.ParameterName.Contains("@sVES_ID"))
                        {
                            // The vessel parameter is always sent as a single null value.
                            repParameter.ValueToSet = new List<object> { null };
                        }
                        if (repParameter.ParameterName.Contains("@FROMDATE"))
                        {
                            // Value is read without a null check, relying on Print having passed
                            // Validate, whose rules give a message for a blank FromDate or ToDate.
                            repParameter.ValueToSet = new List<object> { FromDate.Value.Date };
                        }
                        if (repParameter.ParameterName.Contains("@TODATE"))
                        {
                            repParameter.ValueToSet = new List<object> { ToDate.Value.Date };
                        }

                    }


                    CreateProgess();


                    var serv = new VesselReportServices();

                    // The export reports into Progress and observes the same token as the
                    // definition lookup.
                    await serv.ExportVesselReport(reportRequest, Progress, token);

                }
                else
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Information, "No details found");
                }
            }
            catch (OperationCanceledException)
            {

            }
            catch (Exception ex)
            {
                // Any other failure is shown with its message instead of being rethrown.
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, ex.Message);
            }
            finally
            {
                RemoveIsBusy();
                // Clears the indicator even when the export ended without raising
                // ProgressComplete.
                CleanupProgess();
            }
        }
        #endregion
        private void CleanupProgess()
        {
            if (Progress != null)
            {
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }

        public override void Cleanup()
        {
            // Dropping the cached command makes the next PrintCommand access build a new one.
            _printCommand = null;

            // Detaches the completion handler if an indicator is still held.
            CleanupProgess();

            base.Cleanup();
        }
    }
}
