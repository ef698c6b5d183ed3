/*
 * Holds the start-up state for opening an inspection list or detail screen: date range, vessel and
 * inspection identifiers, filters, the selected tab and item, and flags that tell where navigation
 * came from. The class derives from BaseViewModel, but only some setters go through the base Set
 * helper; the others assign their backing field directly. The MenuItem setter is the only one with
 * a side effect: after Set reports a change, it invokes the RaiseVesselChanged callback. Values
 * come either from the full constructor, which writes fields without passing through any setter,
 * or from properties set on an instance built by the empty constructor.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.ModuleNavigation.Inspection
{
    public class InspectionsStartParameters : BaseViewModel
    {
        #region private Member
        /// <summary>
        /// Backing fields for the hand-written properties below; the auto-properties further down
        /// have no field here.
        /// </summary>
        private string _omaId;
        private string _vesselId;
        private string _inspectionId, _findingId, _actionId;
        private InspectionFindingType? _findingType;
        private UserMenuItem _filter;
        private InspectionsFilter? _inspectionFilter;
        private List<InspectionsFilter> _inspectionFilterList;
        private string _selectedTab, _selectedId;
        private bool _isVesselClicked;
        private DateTime? _fromDate, _toDate;
        private bool _isFromVesselDashBoard;
        private bool _isNeverDone;
        private string _inspectionTypeId;
        private string _actionCode;
        private UserMenuItem _menuItem;
        private string _posId;
        /// <summary>
        /// Explicitly false, which is also the bool default, so both constructors start with
        /// IsFromPortPlanning false.
        /// </summary>
        private bool _isFromPortPlanning = false;
        private string _menuType;
        private string _fleetId;
        private List<string> _inspectionTypeList;
        private string _inspectionFindingLocation;
        #endregion
        #region Public Property
        public string OMAId
        {
            get
            {
                return _omaId;
            }
            set
            {
                _omaId = value;
            }
                       
        }
        public string VesselId
        {
            get
            {
                return _vesselId;
            }
            set
            {
                _vesselId = value;
            }
        }

        /// <summary>
        /// IsDue, InDays and IsOverDue are nullable, so null means no value was supplied, which is
        /// separate from false or 0.
        /// </summary>
        public bool? IsDue { get; set; }

        public int? InDays { get; set; }
        public bool? IsOverDue { get; set; }

        public string InspectionId
        {
            get
            {
                return _inspectionId;
            }
            set
            {
                _inspectionId = value;
            }

        }
        public string FindingId
        {
            get
            {
                return _findingId;
            }
            set
            {
                _findingId = value;
            }
        }

        public string ActionId
        {
            get
            {
                return _actionId;
            }
            set
            {
                _actionId = value;
            }
        }

        public InspectionFindingType? FindingType
        {
            get
            {
                return _findingType;
            }
            set
            {
                _findingType = value;
            }
        }

        public UserMenuItem Filter
        {
            get
            {
                return _filter;
            }
            set
            {
                _filter = value;
            }
        }

        public InspectionsFilter? InspectionFilter
        {
            get
            {
                return _inspectionFilter;
            }
            set
            {
                _inspectionFilter = value;
            }

        }

        public List<InspectionsFilter> InspectionFilterList
        {
            get
            {
                return _inspectionFilterList;
            }
            set
            {
                // Routed through the base Set helper, unlike most setters here. Set receives only
                // the new list reference, so changing items inside the same list passes through no
                // setter at all.
                Set(() => InspectionFilterList, ref _inspectionFilterList, value);
            }
        }

        public bool? IsInspection { get; set; }

        public string SelectedTab
        {
            get
            {
                return _selectedTab;
            }
            set
            {
                _selectedTab = value;
            }
        }

        public string SelectedId
        {
            get
            {
                return _selectedId;
            }
            set
            {
                _selectedId = value;
            }
        }

        public bool IsVesselClicked
        {
            get
            {
                return _isVesselClicked;
            }
            set
            {
                // IsVesselClicked, IsNeverDone, PosId and IsFromPortPlanning also go through Set.
                // The remaining plain setters do not, so assigning them runs nothing from the base
                // class.
                Set(() => IsVesselClicked, ref _isVesselClicked, value);
            }
        }

        public DateTime? FromDate
        {
            get
            {
                return _fromDate;
            }

            set
            {
                _fromDate = value;
            }
        }

        public DateTime? ToDate
        {
            get
            {
                return _toDate;
            }

            set
            {
                _toDate = value;
            }
        }

        public bool IsFromVesselDashBoard
        {
            get
            {
                return _isFromVesselDashBoard;
            }

            set
            {
                _isFromVesselDashBoard = value;
            }
        }

        public bool IsNeverDone
        {
            get
            {
                return _isNeverDone;
            }

            set
            {
                Set(() => IsNeverDone, ref _isNeverDone, value);
            }
        }

        public string InspectionTypeId
        {
            get
            {
                return _inspectionTypeId;
            }

            set
            {
                _inspectionTypeId = value;
            }
        }

        public string ActionCode
        {
            get
            {
                return _actionCode;
            }

            set
            {
                _actionCode = value;
            }
        }

        /// <summary>
        /// Assigning MenuItem can run RaiseVesselChanged, so set RaiseVesselChanged first if the
        /// callback must fire for that assignment.
        /// </summary>
        public UserMenuItem MenuItem
        {
            get
            {
                return _menuItem;
            }

            set
            {
                // Set returns whether it stored a change, and the callback runs only on true, so
                // assigning a value that Set treats as unchanged triggers nothing.
                if(Set(() => MenuItem, ref _menuItem, value))
                {
                    // RaiseVesselChanged is an optional public field; this null check keeps an
                    // unassigned callback from throwing NullReferenceException.
                    if (RaiseVesselChanged != null)
                    {
                        RaiseVesselChanged();
                    }
                }
            }
        }

        public string PosId
        {
            get
            {
                return _posId;
            }

            set
            {
                Set(() => PosId, ref _posId, value);
            }
        }

        public bool IsFromPortPlanning
        {
            get
            {
                return _isFromPortPlanning;
            }

            set
            {
                Set(() => IsFromPortPlanning, ref _isFromPortPlanning, value);
            }
        }

        public string MenuType
        {
            get
            {
                return _menuType;
            }

            set
            {
                _menuType = value;
            }
        }

        public string FleetId
        {
            get
            {
                return _fleetId;
            }

            set
            {
                _fleetId = value;
            }
        }

        public List<string> InspectionTypeList
        {
            get
            {
                return _inspectionTypeList;
            }

            set
            {
                _inspectionTypeList = value;
            }
        }

        public bool? IsInspectionDeleted { get; set; }

        public string InspectionFindingLocation
        {
            get
            {
                return _inspectionFindingLocation;
            }

            set
            {
                _inspectionFindingLocation = value;
            }
        }

        public bool OpenPanningDialog { get; set; }

        public bool OpenAddInspectionDialog { get; set; }

        public int? SelectedFindingFilter { get; set; }

        public bool IsOpenCOC { get; set; }
        public bool IsExpiredCOC { get; set; }
        public bool IsClosedCOC { get; set; }

        public bool IsManageActionsSelected { get; set; }

        /// <summary>
        /// A public nullable field that starts as false rather than null; code that reads only
        /// properties will not see it.
        /// </summary>
        public bool? IsFindingTabSelected= false;

        public string TechOfficeId { get; set; }

        /// <summary>
        /// Non-nullable, so an unset date reads as DateTime.MinValue, whereas FromDate and ToDate
        /// are nullable.
        /// </summary>
        public DateTime InspectionDate { get; set; }

        /// <summary>
        /// Public delegate field read by the MenuItem setter; assigning with = replaces any earlier
        /// handler.
        /// </summary>
        public System.Action RaiseVesselChanged;

        /// <summary>
        /// Public field, not a property, starting false.
        /// </summary>
        public bool IsShowDetained = false;
        #endregion
        /// <summary>
        /// Writes backing fields directly, so no Set helper runs and RaiseVesselChanged is never
        /// triggered from here; MenuItem and all other members keep their defaults. selectedTab and
        /// selectedId default to empty strings, so a caller that omits them gets "" rather than
        /// null.
        /// </summary>
        public InspectionsStartParameters(DateTime? fromDate, DateTime? toDate, string vesselId, string inspectionId, InspectionsFilter? inspectionFilter, UserMenuItem filter, string selectedTab = "", string selectedId="")
        {
            _fromDate = fromDate;
            _toDate = toDate;
            _vesselId = vesselId;
            _inspectionId = inspectionId;
            _inspectionFilter = inspectionFilter;
            _filter = filter;
            _selectedTab = selectedTab;
            _selectedId = selectedId;
        }

        /// <summary>
        /// Leaves every member at its default (null, false, 0, or DateTime.MinValue for
        /// InspectionDate), except where a field initializer such as IsFindingTabSelected applies.
        /// </summary>
        public InspectionsStartParameters()
        {
        }

        /// <summary>
        /// showTags and showUtc are plain auto-properties that bypass the Set helper.
        /// </summary>
        public bool showTags { get; set; }

        public bool showUtc { get; set; }
    }
}
