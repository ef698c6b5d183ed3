using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// The details panel beside an office MOC risk assessment: it shows the hazard selected in the
    /// list of the same page (sent as a SelectionMessage of <see cref="OfficeMOCHazardDetailViewModel"/>).
    /// </summary>
    public class OfficeHazardDetailViewModel : BaseDetailsViewModel<OfficeMOCHazardDetailViewModel>
    {
        #region Fields

        private OfficeMOCHazardDetailViewModel _selectedHazard;
        private int _operationalCount;
        private int _safetyCardsCount;

        #endregion

        #region Constructors

        /// <param name="isView">Whether the panel starts shown.</param>
        public OfficeHazardDetailViewModel(INavigationContext context, bool isView)
            : base(context)
        {
            IsVisible = isView;
        }

        public OfficeHazardDetailViewModel(INavigationContext context)
            : this(context, true)
        {
        }

        /// <summary>
        /// A panel not tied to a page: without a navigation context it follows the hazard selected
        /// on any page.
        /// </summary>
        public OfficeHazardDetailViewModel()
            : this(null, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// A copy of the selected hazard, so edits in the panel do not change the list row.
        /// </summary>
        public OfficeMOCHazardDetailViewModel SelectedHazard
        {
            get { return _selectedHazard; }
            set { Set(() => SelectedHazard, ref _selectedHazard, value); }
        }

        public int OperationalCount
        {
            get { return _operationalCount; }
            set { Set(() => OperationalCount, ref _operationalCount, value); }
        }

        public int SafetyCardsCount
        {
            get { return _safetyCardsCount; }
            set { Set(() => SafetyCardsCount, ref _safetyCardsCount, value); }
        }

        #endregion

        #region Methods

        protected override Task Refresh(OfficeMOCHazardDetailViewModel entity, CancellationToken token)
        {
            if (entity == null || entity.Entity == null)
            {
                Reset();
                return Task.FromResult(true);
            }

            SelectedHazard = new OfficeMOCHazardDetailViewModel(entity.Entity, NavigationContext, false);
            return Task.FromResult(true);
        }

        /// <summary>
        /// Drops the shown hazard without cleaning it up: the copy shares its entity with the list
        /// row.
        /// </summary>
        protected override void Reset()
        {
            SelectedHazard = null;
        }

        public override void Cleanup()
        {
            if (_selectedHazard != null)
            {
                _selectedHazard.Cleanup();
                SelectedHazard = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
