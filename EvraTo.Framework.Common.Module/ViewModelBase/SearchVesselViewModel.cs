using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel found by the vessel search, as the vessel listings and the copy-to-vessel pick lists
    /// show it; in a pick list it can be ticked, unless it is disabled.
    /// </summary>
    public class SearchVesselViewModel : BaseEntityWrapper<SearchVessel>
    {
        #region Constructors

        public SearchVesselViewModel(SearchVessel entity, INavigationContext context)
            : base(entity ?? new SearchVessel(), context, false)
        {
        }

        public SearchVesselViewModel()
            : base(new SearchVessel(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SearchVessel.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity?.VesselId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SearchVessel.VesselLocationCode"/>
        /// </summary>
        public string VesselLocationCode
        {
            get { return Entity != null ? Entity.VesselLocationCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselLocationCode, value))
                {
                    Entity.VesselLocationCode = value;
                    RaisePropertyChanged(() => VesselLocationCode);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Selection

        private bool _isEnabled = true;

        /// <summary>
        /// False for a vessel that cannot be picked (it already holds what is being copied); such a
        /// vessel is also unticked.
        /// </summary>
        public bool IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                if (Set(() => IsEnabled, ref _isEnabled, value) && !value)
                {
                    IsSelected = false;
                }
            }
        }

        #endregion
    }
}
