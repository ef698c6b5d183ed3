/*
 * Wraps a linked orders by project response so its TotalRecords count can be bound. A changed
 * value is written to the entity, then PropertyChanged is raised, then AddConditionalIsDirty is
 * called.
 */
using EvraTo.Framework.Common.Model.Marine.Maintainer.Project;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.ProjectMaintainer
{
    /// <summary>
    /// A linked orders by project response, as its views show and edit it.
    /// </summary>
    public class LinkedOrdersByProjectResponseViewModel : BaseEntityWrapper<LinkedOrdersByProjectResponse>
    {
        #region Constructors

        /// <summary>
        /// Callers cannot change the base's third flag, which stays false; isStartMarkingDirty and
        /// showDeleteConfirmation are true unless passed.
        /// </summary>
        public LinkedOrdersByProjectResponseViewModel(LinkedOrdersByProjectResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public LinkedOrdersByProjectResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="LinkedOrdersByProjectResponse.TotalRecords"/>
        /// </summary>
        public int TotalRecords
        {
            // A missing entity reads as 0, indistinguishable from zero linked orders.
            get { return Entity != null ? Entity.TotalRecords : default(int); }
            set
            {
                // Integers are compared by value after boxing, so 0 over 0 is skipped; while
                // Entity is null, nothing is stored.
                if (Entity != null && !Equals(Entity.TotalRecords, value))
                {
                    Entity.TotalRecords = value;
                    RaisePropertyChanged(() => TotalRecords);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
