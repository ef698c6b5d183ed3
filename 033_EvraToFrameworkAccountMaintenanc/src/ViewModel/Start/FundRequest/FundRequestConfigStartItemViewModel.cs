/*
 * Serves as the detail pane of the fund request configuration screen: it builds a tab collection
 * of five tab view models that share its navigation context. It reloads whenever a string message
 * arrives on the "FundReuqestConfigToken" token of the default MVVM Light messenger. The
 * registration made in the constructor lasts until Cleanup removes it.
 */
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundReqAuditlogsTab;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundReqBudgetIncTab;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundReqContactsTab;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundReqExclusionsTab;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundReqSettingTab;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest
{
    public class FundRequestConfigStartItemViewModel : DetailViewModel<UserMenuItemViewModel>
    {
        public FundRequestConfigStartItemViewModel(INavigationContext context)
                : base(context)
        {
            Messenger.Default.Register<string>(this, "FundReuqestConfigToken", RefreshTabs);
        }


        protected override INavigationChildCollection InitialiseItems()
        {
                        // Tabs appear in the order given here: settings, exclusions, contacts,
                        // budget inclusion, audit logs.
                        return new TabCollectionViewModel(NavigationContext,
                       new FundReqConfigSettingsTabViewModel(NavigationContext), 
                       new FundReqConfigExclusionsTabViewModel(NavigationContext), 
                       new FundReqConfigContactsTabViewModel(NavigationContext),
                       new FundReqConfigBudgetInclusionTabViewModel(NavigationContext),
      
                       new FundReqConfigAuditLogsTabViewModel(NavigationContext)
                      );
        }

        private void RefreshTabs(string parameter)
        {
            Refresh(Parameter);
        }

        public override void Cleanup()
        {
            // Unregistering must use the same message type, token and handler as the constructor,
            // or the registration stays in place after cleanup.
            Messenger.Default.Unregister<string>(this, "FundReuqestConfigToken", RefreshTabs);
            base.Cleanup();
        }
    }
}
