/*
 * Holds the header values shown for a Gantt view: display type, vessel name, type and IMO, rank,
 * berth type fields and a safe-manning flag. Every setter passes the property and its backing
 * field to the inherited Set helper instead of assigning the field directly.
 */
namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class GanttViewHeaderDetaiils : EvraTo.Framework.Common.ViewModel.BaseViewModel
    {
        #region Defining Properties

        /// <summary>
        /// Display type chosen for the header; it starts at the enum's default value until set.
        /// </summary>
        private GanttViewDisplayType _headerType;
        public GanttViewDisplayType HeaderType
        {
            get { return _headerType; }
            set
            {
                Set(() => HeaderType, ref _headerType, value);
            }
        }

        private string _vesselName;
        public string VesselName
        {
            get { return _vesselName; }
            set
            {
                Set(() => VesselName, ref _vesselName, value);
            }
        }

        private string _vesselType;
        public string VesselType
        {
            get { return _vesselType; }
            set
            {
                Set(() => VesselType, ref _vesselType, value);
            }
        }

        private string _imo;
        public string IMO
        {
            get { return _imo; }
            set
            {
                Set(() => IMO, ref _imo, value);
            }
        }

        private string _rank;
        public string Rank
        {
            get { return _rank; }
            set
            {
                Set(() => Rank, ref _rank, value);
            }
        }

        /// <summary>
        /// Raw berth type value; description and short code are separate properties, and setting
        /// one never changes the other two, so callers must fill all three together.
        /// </summary>
        private string _berthType;
        public string BerthType
        {
            get { return _berthType; }
            set
            {
                Set(() => BerthType, ref _berthType, value);
            }
        }

        private string _berthTypeDescription;
        public string BerthTypeDescription
        {
            get { return _berthTypeDescription; }
            set
            {
                Set(() => BerthTypeDescription, ref _berthTypeDescription, value);
            }
        }

        private string _berthTypeShortCode;
        public string BerthTypeShortCode
        {
            get { return _berthTypeShortCode; }
            set
            {
                Set(() => BerthTypeShortCode, ref _berthTypeShortCode, value);
            }
        }
        /// <summary>
        /// Defaults to false until a caller sets it.
        /// </summary>
        private bool _isSafeManning;
        public bool IsSafeManning
        {
            get { return _isSafeManning; }
            set
            {
                Set(() => IsSafeManning, ref _isSafeManning, value);
            }
        }
        #endregion
    }
}
