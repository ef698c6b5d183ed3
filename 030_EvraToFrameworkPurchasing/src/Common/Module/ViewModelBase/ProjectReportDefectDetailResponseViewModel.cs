/*
 * Wraps one project report defect detail response for the project code analysis views; it adds no
 * properties, so bindings read the response through the base wrapper's Entity.
 */
using EvraTo.Contracts.Custom.DefectManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A defect raised against a project code, as the project code analysis lists it.
    /// </summary>
    public class ProjectReportDefectDetailResponseViewModel : BaseEntityWrapper<ProjectReportDefectDetailResponse>
    {
        #region Constructors

        public ProjectReportDefectDetailResponseViewModel()
        {
        }

        /// <summary>
        /// Hands the caller's dirty-marking and delete-confirmation choices to the base unchanged,
        /// with the base's third flag fixed to false.
        /// </summary>
        public ProjectReportDefectDetailResponseViewModel(ProjectReportDefectDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion
    }
}
