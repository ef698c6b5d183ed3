/*
 * Wraps a SentinelDashboardOfficeViewDetail for the all-office view. The office id and name read
 * through to the entity. The per-colour vessel counts live in a view-model collection that is not
 * stored on the entity.
 */
using EvraTo.Framework.Common.Model.Dashboards.HSEQManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard
{
    /// <summary>
    /// An office on the sentinel all-office view with its vessel count.
    /// </summary>
    public class SentinelDashboardOfficeViewDetailViewModel : BaseWrapper<SentinelDashboardOfficeViewDetail>
    {
        #region Constructors

        /// <summary>
        /// Gives the wrapper its own empty entity but no navigation context.
        /// </summary>
        public SentinelDashboardOfficeViewDetailViewModel()
            : base(new SentinelDashboardOfficeViewDetail())
        {
        }

        public SentinelDashboardOfficeViewDetailViewModel(SentinelDashboardOfficeViewDetail entity, INavigationContext context)
            : base(entity, context)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SentinelDashboardOfficeViewDetail.OfficeId"/>
        /// </summary>
        public string OfficeId
        {
            get { return Entity == null ? default(string) : Entity.OfficeId; }
            // Unlike OfficeName, this setter does not compare first: it writes and raises
            // PropertyChanged on every set, even when the value is unchanged.
            set { if (Entity != null) { Entity.OfficeId = value; RaisePropertyChanged(() => OfficeId); } }
        }

        /// <summary>
        /// Filled from outside; each item's Priority orders it red, amber, green, then any other
        /// colour.
        /// </summary>
        private SpecialisedObservableCollection<SentinelDashboardOfficeViewColorVesselCountViewModel> _vesselCountPerSentinelColor;

        /// <summary>
        /// How many of the office's vessels have each sentinel colour.
        /// </summary>
        public SpecialisedObservableCollection<SentinelDashboardOfficeViewColorVesselCountViewModel> VesselCountPerSentinelColor
        {
            get { return _vesselCountPerSentinelColor; }
            set { Set(() => VesselCountPerSentinelColor, ref _vesselCountPerSentinelColor, value); }
        }

        /// <summary>
        /// <see cref="SentinelDashboardOfficeViewDetail.OfficeName"/>
        /// </summary>
        public string OfficeName
        {
            get { return Entity != null ? Entity.OfficeName : default(string); }
            set
            {
                // Writes and notifies only on a real change; with no entity, the value is dropped.
                if (Entity != null && !Equals(Entity.OfficeName, value))
                {
                    Entity.OfficeName = value;
                    RaisePropertyChanged(() => OfficeName);
                }
            }
        }

        #endregion
    }
}
