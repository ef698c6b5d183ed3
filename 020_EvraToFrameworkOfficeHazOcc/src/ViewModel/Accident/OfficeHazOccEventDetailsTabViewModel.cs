/*
 * Builds the sub-tabs of the "EVENT DETAILS" tab for one office hazardous-occurrence preview.
 * Refresh stores the incident and calls InitialiseTabs, which creates a new
 * TabCollectionViewModel. It adds a general, a statement and a witness sub-tab, each only when its
 * module security key grants permission, and the statement sub-tab only for accidents. It then
 * selects the first visible sub-tab and passes the same incident to the collection's Refresh.
 * Cleanup releases the sub-tabs, then the incident, then the base.
 */
using System.Linq;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Accident
{

    public class OfficeHazOccEventDetailsTabViewModel : TabItemViewModel<OfficeHazOccPreviewResponseViewModel>
    {
        #region Variables

        /// <summary>
        /// Last incident given to Refresh; InitialiseTabs reads it to choose the sub-tabs and
        /// passes it on, and Cleanup clears it.
        /// </summary>
        private OfficeHazOccPreviewResponseViewModel _incident;
        /// <summary>
        /// Set only by the runtime constructor and passed unchanged to every sub-tab that
        /// InitialiseTabs creates.
        /// </summary>
        private bool _isVesselInManagement;
        #endregion

        #region Constructor
        public OfficeHazOccEventDetailsTabViewModel(INavigationContext navigationContext, bool isVesselInManagement)
            : base(navigationContext, "EVENT DETAILS")
        {
            _isVesselInManagement = isVesselInManagement;
        }

        public OfficeHazOccEventDetailsTabViewModel()
            : base(NavigationContext.DesignContext(), "EVENT DETAILS")
        {
            // Outside design mode this constructor leaves Items null.
            if (IsInDesignMode)
            {
                // Design data: a fixed general and witness pair, with no permission checks.
                Items = new TabCollectionViewModel(NavigationContext.DesignContext(), new TabItemViewModel[]
                {
                    new OfficeHazOccAccidentGeneralSubTabViewModel(),
                    new OfficeHazOccWitnessDetailSubTabViewModel()
                });
            }
        }
        #endregion

        #region Properties
        private TabCollectionViewModel _items;
        /// <summary>
        /// The sub tab items
        /// </summary>
        public TabCollectionViewModel Items
        {
            get
            {
                return _items;
            }
            set
            {
                Set(() => Items, ref _items, value);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// This will refresh the dialog and all subviews of data
        /// </summary>
        /// <param name="parameter">The parameter</param>
        public override void Refresh(OfficeHazOccPreviewResponseViewModel parameter)
        {
            _incident = parameter;
            // The incident must be stored first because InitialiseTabs reads _incident.
            InitialiseTabs();
        }

        /// <summary>
        /// Initialises the tabs.
        /// </summary>
        private void InitialiseTabs()
        {
            // Each refresh replaces the whole collection instead of updating the existing
            // sub-tabs.
            Items = new TabCollectionViewModel(this.NavigationContext, false);

            if (_incident != null)
            {
                // Accidents get the statement sub-tab between general and witness. With all three
                // permissions an accident shows General, Statement, Witness, while a non-accident
                // shows General, Witness.
                if (_incident.IncidentCommon.IsAccident)
                {
                    if (VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "820A9297-9A00-44AB-90C0-C1C29731DC49").Permission)
                        Items.Add(new OfficeHazOccAccidentGeneralSubTabViewModel(NavigationContext, _isVesselInManagement));

                    if (VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "FB62562A-826F-47B4-A179-3A71FAD61E3E").Permission)
                        Items.Add(new OfficeHazOccStatementDetailSubTabViewModel(NavigationContext, _isVesselInManagement));

                    if (VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "D80A6BDC-B061-471D-B207-D4B861FDE726").Permission)
                        Items.Add(new OfficeHazOccWitnessDetailSubTabViewModel(NavigationContext, _isVesselInManagement));
                }
                else
                {
                    if (VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "820A9297-9A00-44AB-90C0-C1C29731DC49").Permission)
                        Items.Add(new OfficeHazOccAccidentGeneralSubTabViewModel(NavigationContext, _isVesselInManagement));

                    if (VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "D80A6BDC-B061-471D-B207-D4B861FDE726").Permission)
                        Items.Add(new OfficeHazOccWitnessDetailSubTabViewModel(NavigationContext, _isVesselInManagement));
                }
            }
            else
            {
                // With no incident the sub-tabs match the non-accident case, still gated by the
                // same keys.
                if (VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "820A9297-9A00-44AB-90C0-C1C29731DC49").Permission)
                    Items.Add(new OfficeHazOccAccidentGeneralSubTabViewModel(NavigationContext, _isVesselInManagement));

                if (VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "D80A6BDC-B061-471D-B207-D4B861FDE726").Permission)
                    Items.Add(new OfficeHazOccWitnessDetailSubTabViewModel(NavigationContext, _isVesselInManagement));
            }

            // When no permission is granted the collection stays empty, so nothing is selected or
            // refreshed.
            if (Items != null && Items.Any())
            {
                // FirstOrDefault leaves the selection null if no sub-tab is visible.
                Items.SelectedItem = Items.FirstOrDefault(x => x.IsVisible);
                Items.Refresh(_incident);
            }
        }
        /// <summary>
        /// Handle the cleanup of the DataContext here
        /// </summary>
        public override void Cleanup()
        {
            // Sub-tabs are cleaned before the incident they were refreshed with, and base.Cleanup
            // runs last.
            if (Items != null)
            {
                Items.Cleanup();
                Items = null;
            }

            if (_incident != null)
            {
                _incident.Cleanup();
                _incident = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
