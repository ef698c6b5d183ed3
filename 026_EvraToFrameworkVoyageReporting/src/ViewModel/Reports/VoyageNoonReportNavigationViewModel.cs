/*
 * Exports a report as Excel for a selected vessel menu entry and a sea passage date. Refresh reads
 * the selected UserMenuItem from a parameter dictionary and derives the user id, the entry's
 * identifier and a one-letter menu type from its item type. ExportAsync later copies these values,
 * plus the date, into the request parameters of the report keyed by ReportMaster.VoyageNoonReport.
 * Initialise registers the date rule and defaults the date to now. Validate must pass before
 * ExportAsync starts, and ExportAsync wraps its work in busy marking and a short-lived progress
 * indicator.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Reports
{
    public class VoyageNoonReportNavigationViewModel : BaseNavigationViewModel
    {
        #region Private Member(s)

        /// <summary>
        /// These three fields are filled by Refresh and read only when the report parameters are
        /// built.
        /// </summary>
        private string _userId;
        private string _fleetId;
        /// <summary>
        /// Keeps its previous value, null at first, when the item type is none of the three handled
        /// cases.
        /// </summary>
        private string _menuType;
        private UserMenuItem _selectedVessel;
        private ProgressIndicator _progress;
        private DateTime? _seaPassageDate;
        private RelayCommand _exportCommand;

        #endregion

        #region Public Propert(y/ies)
        public ProgressIndicator Progress
        {
            get { return _progress; }
            set { Set(() => Progress, ref _progress, value); }
        }

        public DateTime? SeaPassageDate
        {
            get { return _seaPassageDate; }
            set { Set(() => SeaPassageDate, ref _seaPassageDate, value); }
        }

        public RelayCommand ExportCommand
        {
            // Built on first read and cached. Cleanup drops the cache.
            get { return _exportCommand ?? (_exportCommand = new RelayCommand(Export)); }
        }

        #endregion

        #region Ctor

        public VoyageNoonReportNavigationViewModel() : base("Noon Report", "Noon Report")
        {
            // Designer sample only. At run time Initialise sets the same default.
            if (IsInDesignMode)
            {
                SeaPassageDate = DateTime.Now;
            }
        }

        #endregion

        #region Overridden Method(s)

        protected override void Initialise()
        {
            CreateValidationRules();
            // Because the date defaults to now, the blank rule only fails after the user clears
            // it.
            SeaPassageDate = DateTime.Now ;
        }

        protected override void Refresh(object parameter)
        {
            // A null parameter skips everything. A parameter that is not a dictionary keeps the
            // earlier selection, which the lines after the type check then read. A dictionary must
            // hold a UserMenuItem under SelectedVessel, otherwise the indexer or the cast throws.
            if (parameter != null)
            {
                if (parameter is Dictionary<string, object> param)
                {
                    _selectedVessel = (UserMenuItem)param["SelectedVessel"];
                }

                _userId = VMService.ModuleService.VesselUserDetail.UsrId;
                _fleetId = _selectedVessel.Identifier;

                // Maps FleetFavourite to O, FluidShip to F and FavouriteShip to C. Any other type
                // leaves _menuType as it was.
                switch (_selectedVessel.UserMenuItemType)
                {
                    case UserMenuItemType.FleetFavourite:
                        _menuType = "O";

                        break;
                    case UserMenuItemType.FluidShip:
                        _menuType = "F";

                        break;
                    case UserMenuItemType.FavouriteShip:
                        _menuType = "C";

                        break;
                }
            }
        }

        #endregion

        #region Private Method(s)

        private void CreateValidationRules()
        {
            // The message text comes from Messages.DateBlankMessage, and an empty result means the
            // date is set.
            AddPropertyValidation(() => SeaPassageDate, () =>
            {
                string result = string.Empty;

                if (!SeaPassageDate.HasValue && !SeaPassageDate.HasValue)
                {
                    result = Messages.DateBlankMessage;
                }

                return result;
            });
        }

        /// <summary>
        /// The null check keeps one indicator and one ProgressComplete subscription at a time.
        /// </summary>
        private void CreateProgess()
        {
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        /// <summary>
        /// Completion clears the indicator early. The finally block in ExportAsync then finds null
        /// and does nothing.
        /// </summary>
        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            CleanupProgess();
        }

        private void Export()
        {
            // If the date rule fails, ExportAsync is not started.
            if (Validate())
            {
                var navigationTask = ExportAsync();
            }
        }

        /// <summary>
        /// The format is always Excel. A null definition gives a warning, cancellation is silent,
        /// and other errors show their message. Busy state and the indicator are cleared at the end
        /// in every case.
        /// </summary>
        private async Task ExportAsync()
        {
            var _vessleReportServices = new VesselReportServices();
            AddIsBusy();

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.VoyageNoonReport.GetKeyValue(), token);

                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.Excel;

                    // Tags match by substring. @SingleVes is always false and @sVES_ID always
                    // empty. @FromDate and @ToDate both get the current time at export, not the
                    // sea passage date, which goes only to @SPA_DATE with its time removed and
                    // relies on the blank check passing in Export.
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@USR_ID"))
                        {
                            reportParameter.ValueToSet = new List<object> { _userId };
                        }

                        if (reportParameter.ParameterName.Contains("@FLT_ID"))
                        {
                            reportParameter.ValueToSet = new List<object> { _fleetId };
                        }

                        if (reportParameter.ParameterName.Contains("@MENUTYPE"))
                        {
                            reportParameter.ValueToSet = new List<object> { _menuType };
                        }

                        if (reportParameter.ParameterName.Contains("@SPA_DATE"))
                        {
                            reportParameter.ValueToSet = new List<object> { SeaPassageDate.Value.Date };
                        }

                        if(reportParameter.ParameterName.Contains("@SingleVes"))
                        {
                            reportParameter.ValueToSet = new List<object> { false };
                        }

                        if (reportParameter.ParameterName.Contains("@sVES_ID"))
                        {
                            reportParameter.ValueToSet = new List<object> { string.Empty };
                        }
                        if (reportParameter.ParameterName.Contains("@FromDate"))
                        {
                            reportParameter.ValueToSet = new List<object> { DateTime.Now };
                        }
                        if (reportParameter.ParameterName.Contains("@ToDate"))
                        {
                            reportParameter.ValueToSet = new List<object> { DateTime.Now };
                        }
                    }

                    CreateProgess();
                    // Cancellation is caught below; any other exception is shown as an error.
                    await _vessleReportServices.ExportVesselReport(reportRequest, Progress, token);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning,"No details found");
                }
            }
            catch (OperationCanceledException) { }
            catch (Exception ex) { VMService.DialogService.AlertOnUI(MessageType.Error, ex.Message); }

            finally
            {
                RemoveIsBusy();
                CleanupProgess();
            }
        }

        /// <summary>
        /// Unsubscribes before releasing the reference. Repeat calls do nothing.
        /// </summary>
        private void CleanupProgess()
        {
            if (Progress != null)
            {
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }
        #endregion

        #region IUnloadable Implementation

        /// <summary>
        /// Drops the selected menu item and the cached command before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_selectedVessel != null)
            {
                _selectedVessel = null;
            }
            _exportCommand = null;
            base.Cleanup();
        }

        #endregion IUnloadable Implementation
    }
}
