/*
 * Holds the rate history for one tax code, shown beside the main tax code list. When the base
 * class refreshes it for an entity, any previous list is cleaned up first, then, for a non-blank
 * TaxCodeId, the rates are fetched and wrapped in a new collection. Cancellation or an empty
 * result leaves the list null. Reset and Cleanup both release the current list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Contracts.Custom.Accounts;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.MaintainTaxCode
{
    public class TaxRateHistoryDetailsViewModel : BaseDetailsViewModel<TaxCodeAndRateViewModel>
    {
        SpecialisedObservableCollection<TaxCodeAndRateViewModel> _taxCodeList;
        public SpecialisedObservableCollection<TaxCodeAndRateViewModel> TaxCodeList
        {
            get => _taxCodeList;
            set => Set(() => TaxCodeList, ref _taxCodeList, value);
        }

        public TaxRateHistoryDetailsViewModel(INavigationContext context, bool isVisible)
            : base(context, "Show Summary", "Hide Summary")
        {
            // This is assigned after the base constructor runs, so the caller's value overrides
            // any visibility the base sets.
            IsVisible = isVisible;
        }

        private async Task SetTaxCodeListAsync(string taxId, CancellationToken token)
        {
            List<TaxCodeAndRate> aTaxCodeAndRates = null;
            AddIsBusy();
            try
            {
                // Cancellation is swallowed and the busy flag is cleared in finally, leaving the
                // list null on a cancelled fetch.
                aTaxCodeAndRates = await VMService.DataService.AccountsServiceCoreAPI.GetTaxCodeRates(taxId, token);
            }
            catch (OperationCanceledException) { /*Do-Nothing */ }
            finally
            {
                RemoveIsBusy();
            }
            // An empty result keeps TaxCodeList null rather than creating an empty collection.
            if (aTaxCodeAndRates != null && aTaxCodeAndRates.Any())
            {
                TaxCodeList = new SpecialisedObservableCollection<TaxCodeAndRateViewModel>(aTaxCodeAndRates.Select(x => new TaxCodeAndRateViewModel(x, NavigationContext, false)));
            }
        }

        protected override async Task Refresh(TaxCodeAndRateViewModel entity, CancellationToken token)
        {
            // The old list is released before fetching, so stale rates are not shown during
            // loading or when the entity has no id.
            if (TaxCodeList != null)

            {
                TaxCodeList.Cleanup();
                TaxCodeList = null;
            }

            if (entity != null && !string.IsNullOrWhiteSpace(entity.TaxCodeId))
            {
                await SetTaxCodeListAsync(entity.TaxCodeId, token);

            }
        }

        protected override void Reset()
        {
            if (TaxCodeList != null)
            {
                TaxCodeList.Cleanup();
                TaxCodeList = null;
            }
        }

        public override void Cleanup()
        {
            if (TaxCodeList != null)
            {
                TaxCodeList.Cleanup();
                TaxCodeList = null;
            }
            base.Cleanup();
        }
    }
}
