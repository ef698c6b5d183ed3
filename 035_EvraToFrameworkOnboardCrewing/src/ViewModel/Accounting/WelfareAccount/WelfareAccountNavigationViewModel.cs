using System;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Accounting;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.WelfareAccount
{
    /// <summary>
    /// The welfare account of a vessel (opened from the landing page with its vessel id): its
    /// details and audit log tabs for the selected month, as the cash account screen shows its own.
    /// </summary>
    public class WelfareAccountNavigationViewModel : BaseNavigationViewModel
    {
        #region Private properties

        private string _vesselId;
        private DateTime _selectedTransactionMonth = DateTime.Now;
        private TabCollectionViewModel _items;

        #endregion

        #region Properties

        /// <summary>
        /// The month whose transactions the tabs show; a change reloads them.
        /// </summary>
        public DateTime SelectedTransactionMonth
        {
            get { return _selectedTransactionMonth; }
            set
            {
                if (Set(() => SelectedTransactionMonth, ref _selectedTransactionMonth, value))
                {
                    InitialiseTabs();
                }
            }
        }

        /// <summary>
        /// The details and audit log tabs.
        /// </summary>
        public TabCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        #endregion

        #region Constructor

        public WelfareAccountNavigationViewModel()
            : base("Welfare Account", "Welfare Account", new ResourceIcon("WelfareAccountGeometry"))
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Takes the vessel from the <see cref="CrewOnboardParameters"/>; in the vessel view the
        /// module's current vessel is used.
        /// </summary>
        public override Task RefreshAsync(object parameter)
        {
            CrewOnboardParameters parameters = parameter as CrewOnboardParameters;
            if (parameters != null)
            {
                _vesselId = parameters.VesselId;
            }

            if (IsVesselView && VMService.ModuleService.VesselDetails != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.VesselDetails.VesselId))
            {
                _vesselId = VMService.ModuleService.VesselDetails.VesselId;
            }

            InitialiseTabs();
            return Task.FromResult(0);
        }

        /// <summary>
        /// Builds the tabs once, then hands them the vessel and month.
        /// </summary>
        private void InitialiseTabs()
        {
            if (string.IsNullOrWhiteSpace(_vesselId))
            {
                return;
            }

            if (Items == null)
            {
                Items = new TabCollectionViewModel(NavigationContext,
                new TabItemViewModel[]
                {
                    new WelfareAccountDetailsTabViewModel(NavigationContext),
                    new AuditLogDetailsTabViewModel(NavigationContext)
                });
                Items.Refresh();
            }

            Items.Refresh(new CrewOnboardParameters
            {
                SelectedDate = SelectedTransactionMonth,
                VesselId = _vesselId
            });
        }

        public override void Cleanup()
        {
            if (Items != null)
            {
                Items.Cleanup();
                Items = null;
            }
            base.Cleanup();
        }

        #endregion
    }
}
