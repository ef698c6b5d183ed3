/*
 * Wraps a ComponentDetail entity for views and exposes its ComponentId as a bindable property. A
 * set writes to the entity only when one is attached and the value differs, then raises the change
 * notice and calls AddConditionalIsDirty.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A component detail, as its views show and edit it.
    /// </summary>
    public class ComponentDetailViewModel : BaseEntityWrapper<ComponentDetail>
    {
        #region Constructors

        /// <summary>
        /// Both flags default to true and are passed to the base unchanged; the third base argument
        /// is always false here.
        /// </summary>
        public ComponentDetailViewModel(ComponentDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ComponentDetail.ComponentId"/>
        /// </summary>
        public string ComponentId
        {
            get { return Entity != null ? Entity.ComponentId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ComponentId, value))
                {
                    Entity.ComponentId = value;
                    RaisePropertyChanged(() => ComponentId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
