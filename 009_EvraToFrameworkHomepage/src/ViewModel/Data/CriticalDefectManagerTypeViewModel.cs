using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Homepage.ViewModel.Data
{
    /// <summary>
    /// To hold the critical count of vessel in work basket
    /// </summary>
    public class CriticalDefectManagerTypeViewModel : DefectManagerTypeViewModel
    {
        /// <summary>
        /// Overrides the intialization to include critical flag
        /// </summary>
        public CriticalDefectManagerTypeViewModel(INavigationContext context, int dueCount, int overDueCount, int dueInSevenDaysCount, int dueInThirtyDaysCount, int dueInSixtyDaysCount, int dueInNinetyDaysCount) :
            base(context, "Critical Defects", "#FFFF2905")
        {
            // IsCritical is set before OnInitialised, because each count tile keeps a reference to
            // this same request object.
            if (_defectRequest != null)
            {
                _defectRequest.IsCritical = true;
            }
            OnInitialised(dueCount, overDueCount, dueInSevenDaysCount, dueInThirtyDaysCount, dueInSixtyDaysCount, dueInNinetyDaysCount, _defectRequest, "Critical Defects");
        }


    }
}
