/*
 * Wraps one project code analysis report row for listing; it declares no properties of its own, so
 * views read the row through the base wrapper's Entity.
 */
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// A purchase order of a project code, as the project code analysis lists it.
    /// </summary>
    public class ProjectCodeAnalysisReportResponseViewModel : BaseEntityWrapper<ProjectCodeAnalysisReportResponse>
    {
        #region Constructors

        public ProjectCodeAnalysisReportResponseViewModel()
        {
        }

        /// <summary>
        /// Passes the caller's dirty-marking and delete-confirmation flags through, with the base's
        /// third flag fixed to false.
        /// </summary>
        public ProjectCodeAnalysisReportResponseViewModel(ProjectCodeAnalysisReportResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion
    }
}
