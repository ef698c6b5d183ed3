/*
 * Wraps a port available service entity for binding and exposes its PstId with change notification
 * and dirty tracking; both constructors hand the base a non-null entity.
 */
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="PortAvailableService"/> for the pages that list and show it.
    /// </summary>
    public class PortAvailableServiceViewModel : BaseEntityWrapper<PortAvailableService>
    {
        #region Constructors

        /// <summary>
        /// A null entity is replaced by an empty one, so PstId always has an entity to read and
        /// write.
        /// </summary>
        public PortAvailableServiceViewModel(PortAvailableService entity, INavigationContext context)
            : base(entity ?? new PortAvailableService(), context, false)
        {
        }

        /// <summary>
        /// Passes no navigation context to the base.
        /// </summary>
        public PortAvailableServiceViewModel()
            : base(new PortAvailableService(), null, false)
        {
        }

        #endregion

        /// <summary>
        /// <see cref="PortAvailableService.PstId"/>
        /// </summary>
        public string PstId
        {
            get { return Entity != null ? Entity.PstId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PstId, value))
                {
                    Entity.PstId = value;
                    RaisePropertyChanged(() => PstId);
                    AddConditionalIsDirty();
                }
            }
        }
    }
}
