/*
 * Wraps an auxiliary main entity for views, exposing only its CodeType. The setter writes through
 * to the entity, raises the change and marks it dirty, but only when an entity is present and the
 * new value differs from the stored one.
 */
using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity general auxiliary main, as its views show and edit it.
    /// </summary>
    public class EntityGeneralAuxiliaryMainViewModel : BaseEntityWrapper<EntityGeneralAuxiliaryMain>
    {
        #region Constructors

        public EntityGeneralAuxiliaryMainViewModel(EntityGeneralAuxiliaryMain entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntityGeneralAuxiliaryMain.CodeType"/>
        /// </summary>
        public string CodeType
        {
            get { return Entity?.CodeType; }
            set
            {
                // Equals handles null on either side, so setting null over null or repeating the
                // current code does nothing at all.
                if (Entity != null && !Equals(Entity.CodeType, value))
                {
                    Entity.CodeType = value;
                    RaisePropertyChanged(() => CodeType);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
