using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Crew
{
    /// <summary>
    /// The reset temporary PIN dialog's content: the crew member and the temporary PIN just reset.
    /// </summary>
    public class ResetTempPinResponseViewModel : BaseViewModel
    {
        public ResetTempPinResponseViewModel(INavigationContext navigationContext, bool isFromMyProfile)
            : base(navigationContext)
        {
            IsFromMyProfile = isFromMyProfile;
        }

        #region Properties

        /// <summary>
        /// Whether the user reset his own PIN from his profile.
        /// </summary>
        public bool IsFromMyProfile { get; }
        public string CrewName { get; set; }
        public string CrewId { get; set; }
        public string CrewRank { get; set; }
        public string DepartmentName { get; set; }
        public string PcnNumber { get; set; }
        public string TempPin { get; set; }
        public string UserPinId { get; set; }

        #endregion
    }
}
