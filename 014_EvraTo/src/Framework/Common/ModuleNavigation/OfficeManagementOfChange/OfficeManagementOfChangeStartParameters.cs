/*
 * Holds the start state for the office management-of-change views as a view model. Most properties
 * are set through the inherited Set helper, which takes the property expression and the backing
 * field. IsStatusFilterAll, IsTypeFilterAll and VesselId are auto-properties that bypass that
 * helper. Filter is read-only and created in the constructor, and Cleanup releases the filter and
 * the selected vessel before handing off to the base cleanup, after which Filter reads null.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange
{
    public class OfficeManagementOfChangeStartParameters : BaseViewModel
    {
        #region Private Member
        private OfficeManagementOfChangeFilters _filter;
        private UserMenuItem _selectedVessel;
        private bool isVesselClicked = false;
        private bool _isFromVesselDashboard;
        private MOCStatus _selectedMOCStatus;
        /// <summary>
        /// Nullable, so this flag has a third, unset state besides true and false.
        /// </summary>
        private bool? _isMOCTypePermOpen;
        private List<string> _mocStatusIds;
        /// <summary>
        /// Starts as an empty string, so ModId reads empty rather than null until assigned.
        /// </summary>
        private string _modId = string.Empty;
        private bool _isSelectTaskTab = false;
        private bool _isApplyExpiredPermitFilter = false;
        private bool _isApplyRequisitionRequiredFilter = false;
        #endregion
        #region Public Property
        /// <summary>
        /// Has no setter, so callers get the instance made in the constructor and can change its
        /// contents but not replace it.
        /// </summary>
        public OfficeManagementOfChangeFilters Filter
        {
            get
            {
                return _filter;
            }
        }
        public UserMenuItem SelectedVessel
        {
            get
            {
                return _selectedVessel;
            }
            set
            {
                Set(() => SelectedVessel, ref _selectedVessel, value);
            }
        }
        public bool IsVesselclicked
        {
            get
            {
                return isVesselClicked;
            }
            set
            {
                Set(()=>IsVesselclicked,ref isVesselClicked,value);
            }
        }
        public bool IsFromVesselDashboard
        {
            get
            {
                return _isFromVesselDashboard;
            }
            set
            {
                Set(() => IsFromVesselDashboard, ref _isFromVesselDashboard, value);
            }
        }
        public MOCStatus SelectedMOCStatus
        {
            get
            {
                return _selectedMOCStatus;
            }
            set
            {
                Set(() => SelectedMOCStatus, ref _selectedMOCStatus, value);
            }
        }
        /// <summary>
        /// Plain auto-properties, unlike their neighbours, so setting them makes no Set call; both
        /// are nullable, which leaves a third, unset state.
        /// </summary>
        public bool? IsStatusFilterAll { get; set; }
        public bool? IsTypeFilterAll { get; set; }
        public bool? IsMOCTypePermOpen
        {
            get
            {
                return _isMOCTypePermOpen;
            }
            set
            {
                Set(() => IsMOCTypePermOpen, ref _isMOCTypePermOpen, value);
            }
        }
        public List<string> MocStatusIds
        {
            get
            {
                return _mocStatusIds;
            }
            set
            {
                Set(() => MocStatusIds, ref _mocStatusIds, value);
            }
        }
        /// <summary>
        /// Another auto-property outside the Set helper; it is separate from SelectedVessel, and
        /// nothing here keeps the two in step.
        /// </summary>
        public string VesselId { get; set; }
        public string ModId
        {
            get
            {
                return _modId;
            }
            set
            {
                Set(() => ModId, ref _modId, value);
            }
        }
        public bool IsSelectTaskTab
        {
            get
            {
                return _isSelectTaskTab;
            }
            set
            {
                Set(() => IsSelectTaskTab, ref _isSelectTaskTab, value);
            }
        }
        public bool IsApplyExpiredPermitFilter
        {
            get
            {
                return _isApplyExpiredPermitFilter;
            }
            set
            {
                Set(() => IsApplyExpiredPermitFilter, ref _isApplyExpiredPermitFilter, value);
            }
        }
        public bool IsApplyRequisitionRequiredFilter
        {
            get
            {
                return _isApplyRequisitionRequiredFilter;
            }
            set
            {
                Set(() => IsApplyRequisitionRequiredFilter, ref _isApplyRequisitionRequiredFilter, value);
            }
        }
        #endregion
        #region Constructor
        public OfficeManagementOfChangeStartParameters()
        {
            // At construction _filter is always null, so this branch always runs and every new
            // instance starts with its own filter.
            if (_filter == null)
            {
                _filter = new OfficeManagementOfChangeFilters();
            }
        }
        #endregion
        #region Base View Model Methods
        /// <summary>
        /// Clears this class's own references before calling base.Cleanup. Afterwards Filter
        /// returns null, so code that reads it after cleanup must handle null.
        /// </summary>
        public override void Cleanup()
        {
            if (_filter != null)
            {
                _filter = null;
            }
            // Because the property can be assigned null, UserMenuItem is a reference type whose
            // default is null. The check therefore skips the setter when nothing is selected and
            // otherwise clears the selection through Set.
            if (SelectedVessel != default(UserMenuItem))
            {
                SelectedVessel = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
