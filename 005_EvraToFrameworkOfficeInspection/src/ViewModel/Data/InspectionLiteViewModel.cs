/*
 * Wraps an Inspection DTO for a lighter inspection view, turning its codes into flags and labels
 * the UI binds to. Only the constructor that receives an Inspection runs SetProperties. That
 * method picks one of three visibility groups from InspectionTypeId, sets the port or at-sea
 * choice, and fills the rating label, risk text, closed and detained flags. The other flags are
 * plain observable properties that callers may change afterwards. ReportRequired, the category
 * checks and IsMandatory are computed from Entity on every read.
 */
using System.Linq;
using System.Collections.Generic;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeInspection.ViewModel.Data
{
    public class InspectionLiteViewModel : BaseWrapper<Inspection>
    {
        /// <summary>
        /// Lookup from numeric rating to label; it is built only inside SetProperties, so it stays
        /// null for instances created without an Inspection.
        /// </summary>
        private List<KeyValuePair<int, string>> _ratings;
        private bool _isPortChecked;
        private bool _isAtSeaChecked;
        private bool _isInternalInspectionChecked;
        private bool _isExternalInspectionChecked;
        /// <summary>
        /// Defaults to true so the general inspection section shows even when SetProperties never
        /// runs.
        /// </summary>
        private bool _isInspectionVisible = true;
        private bool _isPSCVisible;
        private bool _isOMVVisible;
        private bool _isOVMType;
        private string _ratingLabel;
        private bool _isClosed;
        private string _actualRisk;
        private string _actionRequired;
        private bool _isVesselDetained;

        public bool IsPortChecked
        {
            get { return _isPortChecked; }
            set { Set(() => IsPortChecked, ref _isPortChecked, value); }
        }

        public bool IsAtSeaChecked
        {
            get { return _isAtSeaChecked; }
            set { Set(() => IsAtSeaChecked, ref _isAtSeaChecked, value); }
        }

        public bool IsInternalInspectionChecked
        {
            get { return _isInternalInspectionChecked; }
            set { Set(() => IsInternalInspectionChecked, ref _isInternalInspectionChecked, value); }
        }

        public bool IsExternalInspectionChecked
        {
            get { return _isExternalInspectionChecked; }
            set { Set(() => IsExternalInspectionChecked, ref _isExternalInspectionChecked, value); }
        }

        public string ReportRequired
        {
            // A null Entity or any value other than 1 yields "No".
            get { return Entity != null && Entity.ReportRequired == 1 ? "Yes" : "No"; }
        }

        public bool IsInitialInspection
        {
            // Compares the category code with ordinal, case-sensitive string equality; a null
            // Entity makes this and the two properties below false.
            get { return Entity != null && Entity.InspectionCategory == "INI"; }
        }

        public bool IsDetailedInspection
        {
            get { return Entity != null && Entity.InspectionCategory == "DET"; }
        }

        public bool IsExpandedInspection
        {
            get { return Entity != null && Entity.InspectionCategory == "EXP"; }
        }

        public bool IsInspectionVisible
        {
            get { return _isInspectionVisible; }
            set { Set(() => IsInspectionVisible, ref _isInspectionVisible, value); }
        }

        public bool IsPSCVisible
        {
            get { return _isPSCVisible; }
            set { Set(() => IsPSCVisible, ref _isPSCVisible, value); }
        }

        public bool IsOMVVisible
        {
            get { return _isOMVVisible; }
            set { Set(() => IsOMVVisible, ref _isOMVVisible, value); }
        }

        public bool IsOVMType
        {
            get { return _isOVMType; }
            set { Set(() => IsOVMType, ref _isOVMType, value); }
        }

        public string RatingLabel
        {
            get { return _ratingLabel; }
            set { Set(() => RatingLabel, ref _ratingLabel, value); }
        }

        public bool IsClosed
        {
            get { return _isClosed; }
            set { Set(() => IsClosed, ref _isClosed, value); }
        }

        public string ActualRisk
        {
            get { return _actualRisk; }
            set { Set(() => ActualRisk, ref _actualRisk, value); }
        }

        public string ActionRequired
        {
            get { return _actionRequired; }
            set { Set(() => ActionRequired, ref _actionRequired, value); }
        }

        public bool IsVesselDetained
        {
            get { return _isVesselDetained; }
            set { Set(() => IsVesselDetained, ref _isVesselDetained, value); }
        }

        public bool IsMandatory
        {
            get
            {
                // True only when VrpAbbr is exactly "Yes"; null, blank or "yes" all give false.
                return Entity != null &&
                    !string.IsNullOrWhiteSpace(Entity.VrpAbbr) &&
                    Entity.VrpAbbr == "Yes";
            }
        }

        public InspectionLiteViewModel(Inspection inspection, INavigationContext context) : base(inspection, context)
        {
            SetProperties();
        }

        /// <summary>
        /// Neither this nor the parameterless constructor calls SetProperties, so all flags keep
        /// their field defaults and RatingLabel, ActualRisk and ActionRequired stay null.
        /// </summary>
        public InspectionLiteViewModel(INavigationContext context) : base(context)
        {
        }

        public InspectionLiteViewModel() : base(Framework.Common.Services.Default.NavigationContext.DesignContext())
        {

        }

        private void SetProperties()
        {

            // Rebuilt on each call, with each key from 0 to 9 appearing once.
            _ratings = new List<KeyValuePair<int, string>>();
            _ratings.Add(new KeyValuePair<int, string>(0, "Unexamined"));
            _ratings.Add(new KeyValuePair<int, string>(1, "Unsatisfactory"));
            _ratings.Add(new KeyValuePair<int, string>(2, "Very Poor"));
            _ratings.Add(new KeyValuePair<int, string>(3, "Poor"));
            _ratings.Add(new KeyValuePair<int, string>(4, "Below Average"));
            _ratings.Add(new KeyValuePair<int, string>(5, "Satisfactory"));
            _ratings.Add(new KeyValuePair<int, string>(6, "Fair"));
            _ratings.Add(new KeyValuePair<int, string>(7, "Good"));
            _ratings.Add(new KeyValuePair<int, string>(8, "Very Good"));
            _ratings.Add(new KeyValuePair<int, string>(9, "Excellent"));

            if (Entity != null)
            {
                // Exactly one branch runs, and each branch assigns all three of
                // IsInspectionVisible, IsPSCVisible and IsOMVVisible, so exactly one section is
                // visible. Only one of the internal and external checks is set true; the other
                // keeps its previous value.
                if(Entity.InspectionTypeId == "10")
                {
                    IsExternalInspectionChecked = true;
                    IsPSCVisible = true;
                    IsInspectionVisible = false;
                    IsOMVVisible = false;
                }
                else if (Entity.InspectionTypeId == "17" || Entity.InspectionTypeId == "62")
                {
                    IsExternalInspectionChecked = true;
                    IsOMVVisible = true;
                    // True for "17", false for "62".
                    IsOVMType = Entity.InspectionTypeId == "17" ? true : false;
                    IsInspectionVisible = false;
                    IsPSCVisible = false;
                }
                else
                {
                    IsInternalInspectionChecked = true;
                    IsInspectionVisible = true;
                    IsPSCVisible = false;
                    IsOMVVisible = false;
                }

                // The two flags are complements: a null ToPortId selects port, and any value
                // selects at sea.
                IsPortChecked = Entity.ToPortId == null;
                IsAtSeaChecked = Entity.ToPortId != null;

                if (Entity.Rating.HasValue)
                {
                    // Finds the entry whose key equals the converted rating, so 7 gives "Good". A
                    // value outside 0 to 9 matches nothing, FirstOrDefault returns a default pair
                    // and RatingLabel becomes null.
                    RatingLabel = _ratings.Where(x => x.Key == System.Convert.ToInt32(Entity.Rating.Value)).FirstOrDefault().Value;
                }

                if (Entity.VesselRating != null)
                {
                    // Joins the two values, so "A" and "X" give "A - X", and a null RiskRating
                    // leaves "A - ". When VesselRating is null, ActualRisk is not assigned at all.
                    ActualRisk = Entity.VesselRating + " - " + Entity.RiskRating;
                }
                ActionRequired = Entity.RiskRatingAction;
                IsClosed = Entity.DateClosed.HasValue;
                // Only the value 1 counts as detained; 0, 2 or any other value gives false.
                IsVesselDetained = Entity.VesselDetained == 1 ? true : false;
            }


        }
    }
}
