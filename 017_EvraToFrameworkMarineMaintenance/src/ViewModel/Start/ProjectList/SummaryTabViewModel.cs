/*
 * Provides the project summary tab, a tab item typed on ProjectListResponseViewModel and titled
 * "SUMMARY". When Refresh receives a non-null view model, it copies ProjectId from the base
 * Parameter property into _projectId, storing null if Parameter is unset.
 */
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ProjectList
{
    /// <summary>
    /// Defines the project summary tab view model
    /// </summary>
    public class SummaryTabViewModel : TabItemViewModel<ProjectListResponseViewModel>
    {
        #region Private Fields
        private string _projectId;
        #endregion
        

        #region Constructor
        public SummaryTabViewModel(INavigationContext navigationContext)
            :base(navigationContext, "SUMMARY", true, true)
        {
        }
        #endregion

        #region Overrides
        public override void Refresh(ProjectListResponseViewModel parameter)
        {
            if (parameter != null && parameter != null)
            {
                _projectId = Parameter != null ? Parameter.ProjectId : null;
            }
        }
		
        #endregion
    }
}
