/*
 * A bindable filter model for port planning: selected vessel menu item, a date range, ids and a
 * header. The constructor sets a default window of seven days before today to 28 days after. In
 * vessel view it also preselects the current vessel, and SetVesselName later fills that vessel's
 * display text asynchronously. The date setters keep start no later than end by moving the other
 * bound, then call the FilterChanged callback. Cleanup drops that callback.
 */
using System;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.ModuleNavigation.PortPlanning
    {
        public class PortPlanningStartParameter : BaseViewModel
        {
            #region Properties

        private UserMenuItem _menuItem;
        /// <summary>
        /// A public delegate field rather than an event, so assigning replaces any earlier handler;
        /// it is invoked after each effective date change and cleared in Cleanup.
        /// </summary>
        public Action FilterChanged;

        public UserMenuItem MenuItem
        {
            get { return _menuItem; }
            set
            {
                // OnMenuItemChanged runs only when Set reports that the value actually changed.
                if (Set(() => MenuItem, ref _menuItem, value))
                {
                    OnMenuItemChanged();
                }
            }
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

        private string _vesselId;

        public string VesselId
        {
            get { return _vesselId; }
            set { Set(() => VesselId, ref _vesselId, value); }
        }

        private string _lnpId;

        public string LnpId
        {
            get { return _lnpId; }
            set { Set(() => LnpId, ref _lnpId, value); }
        }

        private string _parentId;

        public string ParentId
        {
            get { return _parentId; }
            set { Set(() => ParentId, ref _parentId, value); }
        }

        private PortPlanningHeaderDetails _portHeaderDetails;

        public PortPlanningHeaderDetails PortHeaderDetails
        {
            get { return _portHeaderDetails; }
            set { Set(() => PortHeaderDetails, ref _portHeaderDetails, value); }
        }
        #endregion
        #region Construction
        public PortPlanningStartParameter(INavigationContext context) : base(context)
        {
            // Both helpers write the fields directly, so construction never invokes FilterChanged.
            SetDefaultDates();
            SetVesselIfVesselView();
        }

        private void SetVesselIfVesselView()
        {
            if (IsVesselView && VMService.ModuleService.VesselDetails is not null && !string.IsNullOrWhiteSpace(VMService.ModuleService.VesselDetails.VesselId))
            {
                // Assigns the field rather than the property, so no change notification or
                // OnMenuItemChanged fires. DisplayText remains unset until SetVesselName supplies
                // it.
                _menuItem = new () { Identifier=VMService.ModuleService.VesselDetails.VesselId, UserMenuItemType=UserMenuItemType.Vessel};
            }
        }

        /// <summary>
        /// Fetches the header of the current vessel only under the same vessel-view conditions used
        /// at construction. Busy state is added and then removed in finally. A cancellation is
        /// swallowed, which leaves vesselDetail null. The name is copied only when both the fetched
        /// detail and the menu item exist.
        /// </summary>
        public async Task SetVesselName() {

            VesselPreview vesselDetail = null;
            AddIsBusy();
            // The previous token is released before a fresh one is created for this call.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                if (IsVesselView && VMService.ModuleService.VesselDetails is not null && !string.IsNullOrWhiteSpace(VMService.ModuleService.VesselDetails.VesselId))
                {
                    vesselDetail = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(VMService.ModuleService.VesselDetails.VesselId, token);
                }
            }
            catch (OperationCanceledException)
            { }// user quit the operation, so we just dont do anything
            finally
            {
                RemoveIsBusy();
            }
            // Outside vessel view, or after a cancellation, vesselDetail is null and the menu item
            // is left as it was.
            if (vesselDetail is not null && _menuItem is not null)
            {
                _menuItem.DisplayText = vesselDetail.Name;
            }
        }

        #endregion
        #region Methods

        private void SetDefaultDates()
        {
            // Date strips the time, so if today is day D the window runs from D−7 to D+28 at
            // midnight, a 35-day span.
            _startDate = DateTime.Now.Date.AddDays(-7);
            _endDate = DateTime.Now.Date.AddDays(28);

            RaisePropertyChanged(() => StartDate);
            RaisePropertyChanged(() => EndDate);
        }

        /// <summary>
        /// Writes both bounds directly, so there is no ordering correction and no FilterChanged,
        /// only property notifications for both dates.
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
            if (FilterChanged is not null)
            {
                FilterChanged();
            }
        }

        private void OnStartDateChanged()
        {
            // With a null EndDate the lifted comparison is false, so nothing moves. For example,
            // if end is D+28 and start is set to D+30, end is pulled to D+30.
            if (_startDate is not null && _startDate > EndDate)
            {
                _endDate = _startDate;
                RaisePropertyChanged(() => EndDate);
            }
            RaiseFilterChanged();
        }

        private void OnEndDateChanged()
        {
            // Mirror of the start rule: for example, if start is D−7 and end is set to D−10, start
            // is pulled back to D−10; a null StartDate compares false.
            if (_endDate is not null && _endDate < StartDate)
            {
                _startDate = _endDate;
                RaisePropertyChanged(() => StartDate);
            }
            RaiseFilterChanged();
        }

        private void OnMenuItemChanged()
        {
        }

        #endregion
        #region Cleanup

        public override void Cleanup()
        {
            // The callback reference is released before the base cleanup runs.
            FilterChanged = null;
            base.Cleanup();
        }

        #endregion
    }
}
