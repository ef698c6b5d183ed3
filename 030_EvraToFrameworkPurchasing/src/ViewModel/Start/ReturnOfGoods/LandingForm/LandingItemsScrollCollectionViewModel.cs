/*
 * Loads a paged list of landing items for one vessel through GetLandingItemsPaged and exposes two
 * commands that open a landing form's view. The owning tab creates one instance per vessel and
 * asks it to load, because autoLoad is passed as false. GetItems wraps each response record in a
 * LandingFormResponseViewModel and stamps it with the vessel id. The selection-based command is
 * re-evaluated on every selection change, while the parameterized command acts on the item it is
 * given.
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
	public class LandingItemsScrollCollectionViewModel : BaseScrollCollection<LandingFormResponseViewModel>
	{
		/// <summary>
		/// Fixed at construction; used for the service call and for every navigation parameter set.
		/// </summary>
		private string _vesselId;

		private RelayCommand _navigateLandingFormCommand;

		private RelayCommand<LandingFormResponseViewModel> _navigateViewLandingFormCommand;

		/// <summary>
		/// Built on first access; it can execute only while SelectedItem is not null.
		/// </summary>
		public RelayCommand NavigateLandingFormCommand => _navigateLandingFormCommand ?? (_navigateLandingFormCommand = new RelayCommand(NavigateLandingForm, CanNavigateLandingForm));

		public RelayCommand<LandingFormResponseViewModel> NavigateViewLandingFormCommand => _navigateViewLandingFormCommand ?? (_navigateViewLandingFormCommand = new RelayCommand<LandingFormResponseViewModel>(NavigateViewLandingForm));

		public LandingItemsScrollCollectionViewModel(INavigationContext navigationContext, string vessleId)
			: base(navigationContext, autoLoad: false)
		{
			this._vesselId = vessleId;
			base.AutoPage = true;
		}

		protected override async Task<ScrollResult<List<LandingFormResponseViewModel>>> GetItems(PagedRequest pagerequest, CancellationToken token)
		{
			PagedResponse<List<EvraTo.Contracts.Custom.LandingForm.LandingFormResponse>> result = null;
			// A blank vessel id skips the service call entirely and returns an empty result.
			if (!string.IsNullOrWhiteSpace(_vesselId))
			{
				// Cancellation is caught and leaves result null, so the method returns the empty
				// result instead of propagating the exception.
				try
				{
					result = await base.VMService.DataService.VesselPMSService.GetLandingItemsPaged(_vesselId, pagerequest, token);
				}
				catch (OperationCanceledException)
				{
				}
				// No records, or a null result list, also produce EmptyResult.
				if (result != null && result.Result != null && result.Result.Any())
				{
					List<LandingFormResponseViewModel> itemsResult = result.Result.Select((EvraTo.Contracts.Custom.LandingForm.LandingFormResponse x) => new LandingFormResponseViewModel(x, base.NavigationContext, false)).ToList();
					// Every item gets the vessel id so it can be used without going back to this
					// collection.
					itemsResult.ForEach(delegate(LandingFormResponseViewModel x)
					{
						x.VesId = _vesselId;
					});
					// Total pages, total records, page size and page number are copied straight
					// from the response.
					return new ScrollResult<List<LandingFormResponseViewModel>>(itemsResult, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
				}
			}
			return ScrollResult<List<LandingFormResponseViewModel>>.EmptyResult();
		}

		protected override void OnSelectedItemChanged()
		{
			// Skipped until the command has been created, since nothing can be bound to it before
			// then.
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
			// Only this command sends IsReturnToVessel; the parameterized one sends just the two
			// ids.
			viewParams.Add("IsReturnToVessel", SelectedItem.IsReturnToVessel);
			base.VMService.ModuleNavigationService.Purchasing.NavigateViewLandingForm(base.NavigationContext, viewParams);
		}

		private void NavigateViewLandingForm(LandingFormResponseViewModel selectedItem)
		{
			// A null item or one with a blank landing form id leaves the command without effect.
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
			// The lazy getters rebuild these commands if they are accessed after cleanup.
			_navigateLandingFormCommand = null;
			_navigateViewLandingFormCommand = null;
			base.Cleanup();
		}
	}
}
