/*
 * Shows one company's invoices that match a set of statuses, looks up a supplier's contact
 * details, and opens a chosen invoice in cost approval or accounts payable. The constructor builds
 * the request parameters once. It also decides, from the caller's status and two permission keys,
 * which of the two navigation templates is visible. RefreshAsync sends those same parameters on
 * every reload. Supplier lookup and refresh share the view model's current cancellation token. The
 * navigation actions route on each row's own status, source type and post date, not on the status
 * given to the constructor.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.Finance.Data;
using EvraTo.Framework.Resource.Properties;

namespace EvraTo.Framework.Dashboard.Finance.ViewModel
{
	public class InvoiceOverviewDetailViewModel : BaseNavigationViewModel
	{
		#region Property

		private string _vesId;
		/// <summary>
		/// Built once in the constructor and sent unchanged on every refresh; its InvoiceStatus
		/// field carries the comma-separated status list, not the single status enum.
		/// </summary>
		private InvoiceRequestParameters _invoiceDetailsRequestParameters;
		private SpecialisedObservableCollection<InvoiceDetailsCollectionViewModel> _invoiceCollection;
		private InvoiceDetailsCollectionViewModel _selectedInvoice;
		private CompanyEntityDetailsViewModel _supplierDetail;
		private bool _isNavigateVesselCostApprovalVisible;
		private bool _isNavigateToAccountsPayableVisible;
		private bool _isNavigateToCostApprovalTemplateVisible;
		private bool _isNavigateToAccountsPayableTemplateVisible;

		private RelayCommand<InvoiceDetailsCollectionViewModel> _navigateCostApprovalByVoucherCommand;
		private RelayCommand<InvoiceDetailsCollectionViewModel> _navigateToAccountsPayableByVoucherCommand;
		private RelayCommand<string> _getSupplierDetailCommand;

		public SpecialisedObservableCollection<InvoiceDetailsCollectionViewModel> InvoiceCollection
		{
			get
			{
				return this._invoiceCollection;
			}
			set
			{
				this.Set(() => this.InvoiceCollection, ref this._invoiceCollection, value);
			}
		}

		public InvoiceDetailsCollectionViewModel SelectedInvoice
		{
			get
			{
				return this._selectedInvoice;
			}
			set
			{
				this.Set(() => this.SelectedInvoice, ref this._selectedInvoice, value);
			}
		}
		public CompanyEntityDetailsViewModel SupplierDetail
		{
			get
			{
				return this._supplierDetail;
			}
			set
			{
				this.Set(() => this.SupplierDetail, ref this._supplierDetail, value);
			}
		}

		public bool IsNavigateVesselCostApprovalVisible
		{
			get
			{
				return this._isNavigateVesselCostApprovalVisible;
			}

			set
			{
				this.Set(() => this.IsNavigateVesselCostApprovalVisible, ref this._isNavigateVesselCostApprovalVisible, value);
			}
		}
		public bool IsNavigateToAccountsPayableVisible
		{
			get
			{
				return this._isNavigateToAccountsPayableVisible;
			}

			set
			{
				this.Set(() => this.IsNavigateToAccountsPayableVisible, ref this._isNavigateToAccountsPayableVisible, value);
			}
		}

		public bool IsNavigateToCostApprovalTemplateVisible
		{
			get
			{
				return this._isNavigateToCostApprovalTemplateVisible;
			}

			set
			{
				this.Set(() => this.IsNavigateToCostApprovalTemplateVisible, ref this._isNavigateToCostApprovalTemplateVisible, value);
			}
		}

		public bool IsNavigateToAccountsPayableTemplateVisible
		{
			get
			{
				return this._isNavigateToAccountsPayableTemplateVisible;
			}

			set
			{
				this.Set(() => this.IsNavigateToAccountsPayableTemplateVisible, ref this._isNavigateToAccountsPayableTemplateVisible, value);
			}
		}

		/// <summary>
		/// Created on first read and cached; Cleanup nulls the field, so a later read builds a new
		/// command.
		/// </summary>
		public RelayCommand<InvoiceDetailsCollectionViewModel> NavigateCostApprovalByVoucherCommand
		{
			get
			{
				return this._navigateCostApprovalByVoucherCommand
					?? (this._navigateCostApprovalByVoucherCommand = new RelayCommand<InvoiceDetailsCollectionViewModel>(this.ExecuteNavigateCostApprovalByVoucher));
			}
		}

		public RelayCommand<InvoiceDetailsCollectionViewModel> NavigateToAccountsPayableByVoucherCommand
		{
			get
			{
				return this._navigateToAccountsPayableByVoucherCommand
					?? (this._navigateToAccountsPayableByVoucherCommand = new RelayCommand<InvoiceDetailsCollectionViewModel>(this.ExecuteNavigateToAccountsPayableByVoucher));
			}
		}

		/// <summary>
		/// Takes the supplier id as its parameter; a null id does nothing.
		/// </summary>
		public RelayCommand<string> GetSupplierCommand
		{
			get
			{
				return this._getSupplierDetailCommand
					?? (this._getSupplierDetailCommand = new RelayCommand<string>(this.GetSupplierDetail));
			}
		}

		#endregion

		#region Constructor
		/// <summary>
		/// invoiceStatus is used only to pick which navigation template is visible; the query
		/// filter comes from commaSeparatedInvoices.
		/// </summary>
		public InvoiceOverviewDetailViewModel(string coyId, string vesId, string commaSeparatedInvoices, int? companyPriorityType, InvoiceStatus invoiceStatus)
		{
			this._vesId = vesId;
			_invoiceDetailsRequestParameters = new InvoiceRequestParameters();
			_invoiceDetailsRequestParameters.CoyId = coyId;
			_invoiceDetailsRequestParameters.CompanyPriorityType = companyPriorityType;
			_invoiceDetailsRequestParameters.InvoiceStatus = commaSeparatedInvoices;
			_invoiceDetailsRequestParameters.IsForDiscountedInvoice = false;

			// Both permission flags are read once, at construction, and the template choice below
			// depends on them.
			IsNavigateVesselCostApprovalVisible = this.VMService.ModuleService.GetSecurityKey("FinanceDashboard", "20A9E7CC-D278-42C3-AA0A-E3058A1874D8").Permission;
			IsNavigateToAccountsPayableVisible = this.VMService.ModuleService.GetSecurityKey("FinanceDashboard", "018B60F4-E9A5-4823-B8A9-B8EA8E1A3DE2").Permission;

			// At most one template flag becomes true. Awaiting-approval statuses need the cost
			// approval permission, every other status needs the accounts payable permission, and
			// an awaiting status without the cost approval permission leaves both flags false.
			if ((invoiceStatus == InvoiceStatus.Awaiting_Approval || invoiceStatus == InvoiceStatus.VesselCharges_Awaiting_Approval) && this.IsNavigateVesselCostApprovalVisible)
			{
				IsNavigateToCostApprovalTemplateVisible = true;
			}
			else if ((invoiceStatus != InvoiceStatus.Awaiting_Approval && invoiceStatus != InvoiceStatus.VesselCharges_Awaiting_Approval) && this.IsNavigateToAccountsPayableVisible)
			{
				IsNavigateToAccountsPayableTemplateVisible = true;
			}
		}
		#endregion

		#region Methods

		public async override Task RefreshAsync(dynamic parameter = null)
		{
			List<InvoiceDetailsOverviewModel> result = new List<InvoiceDetailsOverviewModel>();

			// A new empty collection is assigned before the load, so the view clears at once and a
			// cancelled or failed load leaves it empty.
			this.InvoiceCollection = new SpecialisedObservableCollection<InvoiceDetailsCollectionViewModel>(this.NavigationContext);

			// Uses the same current-token slot as GetSupplierDetail, so starting either operation
			// replaces the token the other created.
			this.ReleaseCurrentCancelationToken();
			CancellationToken token = this.CreateCurrentCancelationToken();
			// Paired with RemoveIsBusy in finally, so the indicator clears even when the call
			// throws or is cancelled.
			this.AddIsBusy();

			try
			{
				result = await this.VMService.DataService.FinanceDashboardService.GetInvoiceDetailsByStatus(_invoiceDetailsRequestParameters, token);
			}
			catch (OperationCanceledException)
			{
				//do nothing
			}
			finally
			{
				this.RemoveIsBusy();
			}

			// result starts as an empty list, so a cancellation leaves Count at zero; the null
			// check covers a service that returns null.
			if (result != null && result.Count > 0)
			{
				this.InvoiceCollection.AddRange(result.Select(x => new InvoiceDetailsCollectionViewModel(x)));
			}
		}


		/// <summary>
		/// Runs as the GetSupplierCommand action and returns void, so callers cannot await it;
		/// exceptions other than cancellation are not caught here.
		/// </summary>
		private async void GetSupplierDetail(string selectedSupplierId)
		{
			if (selectedSupplierId != null)
			{
				if (this._supplierDetail != null)
				{
					this._supplierDetail.Cleanup();
				}

				// A blank details view model is shown first, so the busy indicator has something
				// to appear on while the lookup runs.
				CompanyEntityDetailsViewModel placeholder = new CompanyEntityDetailsViewModel(this.NavigationContext);
				this.SupplierDetail = placeholder;
				this.ReleaseCurrentCancelationToken();
				CancellationToken token = this.CreateCurrentCancelationToken();
				CompanyEntityDetails response = null;
				this.SupplierDetail.AddIsBusy();

				try
				{
					response = await this.VMService.DataService.ShipsureMaintainerService.GetCompanyEntityDetails(selectedSupplierId, token);
				}
				catch (OperationCanceledException)
				{
					//do nothing
				}
				finally
				{
					// Busy is removed from the local placeholder rather than from SupplierDetail,
					// because a later call may already have replaced SupplierDetail with its own
					// placeholder.
					placeholder.RemoveIsBusy();
				}

				// A cancelled lookup leaves response null, so the placeholder stays in
				// SupplierDetail.
				if (response != null)
				{
					// When all nine contact fields are null or empty there is nothing to show, and
					// SupplierDetail is set to null. Any one non-empty field, for example only
					// CmpEmail, shows the full details.
					if (string.IsNullOrEmpty(response.CmpAddr) && string.IsNullOrEmpty(response.CmpTown)
						&& string.IsNullOrEmpty(response.CmpState) && string.IsNullOrEmpty(response.CmpPostCode)
						&& string.IsNullOrEmpty(response.CmpTelephone) && string.IsNullOrEmpty(response.CmpMobile)
						&& string.IsNullOrEmpty(response.CmpFax) && string.IsNullOrEmpty(response.CmpEmail)
						&& string.IsNullOrEmpty(response.CmpWww))
					{
						this.SupplierDetail = null;
					}
					else
					{
						this.SupplierDetail = new CompanyEntityDetailsViewModel(response, this.NavigationContext);
					}
				}
			}
		}

		/// <summary>
		/// Called at the start of both navigation actions rather than as the commands' can-execute
		/// check, so the commands stay enabled and a blank or whitespace voucher simply does
		/// nothing.
		/// </summary>
		private bool CanExecuteNavigateByVoucher(string voucherNumber)
		{
			return !string.IsNullOrWhiteSpace(voucherNumber);
		}

		private void ExecuteNavigateCostApprovalByVoucher(InvoiceDetailsCollectionViewModel selecteditem)
		{
			if (CanExecuteNavigateByVoucher(selecteditem.InvoiceVoucherNumber))
			{
				AwaitingApprovalInvoiceTypeEnum awaitingapprovalInvoiceType = GetApprovalInvoiceType(selecteditem);

				// Only the accounting company is set; no vessel name is passed for cost approval
				// navigation.
				ManagementVesselDetail vesselDetail = new ManagementVesselDetail()
				{
					AccountingCompanyId = selecteditem.CoyId
				};

				this.VMService.ModuleNavigationService.Invoicing.InvoicingNavigateInvoiceManagement(vesselDetail, selecteditem.InvoiceVoucherNumber, null, false, true, awaitingapprovalInvoiceType);
			}
		}

		private void ExecuteNavigateToAccountsPayableByVoucher(InvoiceDetailsCollectionViewModel selecteditem)
		{
			if (CanExecuteNavigateByVoucher(selecteditem.InvoiceVoucherNumber))
			{
				ManagementVesselDetail vesselDetail = new ManagementVesselDetail();

				// Statuses not listed here match no case, and no navigation happens.
				switch (selecteditem.InvStatus)
				{
					case InvoiceStatus.Payment_Rejected:
					case InvoiceStatus.Rejected:
					case InvoiceStatus.Partially_Paid:
						vesselDetail.AccountingCompanyId = selecteditem.CoyId;
						vesselDetail.VesselName = "";
						// The last argument is true only for a negative amount: -150.00 gives
						// true, while 0 or 150.00 give false.
						this.VMService.ModuleNavigationService.AccountsPayable.CreatePayableAccounts(vesselDetail, selecteditem.InvoiceVoucherNumber, selecteditem.InvoiceAmount < 0);
						break;
					case InvoiceStatus.Awaiting_Payment:
					case InvoiceStatus.Approved:
						// Checked first, so a post date after the start of today goes to
						// prepayment invoices even if the row is also deferred. A date of tomorrow
						// qualifies; today's date with no time part does not.
						if (selecteditem.InvoicePostDate > DateTime.Today)
						{
							this.VMService.ModuleNavigationService.AccountsPayable.CreatePrePaymentInvoices(selecteditem.CoyId, selecteditem.InvoiceVoucherNumber, false);
						}
						else if (selecteditem.InhStatus.Value.ToString() == InvoiceStatusCategory.DeferredPaymentStatus.GetKeyValue())
						{
							this.VMService.ModuleNavigationService.AccountsPayable.CreateDeferredInvoicePayments(selecteditem.CoyId, null, false, false);
						}
						else
						{
							vesselDetail.AccountingCompanyId = selecteditem.CoyId;
							vesselDetail.VesselName = "";
							this.VMService.ModuleNavigationService.AccountsPayable.CreatePayableAccounts(vesselDetail, selecteditem.InvoiceVoucherNumber, selecteditem.InvoiceAmount < 0);
						}
						break;
				}
			}
		}

		/// <summary>
		/// Maps the row's source type id to an approval invoice type. A blank AstId, or one
		/// matching none of the listed keys, falls back to VESSEL_AWAITING_INVOICE, the same value
		/// as the first group.
		/// </summary>
		private AwaitingApprovalInvoiceTypeEnum GetApprovalInvoiceType(InvoiceDetailsCollectionViewModel selectedItem)
		{
			if (!string.IsNullOrWhiteSpace(selectedItem.AstId))
			{
				//Vessel Awaiting Invoice Case
				if (selectedItem.AstId == AccountsSourceType.StandardResupply.GetKeyValue()
					|| selectedItem.AstId == AccountsSourceType.OffHire.GetKeyValue()
					|| selectedItem.AstId == AccountsSourceType.DryDock.GetKeyValue()
					|| selectedItem.AstId == AccountsSourceType.AllotmentApproval.GetKeyValue()
					|| selectedItem.AstId == AccountsSourceType.DryDockJobs.GetKeyValue()
					|| selectedItem.AstId == AccountsSourceType.Invoicing.GetKeyValue()
					|| selectedItem.AstId == AccountsSourceType.OwnerDirectInvoice.GetKeyValue())
				{
					return AwaitingApprovalInvoiceTypeEnum.VESSEL_AWAITING_INVOICE;
				}
				//Vendor Awaiting Invoice Case
				else if (selectedItem.AstId == AccountsSourceType.CreditNote.GetKeyValue()
					|| selectedItem.AstId == AccountsSourceType.PostEst.GetKeyValue()
					|| selectedItem.AstId == AccountsSourceType.Brokerage.GetKeyValue()
					|| selectedItem.AstId == AccountsSourceType.ClaimsSupplement.GetKeyValue()
					|| selectedItem.AstId == AccountsSourceType.CommissionBonus.GetKeyValue()
					|| selectedItem.AstId == AccountsSourceType.CharterInHire.GetKeyValue())
				{
					return AwaitingApprovalInvoiceTypeEnum.VENDOR_AWAITING_INVOICE;
				}
				//Restricted Party Case
				else if (selectedItem.AstId == AccountsSourceType.Restricted.GetKeyValue())
				{
					return AwaitingApprovalInvoiceTypeEnum.RESTRICTED_PARTY;
				}
				//Federal Entities Case
				else if (selectedItem.AstId == AccountsSourceType.FederalEntity.GetKeyValue())
				{
					return AwaitingApprovalInvoiceTypeEnum.FEDERAL_ENTITIES;
				}
			}

			return AwaitingApprovalInvoiceTypeEnum.VESSEL_AWAITING_INVOICE;
		}

		#endregion

		#region Cleanup
		/// <summary>
		/// Fields are cleared directly rather than through the properties, so no change
		/// notifications are raised during teardown; child view models are cleaned before their
		/// references are dropped.
		/// </summary>
		public override void Cleanup()
		{
			if (this._invoiceCollection != null)
			{
				this._invoiceCollection.Cleanup();
				this._invoiceCollection = null;
			}

			if (this._selectedInvoice != null)
			{
				this._selectedInvoice = null;
			}

			if (this._supplierDetail != null)
			{
				this._supplierDetail.Cleanup();
				this._supplierDetail = null;
			}

			// Dropping the cached commands releases their delegates to this instance; the getters
			// would recreate them if read again.
			_navigateCostApprovalByVoucherCommand = null;
			_navigateToAccountsPayableByVoucherCommand = null;
			_getSupplierDetailCommand = null;

			base.Cleanup();
		}
		#endregion
	}
}
