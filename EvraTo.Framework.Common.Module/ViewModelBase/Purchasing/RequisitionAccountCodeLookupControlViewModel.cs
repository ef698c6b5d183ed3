using System;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// The account code lookup of the create requisition page: the accounts of the vessel (and
    /// accounting company) chosen on the page, which sets VesselId and AccountingCompanyId when the
    /// vessel changes.
    /// </summary>
    public class RequisitionAccountCodeLookupControlViewModel : AccountCodeLookupControlViewModel
    {
        public RequisitionAccountCodeLookupControlViewModel(INavigationContext context, Action<BaseScrollItem<AccountLookupWrapper>> singleSelectedItemChangedAction, AccountCodeLookupParameter parameter)
            : base(context, singleSelectedItemChangedAction, parameter)
        {
        }

        public RequisitionAccountCodeLookupControlViewModel(INavigationContext context, Action<BaseScrollItem<AccountLookupWrapper>> singleSelectedItemChangedAction, string vesselId, string accountingCompanyId = null)
            : base(context, singleSelectedItemChangedAction, vesselId, accountingCompanyId)
        {
        }

        public RequisitionAccountCodeLookupControlViewModel(INavigationContext context, Action<BaseScrollItem<AccountLookupWrapper>> singleSelectedItemChangedAction)
            : base(context, singleSelectedItemChangedAction)
        {
        }
    }
}
