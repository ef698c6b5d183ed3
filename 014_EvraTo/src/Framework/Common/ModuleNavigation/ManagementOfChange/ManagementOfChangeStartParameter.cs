/*
 * Carries the values a ManagementOfChange start view is opened with: the selected vessel and MOC
 * status, status ids, search text, filter switches and tab selections. Most values sit in backing
 * fields whose property setters go through the base view model's Set helper, while a few are plain
 * auto-properties that skip Set. The filter object is created in the constructor and exposed
 * read-only. Cleanup drops the filter and the selected vessel before running the base cleanup.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Marine.PMSWorkBasket;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange
{
    public class ManagementOfChangeStartParameter : BaseViewModel
    {
        #region Fields
        /// <summary>
        /// Created in the constructor and only read through Filter. Filter has no setter, so after
        /// Cleanup nulls the field, Filter returns null for the rest of this object's life.
        /// </summary>
        private ManagementOfChangeFilters _filter;
        private UserMenuItem _selectedVessel;
        private bool isVesselClicked;
        private bool _isFromVesselDashboard;
        private MOCStatus _selectedMOCStatus;
        private bool? _isMOCTypePermOpen;
        private List<string> _mocStatusIds;
        private string _modId;
        private bool _isSelectTaskTab;
        private bool _isApplyExpiredPermitFilter;
        private bool _isApplyRequisitionRequiredFilter;
        private bool _isMOCTaskTabSelected;
        #endregion

        #region Properties
        public ManagementOfChangeFilters Filter
        {
            get
            {
                return _filter;
            }
        }

        /// <summary>
        /// Vessel selected from Dashboard
        /// </summary>
        public UserMenuItem SelectedVessel
        {
            get { return _selectedVessel; }
            // Each setter passes Set a lambda naming its own property together with the matching
            // backing field. The lambda must name this same property, or Set is told about a
            // different one.
            set { this.Set(() => this.SelectedVessel, ref _selectedVessel, value); }
        }

        public bool IsVesselclicked
        {
            get
            {
                return this.isVesselClicked;
            }
            set
            {
                this.Set(() => this.IsVesselclicked, ref this.isVesselClicked, value);
            }
        }
        /// <summary>
        /// For indicate from DashBord
        /// </summary>
        public bool IsFromVesselDashboard
        {
            get
            {
                return _isFromVesselDashboard;
            }
            set
            {
                this.Set(() => IsFromVesselDashboard, ref _isFromVesselDashboard, value);
            }
        }
        /// <summary>
        /// Selected MOCStatus from Dashboard
        /// </summary>
        public MOCStatus SelectedMOCStatus
        {
            get { return _selectedMOCStatus; }
            set { this.Set(() => this.SelectedMOCStatus, ref _selectedMOCStatus, value); }
        }

        public bool? IsMOCTypePermOpen
        {
            get { return _isMOCTypePermOpen; }
            set { this.Set(() => this.IsMOCTypePermOpen, ref _isMOCTypePermOpen, value); }
        }
        /// <summary>
        /// Select MOC status ids comming from uri
        /// </summary>
        public List<string> MocStatusIds
        {
            get { return _mocStatusIds; }
            set { this.Set(() => this.MocStatusIds, ref _mocStatusIds, value); }
        }
        /// <summary>
        /// Set MODID comming from uri params
        /// </summary>
        public string ModId
        {
            get { return _modId; }
            set { this.Set(() => this.ModId, ref _modId, value); }
        }

        /// <summary>
        /// These four are plain auto-properties, so assigning them does not go through Set, unlike
        /// the properties around them.
        /// </summary>
        public bool? IsStatusFilterAll { get; set; }
        public bool? IsTypeFilterAll { get; set; }
        public string VesselId { get; set; }
        public string SearchText { get; set; }
        public bool IsSelectTaskTab
        {
            get { return _isSelectTaskTab; }
            set { this.Set(() => this.IsSelectTaskTab, ref _isSelectTaskTab, value); }
        }
        public bool IsApplyExpiredPermitFilter
        {
            get { return _isApplyExpiredPermitFilter; }
            set { this.Set(() => this.IsApplyExpiredPermitFilter, ref _isApplyExpiredPermitFilter, value); }
        }

        public bool IsApplyRequisitionRequiredFilter
        {
            get { return _isApplyRequisitionRequiredFilter; }
            set { this.Set(() => this.IsApplyRequisitionRequiredFilter, ref _isApplyRequisitionRequiredFilter, value); }
        }

        public bool IsMOCTaskTabSelected
        {
            get { return _isMOCTaskTabSelected; }
            set { this.Set(() => this.IsMOCTaskTabSelected, ref _isMOCTaskTabSelected, value); }
		}

        /// <summary>
        /// Like VesselId and SearchText, these last two are plain auto-properties without a Set
        /// call.
        /// </summary>
        public RescheduleWorkOrderViaMocDetail RescheduleViaMocDetail { get; set; }

		public string SelectedTaskId { get; set; }
        #endregion

        #region CTOR.
        public ManagementOfChangeStartParameter()
        {
            // On a new instance _filter is still null at this point, so every instance starts with
            // its own ManagementOfChangeFilters and none share one.
            if (_filter == null)
            {
                _filter = new ManagementOfChangeFilters();
            }

        }
        #endregion

        /// <summary>
        /// Clears the filter and the selected vessel, then calls the base Cleanup last.
        /// SelectedVessel is cleared through its setter, so Set sees the change to null, but
        /// _filter is cleared on the field directly because Filter has no setter.
        /// </summary>
        public override void Cleanup()
        {
            if (_filter != null)
            {
                _filter = null;
            }
            if (SelectedVessel != null)
            {
                SelectedVessel = null;
            }
            base.Cleanup();
        }
    }
}
