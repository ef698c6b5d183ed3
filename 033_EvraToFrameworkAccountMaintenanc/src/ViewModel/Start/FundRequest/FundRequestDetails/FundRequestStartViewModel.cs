/*
 * Sets up the "Fund Request" list-detail screen: a FundRequestStartItemsViewModel supplies the
 * side list of fund request periods, and a FundRequestStartItemViewModel shows the detail. When
 * the detail raises StageActions, its current Actions are copied onto the period selected in the
 * side list. This keeps the list row's actions in step with the detail.
 */
using System.Dynamic;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Contracts.Custom.Accounts;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundRequestDetails
{
    public class FundRequestStartViewModel : ListDetailViewModel<FundReqPeriodDetailsWrapperViewModel>
    {
        public FundRequestStartViewModel()
            : base("Fund Request", "Fund Request", new ResourceIcon("FundSettingGeometry"))
        {

        }

        protected override INavigationChild CreateDetail()
        {
            return new FundRequestStartItemViewModel(this.NavigationContext);
        }

        protected override INavigationChildCollection CreateSideList()
        {
            // The StageActions hook is only attached if Detail already exists when the side list
            // is created; otherwise the side list will not receive the detail's action changes.
            if (Detail != null)
            {
                ((FundRequestStartItemViewModel)Detail).StageActions += this._startItemViewModel_MoveStageActions;
            }

            return new FundRequestStartItemsViewModel(this.NavigationContext);
        }

        private void _startItemViewModel_MoveStageActions()
        {
            // Nothing is copied when there is no side list or no selected period.
            if (SideList != null && ((FundRequestStartItemsViewModel)SideList).SelectedItem != null)
            {
                ((FundRequestStartItemsViewModel)SideList).SelectedItem.Actions = ((FundRequestStartItemViewModel)Detail).Actions;
            }
        }
    }
}
