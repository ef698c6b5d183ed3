/*
 * Runs a paged vessel-order search whose filter properties are read into a new request on every
 * page fetch. Deleted orders are left out of the search, and orders already in LinkedRequisitions
 * are flagged in the results. SearchCommand restarts paging through Refresh. ClearCommand is
 * enabled by the shared _canClear flag, which is set once any text filter or the account gets a
 * non-blank value. Cleanup releases the lookup, the commands and the linked list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Marine.PMSOrders;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.PMSOrders;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;


namespace EvraTo.Framework.Certificates.ViewModel.Start.Data {

	public class CertificatesLinkRequisitionCollectionViewModel : BaseScrollCollection<VesselOrderSearchResponseViewModel> {
		private string _vesselId;
		/// <summary>
		/// Setting AccountId, OrderNumber or OrderTitle back to blank never resets this flag. Only
		/// ClearSearch does.
		/// </summary>
		private bool _canClear;
		private PurchaseOrderType? _purchaseOrderType;
		private string _componentId;
		private string _systemAreaId;
		private string _accountId;
		private string _orderNumber;
		private AccountCodeLookupControlViewModel _accountLookupControl;
		private string _orderTitle;
		private List<string> _linkedRequisitions;

		private string _topSystemAreaId;

		public PurchaseOrderType? PurchaseOrderType {
			get => _purchaseOrderType;
			set {
				// Set returns true only on an actual change. Command state is refreshed only when
				// the new value is non-null.
				if (Set(() => PurchaseOrderType, ref _purchaseOrderType, value)) {
					if (PurchaseOrderType.HasValue) {
						RaiseCommandChanges();
					}
				}
			}
		}

		public string ComponentId {
			get => _componentId;
			set => Set(() => ComponentId, ref _componentId, value);
		}

		public string SystemAreaId {
			get => _systemAreaId;
			set => Set(() => SystemAreaId, ref _systemAreaId, value);
		}

		public string AccountId {
			get => _accountId;
			set {
				if (Set(() => AccountId, ref _accountId, value)) {
					if (!string.IsNullOrWhiteSpace(AccountId)) {
						_canClear = true;
						RaiseCommandChanges();
					}
				}
			}
		}

		public string OrderNumber {
			get => _orderNumber;
			set {
				if (Set(() => OrderNumber, ref _orderNumber, value)) {
					if (!string.IsNullOrWhiteSpace(OrderNumber)) {
						_canClear = true;
						RaiseCommandChanges();
					}
				}
			}
		}

		public AccountCodeLookupControlViewModel AccountLookupControl {
			get => _accountLookupControl;
			set => Set(() => AccountLookupControl, ref _accountLookupControl, value);
		}

		public string OrderTitle {
			get => _orderTitle;
			set {
				if (Set(() => OrderTitle, ref _orderTitle, value)) {
					if (!string.IsNullOrWhiteSpace(OrderTitle)) {
						_canClear = true;
						RaiseCommandChanges();
					}
				}
			}
		}

		public List<string> LinkedRequisitions {
			get => _linkedRequisitions;
			set => Set(() => LinkedRequisitions, ref _linkedRequisitions, value);
		}

		public string TopSystemAreaId {
			get => _topSystemAreaId;
			set => Set(() => TopSystemAreaId, ref _topSystemAreaId, value);
		}
		 
		#region Commands
		private RelayCommand _searchCommand;
		/// <summary>
		/// Created lazily and with no CanExecute, so searching is always allowed.
		/// </summary>
		public RelayCommand SearchCommand => _searchCommand ?? (_searchCommand = new RelayCommand(SearchOrder));

		private RelayCommand _clearCommand;

		public RelayCommand ClearCommand => _clearCommand ?? (_clearCommand = new RelayCommand(ClearSearch, CanClear));


		#endregion
		/// <summary>
		/// The system area, component and vessel are written to fields directly, so they raise no
		/// change notifications. _vesselId is fixed for the life of the instance.
		/// </summary>
		public CertificatesLinkRequisitionCollectionViewModel(INavigationContext context, string systemAreaId, string componentId, string vesselId, List<string> linkedRequisition) : base(context, false) {
			AutoPage = true;
			// Choosing an account in the lookup reaches AccountId through
			// AccountCodeLookup_SelectedItemChanged.
			AccountLookupControl = new AccountCodeLookupControlViewModel(NavigationContext, AccountCodeLookup_SelectedItemChanged, vesselId, null);
			_systemAreaId = systemAreaId;
			_componentId = componentId;
			_vesselId = vesselId;
			LinkedRequisitions = linkedRequisition;
		}

		protected override async Task<ScrollResult<List<VesselOrderSearchResponseViewModel>>> GetItems(DataServices.Shared.Contracts.PagedRequest request, CancellationToken token) {
			PagedResponse<List<VesselOrderSearchResponse>> result = null;
			// SystemAreaId goes into PgrId and ComponentId into PtrId.
			var searchRequest = new VesselOrderSearchRequest() {
				OrderNumber = OrderNumber,
				PgrId = SystemAreaId,
				VesselId = _vesselId,
				IsFullTextSearch = true,
				PtrId = ComponentId,
				OrderTitle = OrderTitle,
				AccountId = AccountId,
				PurchaseOrderType = PurchaseOrderType,
				TopSystemAreaId = TopSystemAreaId,
				PurchaseOrderStatus = new List<PurchaseOrderStatus>()
			};
			var purchaseOrderStatus = Enum.GetValues(typeof(PurchaseOrderStatus)); // list out all available order status
			foreach (PurchaseOrderStatus status in purchaseOrderStatus) {
				// Statuses are compared by description rather than by value, so any status whose
				// description matches Deleted's is also excluded.
				if (!EnumsHelper.GetDescription(status).Equals(EnumsHelper.GetDescription(PurchaseOrderStatus.Deleted))) {
					searchRequest.PurchaseOrderStatus.Add(status);
				}
			} // we will be excluding the status Deleted

			// When there is no paging request, the page number and size keep the request's
			// defaults.
			if (request != null) {
				searchRequest.PageNumber = request.PageNumber;
				searchRequest.PageSize = request.PageSize;
			}
			// A cancelled fetch is swallowed, leaves result null and returns EmptyResult.
			try {
				result = await VMService.DataService.SSMarinePMSOrdersAPI.GetVesselOrdersPaged(searchRequest, token);
			} catch (OperationCanceledException) { }

			if (result != null && result.Result != null && result.Result.Any()) {
				List<VesselOrderSearchResponseViewModel> data = result.Result.Select(x => new VesselOrderSearchResponseViewModel(x, NavigationContext, _vesselId)).ToList();
				if (data != null && data.Any() && LinkedRequisitions != null && LinkedRequisitions.Any()) {
					// Only the first order with a matching OrdId is flagged. Repeated ids in
					// LinkedRequisitions change nothing further.
					foreach (var linkedRequisitionId in LinkedRequisitions) {
						if (data.Any(x => x.OrdId.Equals(linkedRequisitionId))) {
							data.Where(x => x.OrdId.Equals(linkedRequisitionId)).FirstOrDefault().IsAlreadyLinked = true;
						}
					}
				}
				// The paging totals come from the server response, not from the count in data.
				return new ScrollResult<List<VesselOrderSearchResponseViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
			}
			return ScrollResult<List<VesselOrderSearchResponseViewModel>>.EmptyResult();
		}

		private void NavigateOrderDetail(VesselOrderSearchResponseViewModel selectedOrder) {
			// Orders without a freight order number are ignored, so nothing is navigated.
			if (selectedOrder == null || string.IsNullOrWhiteSpace(selectedOrder.FreightOrderNumber)) { return; }
			VMService.ModuleNavigationService.PlannedMaintenance.NavigateFreightOrder(NavigationContext, selectedOrder.CoyId, selectedOrder.FreightOrderNumber, _vesselId);
		}

		private void AccountCodeLookup_SelectedItemChanged(BaseScrollItem<AccountLookupWrapper> selectedItem) {
			// A cleared selection or a missing entity sets AccountId to null. That does not set
			// _canClear.
			AccountId = selectedItem == null || selectedItem.Entity == null ? null : selectedItem.Entity.Identifier;
		}

		private void RaiseCommandChanges() {
			// The command getters create the commands on first access, so both checks always pass.
			if (SearchCommand != null) SearchCommand.RaiseCanExecuteChanged();
			if (ClearCommand != null) ClearCommand.RaiseCanExecuteChanged();
		}

		private void SearchOrder() => Refresh();

		private bool CanClear() => _canClear;

		/// <summary>
		/// Resets only the text filters and the account selection. PurchaseOrderType, SystemAreaId,
		/// ComponentId and TopSystemAreaId stay as they are. The listed results also stay until the
		/// next search.
		/// </summary>
		private void ClearSearch() {
			OrderNumber = null;
			if (AccountLookupControl != null) {
				AccountLookupControl.SelectedItem = null;
			}
			OrderTitle = null;
			// This is needed because assigning null through the setters never lowers the flag.
			_canClear = false;
			RaiseCommandChanges();
		}

	  public override void Cleanup() {
			if (LinkedRequisitions != null) {
				// The list is the same instance passed to the constructor, so the caller's list is
				// emptied too.
				LinkedRequisitions.Clear();
				LinkedRequisitions = null;
			}
			if (AccountLookupControl != null) {
				AccountLookupControl.Cleanup();
				AccountLookupControl = null;
			}
			if (_searchCommand != null) {
				_searchCommand = null;
			}
			if (_clearCommand != null) {
				_clearCommand = null;
			}
			// Clearing the type raises a change notification but skips RaiseCommandChanges,
			// because the value is now null.
			PurchaseOrderType = null;
			base.Cleanup();
		}
	}
}
