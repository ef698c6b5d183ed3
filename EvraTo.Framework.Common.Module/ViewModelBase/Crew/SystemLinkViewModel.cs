/*
 * Wraps a system link entity from a user task's data for views and declares nothing beyond its
 * constructor.
 */
using EvraTo.Contracts.Custom.UserTask.DataTypes;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Crew
{
    /// <summary>
    /// A system link, as its views show and edit it.
    /// </summary>
    public class SystemLinkViewModel : BaseEntityWrapper<SystemLink>
    {
        #region Constructors

        /// <summary>
        /// Forwards the dirty-marking and delete-confirmation flags unchanged and passes false as
        /// the base's third argument.
        /// </summary>
        public SystemLinkViewModel(SystemLink entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
