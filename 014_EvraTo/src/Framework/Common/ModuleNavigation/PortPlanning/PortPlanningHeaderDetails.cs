/*
 * A bindable view model for a port planning header. It shows activity, port, office and date
 * labels, each raised through the inherited Set on assignment. The vessel and position ids are
 * fixed at construction. They are used only by OpenPortCallCommand, which asks voyage reporting
 * navigation to create a port call for that vessel and position.
 */
using System;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.ModuleNavigation.PortPlanning
{
    public class PortPlanningHeaderDetails: BaseViewModel
    {
        #region Fields

        /// <summary>
        /// Both ids are set once in the constructor and read only when building the port call
        /// parameter; a null given there is passed on as null.
        /// </summary>
        private readonly string _vesselId;
        private readonly string _posId;

        private string _activityName;
        private string _fullPortName;
        private string _officeName;
        private string _startDateLabel;
        private string _endDateLabel;
        private DateTime? _startDate;
        private DateTime? _endDate;

        #endregion

        #region Properties

        public string ActivityName
        {
            get { return _activityName; }
            set { Set(() => ActivityName, ref _activityName, value); }
        }

        public string FullPortName
        {
            get { return _fullPortName; }
            set { Set(() => FullPortName, ref _fullPortName, value); }
        }

        public string OfficeName
        {
            get { return _officeName; }
            set { Set(() => OfficeName, ref _officeName, value); }
        }

        public string StartDateLabel
        {
            get { return _startDateLabel; }
            set { Set(() => StartDateLabel, ref _startDateLabel, value); }
        }

        public string EndDateLabel
        {
            get { return _endDateLabel; }
            set { Set(() => EndDateLabel, ref _endDateLabel, value); }
        }

        public DateTime? StartDate
        {
            get { return _startDate; }
            set { Set(() => StartDate, ref _startDate, value); }
        }

        public DateTime? EndDate
        {
            get { return _endDate; }
            set { Set(() => EndDate, ref _endDate, value); }
        }

        #endregion

        #region Commands

        private RelayCommand _openPortCallCommand;

        public RelayCommand OpenPortCallCommand
        {
            // Created on first read and cached, so every binding gets the same command instance.
            get { return _openPortCallCommand ?? (_openPortCallCommand = new RelayCommand(OpenPortCall, CanOpenPortCall)); }
        }

        #endregion

        #region Construction

        public PortPlanningHeaderDetails(INavigationContext context, string vesselId, string posId) : base(context)
        {
            _vesselId = vesselId;
            _posId = posId;
        }

        #endregion

        #region Methods

        private bool CanOpenPortCall()
        {
            // Always returns true, so the command is always enabled.
            return true;
        }

        private void OpenPortCall()
        {
            // Copies the stored ids into a VoyageListParameter, and the port call is created in
            // this view model's navigation context.
            VoyageListParameter voyageListParam = new VoyageListParameter { VesselId = _vesselId, PosId = _posId };
            VMService.ModuleNavigationService.VoyageReporting.CreatePortCall(NavigationContext, voyageListParam);
        }

        #endregion
    }
}
