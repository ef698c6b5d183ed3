/*
 * Holds two dashboard view models. ParameterTransform turns a navigation parameter given as JSON
 * text into DashboardContentParameters, reading only the VesselId key. Any other key, and any
 * parameter that is not a string, leaves the result at its defaults. VesselStatusInfo carries a
 * vessel's position, route, weather and reporting status, plus a command that opens voyage
 * reporting for that vessel. Its auto-properties raise no PropertyChanged, so values changed after
 * binding are not pushed to the view.
 */
namespace EvraTo.Framework.Dashboard.Superintendent.Model
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using EvraTo.Framework.Common.Model.Accounts;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Framework.Common.Model.Marine.DefectManager;
    using EvraTo.Framework.Common.Model.MOC;
    using EvraTo.Framework.Common.Module.Helper.Data.Interface;
    using EvraTo.Framework.Common.ViewModel;
    using Newtonsoft.Json;
    using EvraTo.Framework.Common.Model.VesselDetails;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Overview;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.Framework.Common.Module.ViewModel.Filters;
    using EvraTo.Framework.Common.Model.VesselRoutingInfo;

    public class ParameterTransform : BaseViewModel, ITransform<Task<DashboardContentParameters>>
    {
        /// <summary>
        /// The method contains no await, so the returned task is already complete when it returns.
        /// </summary>
        public async Task<DashboardContentParameters> Transform(object parameter)
        {
            var item = new DashboardContentParameters();
            // A null or non-string parameter skips parsing and returns an object with every
            // property at its default.
            if (parameter != null && parameter is string)
            {
                // Values come back as plain CLR objects. For example, {"VesselId":"V1"} gives
                // SelectedFilterId "V1", and {"VesselId":42} gives "42". Malformed JSON throws
                // here. The JSON literal null yields a null dictionary, and parsing is skipped.
                var param = JsonConvert.DeserializeObject<Dictionary<string, object>>(Convert.ToString(parameter));
                if (param != null)
                {
                    if (param.ContainsKey("VesselId"))
                    {
                        // A JSON null stored under VesselId makes this ToString call throw.
                        item.SelectedFilterId = param["VesselId"].ToString();
                    }
                }
            }

            return item;
        }
    }

    /// <summary>
    /// Contain displayable vessel status and position information
    /// </summary>
    public class VesselStatusInfo : BaseViewModel
    {
        #region Fields

        /// <summary>
        /// Created on the first read of NavigateVoyageReportingCommand and reused after that.
        /// </summary>
        private GalaSoft.MvvmLight.Command.RelayCommand _navigateVoyageReportingCommand;

        #endregion Fields

        #region Properties

        public string ShipName { set; get; }
        public string ShipId { set; get; }
        public string Imo { set; get; }

        public Location Origin { set; get; }
        public Location CurrentLocation { set; get; }
        public List<List<System.Windows.Point>> PastCourse { set; get; }
        public List<Location> PastLocations { set; get; }
        public List<List<System.Windows.Point>> FutureCourse { set; get; }
        public Location Destination { set; get; }

        public bool IsOffHire { set; get; }
        public string FromPortName { set; get; }
        public string ToPortName { set; get; }
        public DateTime? EospDate { set; get; }
        public DateTime? BerthDate { set; get; }
        public DateTime? UnBerthDate { set; get; }
        public DateTime? FaopDate { set; get; }

        public int WindDirection { set; get; }
        public int WaveDirection { set; get; }
        public int WaveHeight { set; get; }
        public double AirPressure { set; get; }
        public double WindSpeed { set; get; }
        public DateTime ForecastTime { set; get; }

        public double? SpeedReported { set; get; }
        public double? CharterSpeed { set; get; }
        public double? CharterFuel { set; get; }
        public double Angle { set; get; }
        public DateTime? LastReported { set; get; }
        public bool IsPositionValid { set; get; }
        public DateTime? LastNoonReportDate { set; get; }
        public DateTime? LastReplicated { set; get; }
        public bool IsSevereWeather { set; get; }
        public bool IsOutwithCharter { set; get; }
        public bool HasReplicationIssue { set; get; }
        public bool IsJourneyComplete { set; get; }

        public double? AverageSpeed { get; set; }
        public double? AverageFuel { get; set; }

        /// <summary>
        /// Gets the navigate voyage reporting command.
        /// </summary>
        /// <value>
        /// The navigate voyage reporting command.
        /// </value>
        public GalaSoft.MvvmLight.Command.RelayCommand NavigateVoyageReportingCommand => this._navigateVoyageReportingCommand ?? (this._navigateVoyageReportingCommand
                                = new GalaSoft.MvvmLight.Command.RelayCommand(this.NavigateVoyageReport));
        #endregion Properties

        #region Command

        /// <summary>
        /// Navigates the voyage report.
        /// </summary>
        private void NavigateVoyageReport()
        {
            // Opens voyage reporting for this ship with a date filter from 30 days before to 30
            // days after the current local time. ShipId fills both the preview's Id and VesselId.
            // DateTime.Now is read twice, so the window can exceed exactly 60 days by the time
            // between the two reads.
            this.VMService.ModuleNavigationService.VoyageReporting.NavigateStart(new Framework.Common.ModuleNavigation.VoyageReporting.VoyageListParameter()
            {
                FilterStartDate = DateTime.Now.AddDays(-30),
                FilterEndDate = DateTime.Now.AddDays(30),
                VesselDetail = new DataServices.Shared.Contracts.Vessel.VesselPreview()
                {
                    Id = this.ShipId,
                    Name = this.ShipName
                },
                VesselId = this.ShipId
            });
        }

        #endregion Command
    }
}
