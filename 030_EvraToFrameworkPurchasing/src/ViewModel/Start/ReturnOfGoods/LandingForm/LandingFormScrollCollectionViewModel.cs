/*
 * Loads a paged list of return-of-goods landing forms for one vessel and exposes two commands that
 * open a landing form's view. The owning tab builds one instance per vessel and requests loading
 * itself, since autoLoad is passed as false. Each page request goes through GetItems, which wraps
 * every response record in a LandingFormResponseViewModel tagged with the vessel id. One command
 * works on SelectedItem and is re-evaluated whenever the selection changes; the other takes its
 * item as a command parameter.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ReturnOfGoods.LandingForm
{
	public class LandingFormScrollCollectionViewModel : BaseScrollCollection<LandingFormResponseViewModel>
	{
		/// <summary>
		/// Set once in the constructor; every page request and every navigation parameter set reads
		/// it.
		/// </summary>
		private string _vesselId;

		private RelayCommand _navigateLandingFormCommand;

		private RelayCommand<LandingFormResponseViewModel> _navigateViewLandingFormCommand;

		/// <summary>
		/// Created lazily on first access; CanNavigateLandingForm keeps it disabled until an item
		/// is selected.
		/// </summary>
		public RelayCommand NavigateLandingFormCommand => _navigateLandingFormCommand ?? (_navigateLandingFormCommand = new RelayCommand(NavigateLandingForm, CanNavigateLandingForm));

		public RelayCommand<LandingFormResponseViewModel> NavigateViewLandingFormCommand => _navigateViewLandingFormCommand ?? (_navigateViewLandingFormCommand = new RelayCommand<LandingFormResponseViewModel>(NavigateViewLandingForm));

		public LandingFormScrollCollectionViewModel(INavigationContext navigationContext, string vessleId)
			: base(navigationContext, autoLoad: false)
		{
			this._vesselId = vessleId;
			base.AutoPage = true;
		}

		protected override async Task<ScrollResult<List<LandingFormResponseViewModel>>> GetItems(PagedRequest pagerequest, CancellationToken token)
		{
			PagedResponse<List<EvraTo.Contracts.Custom.LandingForm.LandingFormResponse>> result = null;
			// With a blank vessel id no service call is made and an empty result comes back.
			if (!string.IsNullOrWhiteSpace(_vesselId))
			{
				// A cancelled request is swallowed, leaving result null, so the method falls
				// through to the empty result instead of throwing.
				try
				{
					result = await base.VMService.DataService.VesselPMSService.GetReturnsOfGoodsLandingFormsPaged(_vesselId, pagerequest, token);
				}
				catch (OperationCanceledException)
				{
				}
				// A page with no records, or a response without a result list, also yields
				// EmptyResult rather than a zero-item ScrollResult.
				if (result != null && result.Result != null && result.Result.Any())
				{
					List<LandingFormResponseViewModel> itemsResult = result.Result.Select((EvraTo.Contracts.Custom.LandingForm.LandingFormResponse x) => new LandingFormResponseViewModel(x, base.NavigationContext, false)).ToList();
					// Stamps each item with the vessel id, so an item carries it when it is used
					// on its own.
					itemsResult.ForEach(delegate(LandingFormResponseViewModel x)
					{
						x.VesId = _vesselId;
					});
					// Paging figures are passed through from the service response unchanged.
					return new ScrollResult<List<LandingFormResponseViewModel>>(itemsResult, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
				}
			}
			return ScrollResult<List<LandingFormResponseViewModel>>.EmptyResult();
		}

		protected override void OnSelectedItemChanged()
		{
			// Raised only once the command exists; before its first access nothing is bound to it.
			if (_navigateLandingFormCommand != null)
			{
				_navigateLandingFormCommand.RaiseCanExecuteChanged();
			}
		}

		private bool CanNavigateLandingForm()
		{
			return base.SelectedItem != null;
		}

		private void NavigateLandingForm()
		{
			Dictionary<string, Object> viewParams = new Dictionary<string, Object>();
			viewParams.Add("VesselId", _vesselId);
			viewParams.Add("LandingFormIdentier", SelectedItem.LfdId);
			// Unlike the parameterized command, this one also passes IsReturnToVessel.
			viewParams.Add("IsReturnToVessel", SelectedItem.IsReturnToVessel);
			base.VMService.ModuleNavigationService.Purchasing.NavigateViewLandingForm(base.NavigationContext, viewParams);
		}

		private void NavigateViewLandingForm(LandingFormResponseViewModel selectedItem)
		{
			// Items without a landing form id are ignored, so the command does nothing rather than
			// navigating.
			if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.LfdId))
			{
				Dictionary<string, Object> viewParams = new Dictionary<string, Object>();
				viewParams.Add("VesselId", _vesselId);
				viewParams.Add("LandingFormIdentier", selectedItem.LfdId);
				base.VMService.ModuleNavigationService.Purchasing.NavigateViewLandingForm(base.NavigationContext, viewParams);
			}
		}

		public override void Cleanup()
		{
			// Dropping the references means a later access through the properties builds new
			// commands.
			_navigateLandingFormCommand = null;
			_navigateViewLandingFormCommand = null;
			base.Cleanup();
		}
	}
}
