/*
 * Navigation view model titled "Add New Rule" that holds no state or behaviour of its own and
 * passes cleanup straight to the base class.
 */
using EvraTo.Framework.Common.ViewModel;


namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public class AddNewRuleViewModel : BaseNavigationViewModel
    {
        #region Constructor
        public AddNewRuleViewModel()
            : base("Add New Rule", "Add New Rule", null)
        {

        }
        #endregion

        #region Methods
        public override void Cleanup()
        {
            base.Cleanup();
        }
        #endregion
    }
}
