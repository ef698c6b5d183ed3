/*
 * Exposes an IhmProvider's identifier and name as bindable properties that read from and write
 * through to the wrapped entity. Each setter skips unchanged values and missing entities, then
 * writes, notifies and calls AddConditionalIsDirty in that order.
 */
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// An ihm provider, as its views show and edit it.
    /// </summary>
    public class IhmProviderViewModel : BaseEntityWrapper<IhmProvider>
    {
        #region Constructors

        public IhmProviderViewModel(IhmProvider entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="IhmProvider.IhpId"/>
        /// </summary>
        public string IhpId
        {
            get { return Entity?.IhpId; }
            set
            {
                // Writing the same IhpId again, or writing with no entity, leaves the record
                // untouched and unmarked.
                if (Entity != null && !Equals(Entity.IhpId, value))
                {
                    Entity.IhpId = value;
                    RaisePropertyChanged(() => IhpId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="IhmProvider.IhpName"/>
        /// </summary>
        public string IhpName
        {
            // Returns null when no entity is attached, which a view cannot tell apart from an
            // entity whose name is null.
            get { return Entity?.IhpName; }
            set
            {
                if (Entity != null && !Equals(Entity.IhpName, value))
                {
                    Entity.IhpName = value;
                    RaisePropertyChanged(() => IhpName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
