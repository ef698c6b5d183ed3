/*
 * Hosts an "ACTIONS" tab whose content is a nested tab collection holding a single corrections
 * view model. Every Refresh tears down the previous collection, builds a fresh one, passes the
 * incident preview down to it, and only then runs the base refresh. Cleanup disposes the
 * collection and drops the stored incident.
 */
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Recommendations
{
    public class OfficeHazOccActionsTabViewModel : TabItemViewModel<IncidentPreviewViewModel>
    {
        private IncidentPreviewViewModel _incident { get; set; }


        private TabCollectionViewModel _tabs;
        public TabCollectionViewModel Tabs { get { return _tabs; } set { Set(() => Tabs, ref _tabs, value); } }

        public OfficeHazOccActionsTabViewModel(INavigationContext navigationContext) : base(navigationContext, "ACTIONS", false) { }

        public OfficeHazOccActionsTabViewModel() { }

        private void InitialiseTabs()
        {
            this.Tabs = new TabCollectionViewModel
            (
                 base.NavigationContext,
                 new OfficeHazOccCorrectionsViewModel(base.NavigationContext, true)
            );
        }

        public override void Refresh(IncidentPreviewViewModel parameter)
        {
            this._incident = parameter;

            // Old child view models are cleaned up before new ones are built, so each refresh
            // leaves exactly one live collection.
            this.CleanupTabs();
            this.InitialiseTabs();
            if (this.Tabs != null)
            {
                this.Tabs.Refresh(parameter);
            }

            base.Refresh(parameter);
        }

        private void CleanupTabs()
        {
            if (this.Tabs != null)
            {
                this.Tabs.Cleanup();
                // Clearing the backing field directly raises no property change; the next
                // InitialiseTabs assigns through the setter and notifies.
                this._tabs = null;
            }
        }

        public override void Cleanup()
        {
            this.CleanupTabs();

            this._incident = null;

            base.Cleanup();
        }

    }
}
