/*
 * Exposes a DesignerDetailResponse to views through properties that read and write the wrapped
 * entity, and leaves edit tracking to the base wrapper. Each setter writes only when an entity is
 * present and the new value differs. It then raises the property change and calls
 * AddConditionalIsDirty, in that order. The three constructors choose how the entity arrives: none
 * at all, one passed in, or a fresh empty one created by the constructor.
 */
using System;
using EvraTo.Contracts.Custom.DesignerMaintainer;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A designer detail response, as its views show and edit it.
    /// </summary>
    public class DesignerDetailResponseViewModel : BaseEntityWrapper<DesignerDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// No entity is passed to the base, so every getter below returns null or false and every
        /// setter is ignored until an entity is supplied.
        /// </summary>
        public DesignerDetailResponseViewModel()
        {
        }

        /// <summary>
        /// Wraps an existing entity and passes false as the third base argument; the constructor
        /// that creates a new DesignerDetailResponse passes true there.
        /// </summary>
        public DesignerDetailResponseViewModel(DesignerDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public DesignerDetailResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new DesignerDetailResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DesignerDetailResponse.IsActive"/>
        /// </summary>
        public bool IsActive
        {
            get { return Entity != null ? Entity.IsActive : default(bool); }
            set
            {
                // object.Equals compares the boxed bool values, so setting IsActive to its current
                // value raises nothing and leaves the dirty state alone; with no entity the
                // assignment is dropped silently.
                if (Entity != null && !Equals(Entity.IsActive, value))
                {
                    Entity.IsActive = value;
                    RaisePropertyChanged(() => IsActive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DesignerDetailResponse.EdtId"/>
        /// </summary>
        public string EdtId
        {
            get { return Entity?.EdtId; }
            set
            {
                if (Entity != null && !Equals(Entity.EdtId, value))
                {
                    Entity.EdtId = value;
                    RaisePropertyChanged(() => EdtId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DesignerDetailResponse.DesignerName"/>
        /// </summary>
        public string DesignerName
        {
            get { return Entity?.DesignerName; }
            set
            {
                if (Entity != null && !Equals(Entity.DesignerName, value))
                {
                    Entity.DesignerName = value;
                    RaisePropertyChanged(() => DesignerName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DesignerDetailResponse.MakerId"/>
        /// </summary>
        public string MakerId
        {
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
