/*
 * A customer tab for paid items that runs in one of two modes, chosen at construction. In vessel
 * mode, Refresh requests grouped receivable invoice details for the company marked as paid and
 * fills VesselCustomers. Each of those rows is wired to the owner's selection handler. In the
 * other mode it loads paid customers into Customers in the same way as the entity tab. Each
 * refresh clears both collections and fills only the one for its mode. Selection, unselection and
 * Cleanup handle both collections.
 */
#region Using Directives

using System.Linq;
using System;
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.AccountsReceivable.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using Services = EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Accounts;
#endregion

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.Paid
{
	/// <summary>
	///   This class contains properties that a View can data bind to.
	/// <para>
	///      Use the <strong>mvvminpc</strong> snippet to add bindable properties to this ViewModel.
	/// </para>
	/// <para>
	///      Use the <strong>mvvmInitializeCommand</strong> snippet to add command properties to this ViewModel.
	/// </para>
	/// <para>
	///   You can also use Blend to data bind with the tool's support.
	/// </para>
	/// <para>See http://www.galasoft.ch/mvvm/getstarted</para>
	/// </summary>
	public class PaidCustomerTabViewModel : TabItemViewModel<string>
	{
		#region fields
		private Action _onSelectionChanged;
		/// <summary>
		/// Fixed at construction; it decides which service call Refresh makes and which collection
		/// it fills.
		/// </summary>
		private bool _isVessel;
		/// <summary>
		/// Handler attached to each vessel-mode row's OnIsSelectedChanged when the rows are built.
		/// </summary>
		private Action<SalesInvoiceDetailViewModel> _onIsSelectedChanged;
		#endregion fields

		#region setters-getters

		#region TabHeader
		private string _customerTabHeader;

		public string CustomerTabHeader
		{
			get { return _customerTabHeader; }
			set { Set(() => CustomerTabHeader, ref _customerTabHeader, value); }
		}
		#endregion TabHeader

		#region Customers
		private SpecialisedObservableCollection<PaidCustomerSearchResponseViewModel> _customers;

		public SpecialisedObservableCollection<PaidCustomerSearchResponseViewModel> Customers
		{
			get { return _customers; }
			set { Set(ref _customers, value); }
		}

		/// <summary>
		/// Filled only in vessel mode, with invoice-detail rows instead of customer rows.
		/// </summary>
		private SpecialisedObservableCollection<SalesInvoiceDetailViewModel> _vesselCustomers;

		public SpecialisedObservableCollection<SalesInvoiceDetailViewModel> VesselCustomers
		{
			get { return _vesselCustomers; }
			set { Set(() => VesselCustomers, ref _vesselCustomers, value); }
		}

		#endregion Customers
		#endregion setters-getters

		#region Constructors
		public PaidCustomerTabViewModel(INavigationContext context, Action onSelectionChanged, bool isVessel, Action<SalesInvoiceDetailViewModel> onIsSelectedChanged)
			: base(context: context, header: "Customer", isNaCache: true, collapseEmptyUI: true)
		{
			_isVessel = isVessel;
			_onSelectionChanged = onSelectionChanged;
			_onIsSelectedChanged = onIsSelectedChanged;
		}

		public PaidCustomerTabViewModel()
			: base(Services.Default.NavigationContext.DesignContext(), "Customer", true)
		{
			if (IsInDesignMode)
			{
				Refresh(Parameter);
			}
		}
		#endregion Constructors

		#region Navigatables
		public override void NavigateRefresh(object parameter)
		{
			CustomerTabHeader = "Customers";
			base.NavigateRefresh(parameter);
		}
		#endregion Navigatables

		#region Methods
		protected override void OnSelected()
		{
			// When the two collections both had filtered rows, the Customers count would win
			// because it is written last; after a Refresh only one of them is filled.
			if (VesselCustomers != null)
			{
				if (VesselCustomers.FilteredList.Any())
				{
					CustomerTabHeader = string.Format("Customers ({0})", VesselCustomers.FilteredList.Count);
				}
			}

			if (_customers != null)
			{
				if (_customers.FilteredList.Any())
				{
					CustomerTabHeader = string.Format("Customers ({0})", Customers.FilteredList.Count);
					Customers.FilteredList.Where(c => c.IsCheckSelected).ToList().ForEach(x => x.IsCheckSelected = false);
				}
			}

			_onSelectionChanged();
			base.OnSelected();
		}

		/// <summary>
		/// async void, so callers cannot await it; the code before the first await runs at once, so
		/// both collections are cleared before the method returns.
		/// </summary>
		public override async void Refresh(string parameter)
		{
			// Both collections are cleared whatever the mode, so rows from an earlier load do not
			// stay on screen.
			if (VesselCustomers != null)
			{
				VesselCustomers.Reset();
				VesselCustomers = null;
			}
			if (Customers != null)
			{
				Customers.Reset();
				Customers = null;
			}
			if (_isVessel)
			{
				ReleaseCurrentCancelationToken();
				var token = CreateCurrentCancelationToken();

				AddIsBusy();
				List<SalesLedgerInvoiceDetail> paidCustomers = null;
				// The request asks for paid rows for this company and leaves out pay-run rows.
				var request = new GetGroupedAccountReceivablesByCoyIdRequest { AccountingCompanyId = parameter, IsFetchForPaid = true, IsFetchForPayRun = false };
				try
				{
					// Cancellation leaves paidCustomers null, so no collection is built, but
					// base.Refresh still runs.
					paidCustomers = await VMService.DataService.AccountsServiceCoreAPI.GetGroupedAccountReceivablesByCoyId(request, token);
				}
				catch (OperationCanceledException)
				{
				}
				finally
				{
					RemoveIsBusy();
				}

				if (paidCustomers != null && paidCustomers != null)
				{
					// Rows are built with a null callback of their own; their selection changes
					// reach the owner through _onIsSelectedChanged instead.
					VesselCustomers = new SpecialisedObservableCollection<SalesInvoiceDetailViewModel>((from pc in paidCustomers select new SalesInvoiceDetailViewModel(pc, NavigationContext, (Action)null, false, false)).ToArray());
					VesselCustomers.ToList().ForEach(x =>
					{
						// The handler is attached once to each new row; the previous collection is
						// thrown away on refresh, so no row ever gets the handler twice.
						x.OnIsSelectedChanged += _onIsSelectedChanged;
					});
					// The header counts every row loaded, for example "Customers (4)" for four
					// invoice details.
					CustomerTabHeader = string.Format("Customers ({0})", VesselCustomers.Count);
				}
			}
			else
			{
				// The non-vessel branch follows the same steps: swap the token, mark busy, await,
				// unmark busy in finally, then wrap the rows.
				ReleaseCurrentCancelationToken();
				var token = CreateCurrentCancelationToken();

				AddIsBusy();
				List<CompanySearchResponse> paidCustomers = null;
				try
				{
					paidCustomers = await VMService.DataService.AccountsServiceCoreAPI.GetSalesPaidCustomersByCoy(parameter, token);
				}
				catch (OperationCanceledException)
				{
				}
				finally
				{
					RemoveIsBusy();
				}

				if (paidCustomers != null)
				{
					Customers = new SpecialisedObservableCollection<PaidCustomerSearchResponseViewModel>((from pc in paidCustomers select new PaidCustomerSearchResponseViewModel(pc, NavigationContext)).ToArray());
					CustomerTabHeader = string.Format("Customers ({0})", Customers.Count);
				}
			}

			// Runs after either branch, whether or not data arrived.
			base.Refresh(parameter);
		}

		protected override void OnUnSelected()
		{
			CustomerTabHeader = "Customers";
			if (VesselCustomers != null)
			{
				if (VesselCustomers.FilteredList.Any())
				{
					// Clears check marks on every vessel row, but only when at least one row
					// passes the filter.
					VesselCustomers.ToList().ForEach(X => X.IsCheckSelected = false);
				}
			}
			if (Customers != null)
			{
				if (Customers.FilteredList.Any())
				{
					Customers.ToList().ForEach(X => X.IsCheckSelected = false);
				}
			}
			base.OnUnSelected();
		}
		#endregion Methods
		public override void Cleanup()
		{
			if (_customers != null)
			{
				_customers.Cleanup();
				// Customers is also cleared after its own cleanup; VesselCustomers is only cleaned
				// up and set to null.
				_customers.Clear();
				_customers = null;
			}

			if (_vesselCustomers != null)
			{
				_vesselCustomers.Cleanup();
				_vesselCustomers = null;
			}

			_onSelectionChanged = null;
			// Releasing the handler stops this tab from holding the owner's delegate after
			// cleanup.
			_onIsSelectedChanged = null;

			base.Cleanup();
		}
	}
}
