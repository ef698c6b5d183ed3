/*
 * Carries the start state for office inspection views: ids for vessel, fleet, inspection, finding
 * and action, optional filters, a date range and a tab selection. Each property is a plain getter
 * and setter over a private field, with no change notification or validation. The full constructor
 * fills only the date range, vessel, inspection, filters, tab and selected id. The remaining
 * values, such as OMAId, FleetId, FindingType and ActionCode, are assigned through properties
 * afterwards. Two flags are public fields rather than properties.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.ModuleNavigation.OfficeInspection
{
    public class OfficeInspectionsStartParameters
    {
        #region Private Member      
        private string _omaId;
        private string _vesselId;
        private string _fleetId;
        private string _inspectionId;
        private string _findingId;
        private string _actionId;
        /// <summary>
        /// Nullable, so null means no finding type was given, which is distinct from any enum
        /// member.
        /// </summary>
        private InspectionFindingType? _findingType;
        private UserMenuItem _filter;
        /// <summary>
        /// Nullable like the finding type; null leaves the inspection filter unset.
        /// </summary>
        private InspectionsFilter? _inspectionFilter;
        private string _selectedTab;
        private string _selectedId;
        /// <summary>
        /// Both ends of the date range are optional, and nothing checks that FromDate comes before
        /// ToDate.
        /// </summary>
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private bool _isFromVesselDashBoard;
        private string _inspectionTypeId;
        private string _actionCode;
        #endregion
        #region Public Member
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
        /// <summary>
        /// A public field, not a property, so no property logic runs on it; it is nullable yet
        /// starts as false rather than null.
        /// </summary>
        public bool? IsFindingTabSelected = false;

        /// <summary>
        /// Also a public field, starting as false.
        /// </summary>
        public bool IsShowDetained = false;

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
        #endregion
        #region COnstructor
        /// <summary>
        /// Omitted tab and id arguments become empty strings here, whereas the parameterless
        /// constructor leaves them null, so receivers may see either value meaning "not set".
        /// </summary>
        public OfficeInspectionsStartParameters(DateTime? fromDate,
            DateTime? toDate,
            string vesselId,
            string inspectionId,
            InspectionsFilter? inspectionFilter,
            UserMenuItem filter, string selectedTab = "", string selectedId = "")
        {
            // Copies the arguments straight to the backing fields. The other eight fields keep
            // their defaults: null for the strings and the nullable finding type, and false for
            // IsFromVesselDashBoard.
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
        /// Leaves every backing field at its default, so strings and nullables are null and
        /// IsFromVesselDashBoard is false; the two public flag fields start false from their
        /// initializers.
        /// </summary>
        public OfficeInspectionsStartParameters()
        {

        }
        #endregion
    }
}
