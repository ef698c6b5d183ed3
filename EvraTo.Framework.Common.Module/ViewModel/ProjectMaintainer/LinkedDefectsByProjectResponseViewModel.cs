/*
 * Wraps a linked defects by project response so a view can bind its TotalRecords count. The setter
 * writes the entity, raises PropertyChanged and calls AddConditionalIsDirty only when the number
 * differs.
 */
using EvraTo.Framework.Common.Model.Marine.Maintainer.Project;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.ProjectMaintainer
{
    /// <summary>
    /// A linked defects by project response, as its views show and edit it.
    /// </summary>
    public class LinkedDefectsByProjectResponseViewModel : BaseEntityWrapper<LinkedDefectsByProjectResponse>
    {
        #region Constructors

        /// <summary>
        /// The base's third flag is always false here; the other two default to true.
        /// </summary>
        public LinkedDefectsByProjectResponseViewModel(LinkedDefectsByProjectResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public LinkedDefectsByProjectResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="LinkedDefectsByProjectResponse.TotalRecords"/>
        /// </summary>
        public int TotalRecords
        {
            // Gives 0 when Entity is null, the same as a response reporting no records.
            get { return Entity != null ? Entity.TotalRecords : default(int); }
            set
            {
                // Setting 5 over 5 is skipped, while 5 to 6 notifies; with no entity, the value is
                // dropped.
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
