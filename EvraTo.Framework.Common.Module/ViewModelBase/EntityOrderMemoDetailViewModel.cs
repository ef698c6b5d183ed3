/*
 * Wraps an EntityOrderMemoDetail for binding. IsReplied and MemoId read through to the entity,
 * returning defaults when there is none. They write back only on a real change, and then raise a
 * change notice and call AddConditionalIsDirty.
 */
using System;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity order memo detail, as its views show and edit it.
    /// </summary>
    public class EntityOrderMemoDetailViewModel : BaseEntityWrapper<EntityOrderMemoDetail>
    {
        #region Constructors

        /// <summary>
        /// The only constructor requires an entity. It passes false as the base's third argument,
        /// and the dirty-marking and delete-confirmation flags default to true.
        /// </summary>
        public EntityOrderMemoDetailViewModel(EntityOrderMemoDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntityOrderMemoDetail.IsReplied"/>
        /// </summary>
        public bool IsReplied
        {
            get { return Entity != null ? Entity.IsReplied : default(bool); }
            set
            {
                // An unchanged value, or a missing entity, skips the notice and the dirty marking.
                if (Entity != null && !Equals(Entity.IsReplied, value))
                {
                    Entity.IsReplied = value;
                    RaisePropertyChanged(() => IsReplied);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderMemoDetail.MemoId"/>
        /// </summary>
        public string MemoId
        {
            get { return Entity != null ? Entity.MemoId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MemoId, value))
                {
                    Entity.MemoId = value;
                    RaisePropertyChanged(() => MemoId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
