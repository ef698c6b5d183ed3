using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Data
{
    /// <summary>
    /// One summary filter of a vessel's row: the vessel, the category or reschedule status it
    /// filters by, and whether its arrow (filter applied) is shown.
    /// </summary>
    public class DrillCampaignSummaryDetail : BaseViewModel
    {
        #region Fields

        private string _vesId;
        private object _enumType;
        private bool _arrowFlag;

        #endregion

        #region Properties

        /// <summary>
        /// The vessel the filter belongs to.
        /// </summary>
        public string VesId
        {
            get { return _vesId; }
            set { Set(() => VesId, ref _vesId, value); }
        }

        /// <summary>
        /// A DrillCampaignCategory (filters by category) or a DrillRescheduleStatus (filters by
        /// reschedule status).
        /// </summary>
        public object EnumType
        {
            get { return _enumType; }
            set { Set(() => EnumType, ref _enumType, value); }
        }

        /// <summary>
        /// Whether the filter is applied, shown by its arrow.
        /// </summary>
        public bool ArrowFlag
        {
            get { return _arrowFlag; }
            set { Set(() => ArrowFlag, ref _arrowFlag, value); }
        }

        #endregion
    }
}
