/*
 * Exposes a model detail record's fields to views through pass-through properties over the wrapped
 * ModelDetailResponse. The three constructors give an empty parameterless wrapper, a wrapper over
 * an existing entity with caller-chosen options, and a new record that starts from an empty entity
 * with true in the new-record slot. Each setter writes only when an entity exists and the value
 * changes, then raises a change notification and calls AddConditionalIsDirty.
 */
using System;
using EvraTo.Contracts.Custom.ModelMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A model detail response, as its views show and edit it.
    /// </summary>
    public class ModelDetailResponseViewModel : BaseEntityWrapper<ModelDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// Wraps an empty entity with no navigation context and false in the new-record slot.
        /// </summary>
        public ModelDetailResponseViewModel()
            : base(new ModelDetailResponse(), null, false)
        {
        }

        /// <summary>
        /// Unlike MocTaskActionViewModel, this passes a null entity to the base as it is; while
        /// Entity is null, the property checks make reads return null or false and make writes do
        /// nothing.
        /// </summary>
        public ModelDetailResponseViewModel(ModelDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public ModelDetailResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new ModelDetailResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ModelDetailResponse.IsActive"/>
        /// </summary>
        public bool IsActive
        {
            get { return Entity != null ? Entity.IsActive : default(bool); }
            set
            {
                // With no entity, IsActive reads false, the same as an inactive record, so the two
                // cases cannot be told apart from this property alone.
                if (Entity != null && !Equals(Entity.IsActive, value))
                {
                    Entity.IsActive = value;
                    RaisePropertyChanged(() => IsActive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ModelDetailResponse.ModelName"/>
        /// </summary>
        public string ModelName
        {
            get { return Entity?.ModelName; }
            set
            {
                if (Entity != null && !Equals(Entity.ModelName, value))
                {
                    Entity.ModelName = value;
                    RaisePropertyChanged(() => ModelName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ModelDetailResponse.PPTId"/>
        /// </summary>
        public string PPTId
        {
            get { return Entity?.PPTId; }
            set
            {
                if (Entity != null && !Equals(Entity.PPTId, value))
                {
                    Entity.PPTId = value;
                    RaisePropertyChanged(() => PPTId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ModelDetailResponse.MakerId"/>
        /// </summary>
        public string MakerId
        {
            // MakerId compares strings by value, so entering the same id again is ignored and
            // marks nothing dirty.
            get { return Entity != null ? Entity.MakerId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MakerId, value))
                {
                    Entity.MakerId = value;
                    RaisePropertyChanged(() => MakerId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
