/*
 * Pages through currency rate history for one accounting company, optionally filtered by year.
 * Each returned row is wrapped in an AccountingCompanyCurrencyRatesWrapperViewModel. The base
 * scroll collection calls GetItems per page, and each selection change is passed to the callback
 * supplied by the owner. Cleanup stops auto-paging and drops that callback.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Linq;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
  public class AccountingCompanyCurrencyRatesCollectionViewModel : BaseScrollCollection<AccountingCompanyCurrencyRatesWrapperViewModel>
  {
    private Action _onSelected;
    private readonly string _coyId;
    private readonly DateTime? _selectedYear;

    public AccountingCompanyCurrencyRatesCollectionViewModel(INavigationContext context, string coyId, Action selectionChangeAction,DateTime ? selectedYear) : base(context,false)
    {
      // AutoPage is turned on at construction and turned off again in Cleanup.
      AutoPage = true;
      _coyId = coyId;      
      _onSelected = selectionChangeAction;
      _selectedYear = selectedYear;
    }

    /// <summary>
    /// The busy counter is raised for the service call. A cancelled request is swallowed, which
    /// leaves ratedetails null and yields an empty page.
    /// </summary>
    protected override async Task<ScrollResult<List<AccountingCompanyCurrencyRatesWrapperViewModel>>> GetItems(PagedRequest request, CancellationToken token)
    {
      PagedResponse<List<AccCompanyRateHistoryResponse>> ratedetails = null;
      AddIsBusy();
      try
      {
        // The request always carries exactly one company id, and the year may be null.
        ratedetails = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyRateHistoryPaged(new CorePagedRequest<AccCompanyRateHistoryRequest>(request,new AccCompanyRateHistoryRequest
        {
          CoyIds = new List<string>{_coyId},                    
          SelectedYear = _selectedYear          
        }), token);          

      }
      catch (OperationCanceledException)
      {

      }

      RemoveIsBusy();
      // A null response, a null result list or an empty page all return EmptyResult.
      if (ratedetails != null && ratedetails.Result != null && ratedetails.Result.Any())
      {
        var vms = ratedetails.Result.Select(x => new AccountingCompanyCurrencyRatesWrapperViewModel(x, NavigationContext)).ToList();
        // Paging totals are taken from the response unchanged, so the base collection follows the
        // server's page counts.
        return new ScrollResult<List<AccountingCompanyCurrencyRatesWrapperViewModel>>(vms, ratedetails.TotalPages, ratedetails.TotalRecords, ratedetails.PageSize, ratedetails.PageNumber);
      }
      return ScrollResult<List<AccountingCompanyCurrencyRatesWrapperViewModel>>.EmptyResult();
    }

    protected override void OnSelectedItemChanged()
    {
      // The owner's callback runs before the base selection handling.
      _onSelected?.Invoke();
      base.OnSelectedItemChanged();
    }

    public override void Cleanup()
    {
      AutoPage = false;
      // Releasing the delegate means the owner is no longer called after cleanup.
      _onSelected = null;
      base.Cleanup();
    }
  }
}
