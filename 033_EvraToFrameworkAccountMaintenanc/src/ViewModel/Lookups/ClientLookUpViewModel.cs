/*
 * Client lookup that fetches the full budget client list from the accounts service and filters it
 * locally, by description and ignoring case, against the typed search text. The matches are
 * wrapped in scroll items and returned to the base lookup as one page.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Collections.Generic;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common;
using static EvraTo.Framework.Common.Messages;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.AccountMaintenance.Model;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Enumerations;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Resource.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.Framework.AccountMaintenance.ViewModel.Lookups.Data;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Lookups
{
    public class ClientLookUpViewModel : BaseLookupViewModel<BaseScrollItem<Lookup>>
    {
        public ClientLookUpViewModel(INavigationContext context, Action<BaseScrollItem<Lookup>> selectionAction) : base(context, selectionAction)
        {
            AllowLookup = true;
        }

        protected override async Task<ScrollResult<List<BaseScrollItem<Lookup>>>> GetItems(PagedRequest request, string searchText, System.Threading.CancellationToken token)
        {
            // Null or empty search text returns an empty result without calling the service or
            // raising busy.
            if (!string.IsNullOrEmpty(searchText))
            {
                try
                {
                    this.AddIsBusy();


                    List<Lookup> data = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetClient(token);
                    if(data!= null && data.Any())
                    {
                        // Both sides are lowercased, so typing "AB" matches any description
                        // containing "ab".
                        data = data.Where(x => x.Description.ToLower().Contains(searchText.ToLower())).ToList();
                        var vms = data.Select(x => new BaseScrollItem<Lookup>(x)).ToList();
                        // All filtered matches come back at once, so every paging argument is a
                        // constant except the match count.
                        return new ScrollResult<List<BaseScrollItem<Lookup>>>(vms, 1, 1, data.Count, 1);
                    }
                }
                catch (OperationCanceledException)
                {
                    // Absorb
                }
                finally
                {
                    this.RemoveIsBusy();
                }
            }
            // Also reached when the service returns null or an empty list, or the request is
            // cancelled; in each case busy has already been removed.
            return ScrollResult<List<BaseScrollItem<Lookup>>>.EmptyResult();
        }
    }
}
