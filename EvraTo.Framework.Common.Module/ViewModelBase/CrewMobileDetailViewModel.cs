/*
 * Wraps a crew mobile detail entity for views: the account mobile id is read from the entity, and
 * an edit is written back, announced and counted toward the record's dirty state.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew mobile detail, as its views show and edit it.
    /// </summary>
    public class CrewMobileDetailViewModel : BaseEntityWrapper<CrewMobileDetail>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the base's third argument and hands both flags to the base unchanged.
        /// </summary>
        public CrewMobileDetailViewModel(CrewMobileDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewMobileDetail.AccountMobileId"/>
        /// </summary>
        public string AccountMobileId
        {
            get { return Entity?.AccountMobileId; }
            set
            {
                // A missing entity or an unchanged value does nothing, so no notice is raised and
                // the record is not dirtied.
                if (Entity != null && !Equals(Entity.AccountMobileId, value))
                {
                    Entity.AccountMobileId = value;
                    RaisePropertyChanged(() => AccountMobileId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
