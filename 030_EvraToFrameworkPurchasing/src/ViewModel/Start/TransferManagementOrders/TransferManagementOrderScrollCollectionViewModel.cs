/*
 * A paged list of open purchase orders for one vessel and accounting company, with each row marked
 * for transfer. The constructor stores the stage, status and invoice-count filters from a request.
 * VesselId and AccountingCompanyId are set later through properties. Each GetItems call combines
 * all five values into a fresh search request for the page being loaded. NavigateOrderCommand
 * opens the purchasing item for a chosen row, and Cleanup drops that command.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.TransferManagementOrders
{
	public class TransferManagementOrderScrollCollectionViewModel : BaseScrollCollection<ManagementTransferSearchResponseViewModel>
	{
		/// <summary>
		/// These filters are copied once from the constructor request and sent unchanged with every
		/// page request. With a null request they stay null, and _fetchInvoiceCount stays false.
		/// </summary>
		private List<PurchaseOrderStage> _purchaseOrderStages;
		private List<PurchaseOrderStatus> _purchaseOrderStatus;
		private string _vesselId;
		private string _accountingCompanyId;
		private bool _fetchInvoiceCount = false;

		private RelayCommand<ManagementTransferSearchResponseViewModel> _navigateOrderCommand;

		public string VesselId
		{
			get => _vesselId;
			set => Set(() => VesselId, ref _vesselId, value);
		}

		public string AccountingCompanyId
		{
			get => _accountingCompanyId;
			set => Set(() => AccountingCompanyId, ref _accountingCompanyId, value);
		}

		public RelayCommand<ManagementTransferSearchResponseViewModel> NavigateOrderCommand
		{
			// The command is created on first read and cached. Because Cleanup sets the field to
			// null, a later read builds a new command.
			get { return _navigateOrderCommand ?? (_navigateOrderCommand = new RelayCommand<ManagementTransferSearchResponseViewModel>(NavigateOrder)); }
		}

		public TransferManagementOrderScrollCollectionViewModel(INavigationContext context, ManagementTransferSearchRequest request)
			: base(context, false)
		{
			this.AutoPage = true;

			// A null request is allowed and leaves every filter at its default.
			if (request != null)
			{
				this._purchaseOrderStages = request.OrderStages;
				this._purchaseOrderStatus = request.OrderStatuses;
				this._fetchInvoiceCount = request.FetchInvoiceCount;
			}
		}

		public TransferManagementOrderScrollCollectionViewModel()
			: base(NavigationContext.DesignContext(), false)
		{
			// The parameterless constructor adds its single sample row only in design mode, so at
			// runtime the list starts empty.
			if (IsInDesignMode)
			{
				this.Add(new ManagementTransferSearchResponseViewModel(
					new ManagementTransferSearchResponse()
					{
						CoyId = "9011",
						OrderNumber = "90005",
						OrderTitle = "AUXILLARY ENGINES",
						OrderStage = PurchaseOrderStage.Draft,
						OrderStatus = PurchaseOrderStatus.InProgress,
						RequisitionDate = new System.DateTime(2020, 06, 30),
						OrderType = PurchaseOrderType.BudgetedItems,
						AccountCodeId = "5490100",
						AccountCodeDescription = "ACCOM/ GALLEY/ HOTEL/ENTERTAIN"
					},
					NavigationContext.DesignContext()));
			}
		}

		/// <summary>
		/// No service call is made unless both VesselId and AccountingCompanyId are non-blank. For
		/// example, VesselId "   " counts as missing and gives EmptyResult.
		/// </summary>
		protected override async Task<ScrollResult<List<ManagementTransferSearchResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
		{
			PagedResponse<List<ManagementTransferSearchResponse>> response = null;

			if (!string.IsNullOrWhiteSpace(VesselId) && !string.IsNullOrWhiteSpace(AccountingCompanyId))
			{
				var searchRequest = new ManagementTransferSearchRequest();
				searchRequest.VesselId = this.VesselId;
				searchRequest.CoyId = this.AccountingCompanyId;
				searchRequest.OrderStages = this._purchaseOrderStages;
				searchRequest.OrderStatuses = this._purchaseOrderStatus;
				searchRequest.FetchInvoiceCount = this._fetchInvoiceCount;

				// If the token is cancelled, response stays null and the page falls through to
				// EmptyResult. Other exceptions are not caught here.
				try
				{
					// Wraps the base paging request together with the search criteria.
					var corePagedRequest = new CorePagedRequest<ManagementTransferSearchRequest>(request, searchRequest);
					response = await VMService.DataService.PurchasingDataserviceAPI.GetOpenPurchaseOrdersByCoy(corePagedRequest, token);
				}
				catch (System.OperationCanceledException) { }


				// A null or empty Result returns EmptyResult instead of a result carrying the
				// server's paging numbers. Otherwise TotalPages, TotalRecords, PageSize and
				// PageNumber are passed through as received.
				if (response?.Result != null && response.Result.Any())
				{
					// Every row is wrapped with isForTransferToPurchasing set to true and shares
					// this collection's NavigationContext.
					var data = response.Result.Select(x => new ManagementTransferSearchResponseViewModel(x, NavigationContext: NavigationContext, isForTransferToPurchasing: true)).ToList();
					return new ScrollResult<List<ManagementTransferSearchResponseViewModel>>(data, response.TotalPages, response.TotalRecords, response.PageSize, response.PageNumber);
				}
			}

			return ScrollResult<List<ManagementTransferSearchResponseViewModel>>.EmptyResult();
		}

		private void NavigateOrder(ManagementTransferSearchResponseViewModel selectedItem)
		{
			// Navigation needs both an order number and a company id. A null item or a blank value
			// does nothing.
			if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.CoyId) && !string.IsNullOrWhiteSpace(selectedItem.OrderNumber))
			{
				VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(selectedItem.OrderNumber, selectedItem.CoyId);
			}
		}

		public override void Cleanup()
		{
			this._navigateOrderCommand = null;
			base.Cleanup();
		}
	}
}
