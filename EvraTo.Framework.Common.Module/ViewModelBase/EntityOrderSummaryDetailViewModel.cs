/*
 * Wraps an EntityOrderSummaryDetail for binding: its order notes and two yes/no flags. Each
 * property reads through to the entity, returning null or false when there is none. Each writes
 * back only when the value differs, and then raises a change notice followed by
 * AddConditionalIsDirty. The single constructor needs an existing entity and forwards the
 * dirty-marking and delete-confirmation flags to the base.
 */
using System;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity order summary detail, as its views show and edit it.
    /// </summary>
    public class EntityOrderSummaryDetailViewModel : BaseEntityWrapper<EntityOrderSummaryDetail>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the base's third argument. Both optional flags default to true.
        /// </summary>
        public EntityOrderSummaryDetailViewModel(EntityOrderSummaryDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntityOrderSummaryDetail.OrderNotes"/>
        /// </summary>
        public string OrderNotes
        {
            // Null when no entity is wrapped.
            get { return Entity?.OrderNotes; }
            set
            {
                // Setting the same text again raises nothing and does not mark the summary dirty.
                if (Entity != null && !Equals(Entity.OrderNotes, value))
                {
                    Entity.OrderNotes = value;
                    RaisePropertyChanged(() => OrderNotes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderSummaryDetail.HasMaterialDeclarationReceived"/>
        /// </summary>
        public bool HasMaterialDeclarationReceived
        {
            // Returns false when no entity is wrapped, the same as a stored false.
            get { return Entity != null ? Entity.HasMaterialDeclarationReceived : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.HasMaterialDeclarationReceived, value))
                {
                    Entity.HasMaterialDeclarationReceived = value;
                    RaisePropertyChanged(() => HasMaterialDeclarationReceived);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderSummaryDetail.IsHazardousOrder"/>
        /// </summary>
        public bool IsHazardousOrder
        {
            get { return Entity != null ? Entity.IsHazardousOrder : default(bool); }
            set
            {
                // Works on its own and does not touch HasMaterialDeclarationReceived or the notes.
                if (Entity != null && !Equals(Entity.IsHazardousOrder, value))
                {
                    Entity.IsHazardousOrder = value;
                    RaisePropertyChanged(() => IsHazardousOrder);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
