/*
 * Exposes a CatalogueDurationDetail entity to bindings through six pass-through properties and
 * keeps no values of its own. Each getter reads the wrapped Entity and returns null when there is
 * none. Each setter writes only when an entity exists and the value differs. It then raises that
 * property's change notification and calls AddConditionalIsDirty from BaseEntityWrapper, in that
 * order, so listeners already see the new value.
 */
using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A catalogue duration detail, as its views show and edit it.
    /// </summary>
    public class CatalogueDurationDetailViewModel : BaseEntityWrapper<CatalogueDurationDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an entity that already exists. The third base argument is false here, whereas the
        /// sibling view models' new-record constructors pass true together with a fresh entity. The
        /// dirty-marking and delete-confirmation flags go to the base unchanged.
        /// </summary>
        public CatalogueDurationDetailViewModel(CatalogueDurationDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CatalogueDurationDetail.CduId"/>
        /// </summary>
        public string CduId
        {
            get { return Entity?.CduId; }
            set
            {
                // Equals compares strings ordinally and case-sensitively, so changing "abc" to
                // "ABC" counts as a change. Null and an empty string also differ: replacing null
                // with "" raises the notification and calls AddConditionalIsDirty. With no entity
                // the value is dropped silently.
                if (Entity != null && !Equals(Entity.CduId, value))
                {
                    Entity.CduId = value;
                    RaisePropertyChanged(() => CduId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueDurationDetail.StartDate"/>
        /// </summary>
        public DateTime? StartDate
        {
            get { return Entity?.StartDate; }
            set
            {
                // Boxed DateTime values compare by ticks only. A value with the same ticks but a
                // different DateTimeKind counts as unchanged, so the stored Kind stays. Null over
                // null is also unchanged.
                if (Entity != null && !Equals(Entity.StartDate, value))
                {
                    Entity.StartDate = value;
                    RaisePropertyChanged(() => StartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueDurationDetail.ExpiryDate"/>
        /// </summary>
        public DateTime? ExpiryDate
        {
            get { return Entity?.ExpiryDate; }
            set
            {
                if (Entity != null && !Equals(Entity.ExpiryDate, value))
                {
                    Entity.ExpiryDate = value;
                    RaisePropertyChanged(() => ExpiryDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueDurationDetail.CurId"/>
        /// </summary>
        public string CurId
        {
            get { return Entity?.CurId; }
            set
            {
                if (Entity != null && !Equals(Entity.CurId, value))
                {
                    Entity.CurId = value;
                    RaisePropertyChanged(() => CurId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueDurationDetail.Status"/>
        /// </summary>
        public string Status
        {
            // Gives the same result as the null-conditional getters: null when there is no entity.
            get { return Entity != null ? Entity.Status : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Status, value))
                {
                    Entity.Status = value;
                    RaisePropertyChanged(() => Status);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueDurationDetail.CatalogueStatus"/>
        /// </summary>
        public string CatalogueStatus
        {
            get { return Entity != null ? Entity.CatalogueStatus : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CatalogueStatus, value))
                {
                    Entity.CatalogueStatus = value;
                    RaisePropertyChanged(() => CatalogueStatus);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
