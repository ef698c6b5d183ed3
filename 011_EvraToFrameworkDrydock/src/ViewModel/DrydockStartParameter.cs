using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using VesselPreview = EvraTo.DataServices.Shared.Contracts.Vessel.VesselPreview;

namespace EvraTo.Framework.Drydock.ViewModel
{
    /// <summary>
    /// Filter state shared by the drydock overview and the manage drydock screen and their side
    /// filter: the chosen vessel, fleet or office and the date range. Dates stay null until set,
    /// so the search falls back to its default range and the export prints no date.
    /// </summary>
    public class DrydockStartParameter : BaseViewModel
    {
        #region Properties

        /// <summary>
        /// Raised after a date change; Cleanup clears it.
        /// </summary>
        public Action FilterChanged;

        private UserMenuItem _menuItem;

        public UserMenuItem MenuItem
        {
            get { return _menuItem; }
            set { Set(() => MenuItem, ref _menuItem, value); }
        }

        private DateTime? _startDate;

        public DateTime? StartDate
        {
            get { return _startDate; }
            set
            {
                if (Set(() => StartDate, ref _startDate, value))
                {
                    OnStartDateChanged();
                }
            }
        }

        private DateTime? _endDate;

        public DateTime? EndDate
        {
            get { return _endDate; }
            set
            {
                if (Set(() => EndDate, ref _endDate, value))
                {
                    OnEndDateChanged();
                }
            }
        }

        #endregion

        #region Construction

        /// <summary>
        /// In the vessel view the current vessel is preselected.
        /// </summary>
        public DrydockStartParameter(INavigationContext context) : base(context)
        {
            SetVesselIfVesselView();
        }

        private void SetVesselIfVesselView()
        {
            if (IsVesselView && VMService.ModuleService.VesselDetails != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.VesselDetails.VesselId))
            {
                _menuItem = new UserMenuItem() { Identifier = VMService.ModuleService.VesselDetails.VesselId, UserMenuItemType = UserMenuItemType.Vessel };
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Fills in the display text of the menu item with the name of the current vessel.
        /// </summary>
        public async Task SetVesselName()
        {
            VesselPreview vesselDetail = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                if (IsVesselView && VMService.ModuleService.VesselDetails != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.VesselDetails.VesselId))
                {
                    vesselDetail = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(VMService.ModuleService.VesselDetails.VesselId, token);
                }
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            if (vesselDetail != null && _menuItem != null)
            {
                _menuItem.DisplayText = vesselDetail.Name;
            }
        }

        /// <summary>
        /// Sets both dates without raising FilterChanged; fromDate must not be after toDate.
        /// </summary>
        public void SetDates(DateTime fromDate, DateTime toDate)
        {
            _startDate = fromDate;
            _endDate = toDate;

            RaisePropertyChanged(() => StartDate);
            RaisePropertyChanged(() => EndDate);
        }

        private void RaiseFilterChanged()
        {
            FilterChanged?.Invoke();
        }

        private void OnStartDateChanged()
        {
            // A start date after the end date pulls the end date up to it.
            if (_startDate != null && _startDate > EndDate)
            {
                _endDate = _startDate;
                RaisePropertyChanged(() => EndDate);
            }
            RaiseFilterChanged();
        }

        private void OnEndDateChanged()
        {
            // An end date before the start date pulls the start date down to it.
            if (_endDate != null && _endDate < StartDate)
            {
                _startDate = _endDate;
                RaisePropertyChanged(() => StartDate);
            }
            RaiseFilterChanged();
        }

        #endregion

        #region Cleanup

        public override void Cleanup()
        {
            FilterChanged = null;
            base.Cleanup();
        }

        #endregion
    }
}
