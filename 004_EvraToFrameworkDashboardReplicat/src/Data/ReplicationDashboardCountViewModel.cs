/*
 * Holds the state of one replication dashboard count: an optional count type, an optional decimal
 * value and a boolean flag. Each is exposed as a property whose setter goes through the base
 * class's Set.
 */
namespace EvraTo.Framework.Dashboard.Replication.Data
{
    using EvraTo.DataServices.Shared.Enumerations.Replication;
    using EvraTo.Framework.Common.ViewModel;

    public class ReplicationDashboardCountViewModel : BaseViewModel
    {
        #region Properties

        #region SelectedCountType
        private ReplicationResultListing? _selectedCountType;

        /// <summary>
        /// Sets and gets the SelectedCountType property.
        /// </summary>
        public ReplicationResultListing? SelectedCountType
        {
            get
            {
                return _selectedCountType;
            }

            set
            {
                // The field is passed by ref and the property as an expression, so Set can store
                // the value and name the property being changed. The other two setters follow the
                // same pattern.
                Set(() => SelectedCountType, ref _selectedCountType, value);
            }
        }
        #endregion SelectedCountType

        #region DisplayCount
        /// <summary>
        /// Nullable, so "no count" can be held apart from a count of zero.
        /// </summary>
        private decimal? _displayCount;

        /// <summary>
        /// Sets and gets the DisplayCount property.
        /// </summary>
        public decimal? DisplayCount
        {
            get
            {
                return _displayCount;
            }

            set
            {
                Set(() => DisplayCount, ref _displayCount, value);
            }
        }
        #endregion DisplayCount

        #region ArrowFlag
        /// <summary>
        /// A plain bool that defaults to false, so unlike the other two properties it can't be
        /// unset.
        /// </summary>
        private bool _arrowFlag;

        /// <summary>
        /// Sets and gets the ArrowFlag property.
        /// </summary>
        public bool ArrowFlag
        {
            get
            {
                return _arrowFlag;
            }

            set
            {
                Set(() => ArrowFlag, ref _arrowFlag, value);
            }
        }
        #endregion ArrowFlag
        #endregion
    }
}
