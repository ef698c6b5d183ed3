/*
 * Wraps a ProjectMappedVesselDetail entity for binding: OfficeId reads and writes through to the
 * entity, raising change notification and marking the record dirty, while OfficeName is kept on
 * the wrapper itself.
 */
using EvraTo.Framework.Common.Model.Marine.ProjectList;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewInterface
{
    /// <summary>
    /// A project mapped vessel detail, as its views show and edit it.
    /// </summary>
    public class ProjectMappedVesselDetailViewModel : BaseEntityWrapper<ProjectMappedVesselDetail>
    {
        #region Constructors

        /// <summary>
        /// Hands the entity to the base wrapper; isStartMarkingDirty and showDeleteConfirmation
        /// pass straight through.
        /// </summary>
        public ProjectMappedVesselDetailViewModel(ProjectMappedVesselDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public ProjectMappedVesselDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ProjectMappedVesselDetail.officeId"/>
        /// </summary>
        public string OfficeId
        {
            get { return Entity != null ? Entity.officeId : default(string); }
            set
            {
                // Without an entity the value is dropped, and an unchanged value skips
                // notification and the dirty mark.
                if (Entity != null && !Equals(Entity.officeId, value))
                {
                    Entity.officeId = value;
                    RaisePropertyChanged(() => OfficeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Not stored on the entity, and no AddConditionalIsDirty follows its Set, so it never
        /// marks the record dirty.
        /// </summary>
        private string _officeName;
        /// <summary>
        /// The name of the vessel's office, looked up by <see cref="OfficeId"/>.
        /// </summary>
        public string OfficeName
        {
            get { return _officeName; }
            set { Set(() => OfficeName, ref _officeName, value); }
        }

        #endregion
    }
}
