/*
 * Holds an editable collection of payroll payscale rank view models for ship configuration. It
 * loads nothing itself, because RefreshItems completes at once, so other code must put the items
 * into it. When an item is validated, the item's own Validate runs first and the base collection's
 * check then decides the result.
 */
using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.Crew.ViewModel.ShipConfiguration
{
    public class WagePayScaleRanksEditableCollectionViewModel : BaseEditableCollection<PayrollPayscaleRankViewModel>
    {
        #region Constructors

        public WagePayScaleRanksEditableCollectionViewModel(INavigationContext context)
            : base(context)
        {
        }

        public WagePayScaleRanksEditableCollectionViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
        }

        #endregion

        public override Task RefreshItems(CancellationToken token)
        {
            // Returns a task that has already completed with null, so a refresh leaves the base
            // collection's items untouched.
            return Task.FromResult<PayrollPayscaleRankViewModel>(null);
        }

        protected override bool ValidateItem(PayrollPayscaleRankViewModel item, IDictionary<string, object> oldValues)
        {
            item.Validate();
            return base.ValidateItem(item, oldValues);
        }

    }
}
