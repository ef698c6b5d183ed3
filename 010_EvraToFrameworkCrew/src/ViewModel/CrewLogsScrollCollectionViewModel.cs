/*
 * Pages the log entries of one crew member and wraps each one in a CrewLogDetailViewModel.
 * SetRefershParameter must store the crew id before the base class fetches, because GetItems
 * passes that id to the data service. The design-time constructor loads immediately, and the
 * navigation constructor turns on AutoPage.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel
{
	public class CrewLogsScrollCollectionViewModel : BaseScrollCollection<CrewLogDetailViewModel>
	{
		private string _crewId;
        public CrewLogsScrollCollectionViewModel()
			: base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), false)
		{
			if (IsInDesignMode)
			{
				Refresh();
			}
		}

		public CrewLogsScrollCollectionViewModel(INavigationContext navigationContext)
			: base(navigationContext, false)
		{
			AutoPage = true;
		}

		public void SetRefershParameter(string crewId)
		{
			_crewId = crewId;
		}

		protected override async Task<ScrollResult<List<CrewLogDetailViewModel>>> GetItems(PagedRequest request, CancellationToken token)
		{
			PagedResponse<List<CrewLogDetail>> result = null;
			// The busy counter is raised here and lowered in finally, so it stays balanced even
			// when the call fails.
			AddIsBusy();
			try
			{
				result = await VMService.DataService.CrewingDataserviceAPI.GetCrewLogsByCrewId(request, _crewId, token);
			}
			catch (System.OperationCanceledException) { }
			finally
			{
				RemoveIsBusy();
			}

			if (result != null && result.Result != null && result.Result.Any())
			{
				// Each entry is wrapped in a view model that shares this collection's
				// NavigationContext.
				List<CrewLogDetailViewModel> crewLogList = result.Result.Select(x => new CrewLogDetailViewModel(x, NavigationContext, false)).ToList();
				return new ScrollResult<List<CrewLogDetailViewModel>>(crewLogList, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
			}
			else
			{
				return ScrollResult<List<CrewLogDetailViewModel>>.EmptyResult();
			}
		}
	}
}
