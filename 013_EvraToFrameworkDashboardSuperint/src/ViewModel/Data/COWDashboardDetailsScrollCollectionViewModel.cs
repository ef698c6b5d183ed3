/*
 * Supplies the superintendent dashboard's control-of-work detail rows to a scrolling list one page
 * at a time. A caller first stores the filter request through GetRequest. Each time the base
 * scroll collection asks for a page, GetItems copies the paging values into a typed core request,
 * attaches the stored filter, calls the vessel PMS service and wraps each returned record in a
 * detail view model. The busy indicator is raised while the service call runs, and a cancelled or
 * empty call yields an empty page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Dashboards.Superintendent;
using EvraTo.Framework.Common.Module.ViewModel.PlannedMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Data
{
  public class COWDashboardDetailsScrollCollectionViewModel : BaseScrollCollection<ControlOfWorkDashboardDetailsViewModel>
  {
    /// <summary>
    /// Filter sent as the request entity on every page fetch; it stays null until GetRequest is
    /// called.
    /// </summary>
    private GetDashboardCOWDetailsRequest _request;

    private string _vesselId;

    private ControlOfWorkDashboardDetailsViewModel _selectedCOWDashboardDetail;

    /// <summary>
    /// Sets and gets the SelectedCOWDashboardDetail property.
    /// Changes to that property's value raise the PropertyChanged event. 
    /// </summary>
    public ControlOfWorkDashboardDetailsViewModel SelectedCOWDashboardDetail
    {
      get
      {
        return _selectedCOWDashboardDetail;
      }

      set
      {
        Set(() => SelectedCOWDashboardDetail, ref _selectedCOWDashboardDetail, value);
      }
    }

    /// <summary>
    /// Automatic paging is switched on, and the base is told not to select the first result by
    /// default.
    /// </summary>
    public COWDashboardDetailsScrollCollectionViewModel(INavigationContext context)
        : base(context, enableFirstResultDefaultSelection: false)
    {
      AutoPage = true;
    }

    protected override async Task<ScrollResult<List<ControlOfWorkDashboardDetailsViewModel>>> GetItems(PagedRequest request, CancellationToken token)
    {
      AddIsBusy();

      PagedResponse<List<ControlOfWorkDashboardDetails>> response = null;

      // The JSON round trip builds a new typed request carrying the paging fields of the incoming
      // request whose names match.
      CorePagedRequest<GetDashboardCOWDetailsRequest> pagedRequest = 
        JsonConvert.DeserializeObject<CorePagedRequest<GetDashboardCOWDetailsRequest>>(JsonConvert.SerializeObject(request));

      pagedRequest.RequestEntity = _request;

      // A cancelled call is swallowed and leaves response null, so it falls through to the empty
      // result; any other exception propagates, and the finally still balances the earlier
      // AddIsBusy.
      try
      {
        response =
          await VMService.DataService.VesselPMSService.GetDashboardCOWDetails(pagedRequest, token);
      }
      catch (OperationCanceledException) { }
      finally
      {
        RemoveIsBusy();
      }

      // A null response or a null result list both produce an empty page rather than an error.
      if (response != null && response.Result != null)
      {
        var data = (response.Result.Select(x => new ControlOfWorkDashboardDetailsViewModel(x, NavigationContext))).ToList();

        return new ScrollResult<List<ControlOfWorkDashboardDetailsViewModel>>(data,
            response.TotalPages,
            response.TotalRecords,
            response.PageSize,
            response.PageNumber);
      }

      return ScrollResult<List<ControlOfWorkDashboardDetailsViewModel>>.EmptyResult();
    }

    public override void Refresh()
    {
      base.Refresh();
    }

    /// <summary>
    /// Only stores the filter for later page fetches; it does not itself load anything.
    /// </summary>
    public void GetRequest(GetDashboardCOWDetailsRequest request)
    {
      _request = request;
    }
  }
}
