/*
 * Resets the appraisal form by clearing dirty flags on the navigation context, on each comment
 * group and its comments, and on the view model, then emptying the sections, comments and columns
 * collections.
 */
using System.Linq;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase.CrewMaintenance;
using EvraTo.Framework.Common.Module.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance.OnboardCrewAppraisal
{
    public partial class AddEditAppraisalViewModel : BaseNavigationViewModel
    {
        private void ClearAppraisalForm()
        {
            if (this.NavigationContext != null)
                this.NavigationContext.ClearIsDirty();

            if (SectionsQuestionsList != null)
                SectionsQuestionsList.Clear();

            if(CommentsCollection != null && CommentsCollection.Any())
            {
                // ToList gives a snapshot list so List.ForEach can walk the groups.
                CommentsCollection.ToList().ForEach(x =>
                {
                    x.ClearIsDirty();
                    if(x.CrewAppraisalComments != null && x.CrewAppraisalComments.Any())
                    {
                        // Flags are cleared before Clear because the comments can no longer be
                        // reached through this collection afterwards.
                        x.CrewAppraisalComments.ToList().ForEach(y => y.ClearIsDirty());

                        x.CrewAppraisalComments.Clear();
                    }
                });
            }
            if (CommentsCollection != null)
                CommentsCollection.Clear();

            if (ColumnsList != null)
                ColumnsList.Clear();

            // Runs last, after all the collections above are emptied.
            this.ClearIsDirty();
        }
    }
}
