/*
 * Defines a tab titled RULES for a selected master chart preview. It adds no behaviour of its own:
 * refresh and cleanup pass straight to the tab base class. Both constructors use the same title
 * and flag, and the parameterless one uses the design-time context.
 */
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.MasterChartOfAccounts
{
    public class MasterChartRulesTabViewModel : TabItemViewModel<MasterChartPreviewViewModel>
    {
        public MasterChartRulesTabViewModel(Common.Services.INavigationContext context) : base(context, "RULES", false)
        {

        }

        public MasterChartRulesTabViewModel() : base(Common.Services.Default.NavigationContext.DesignContext(), "RULES", false)
        {

        }

        public override void Refresh(MasterChartPreviewViewModel parameter)
        {
            base.Refresh(parameter);
        }

        public override void Cleanup()
        {
                base.Cleanup();
        }
    }
}
