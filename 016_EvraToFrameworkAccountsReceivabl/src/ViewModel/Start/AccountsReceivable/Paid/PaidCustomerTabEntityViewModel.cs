/*
 * A tab lists the customers that a service call returns for the refresh parameter, and puts their
 * count in the tab header. Refresh starts RefreshAsync and does not wait for it. RefreshAsync
 * drops the old list, swaps the cancellation token, shows busy, awaits the service, wraps each row
 * and sets the header. Selecting the tab shows the count of filtered rows and clears their check
 * marks before the owner's callback runs. Unselecting resets the header and clears every check
 * mark.
 */
#region Using Directives

using System.Linq;
using System;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.AccountsReceivable.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using Services = EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;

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
	public class PaidCustomerTabEntityViewModel : TabItemViewModel<string>
	{
		#region events
		/// <summary>
		/// Callback from the owner that runs each time this tab becomes selected; Cleanup sets it
		/// to null so the tab no longer holds the owner's delegate.
		/// </summary>
		private Action _onSelectionChanged;
		#endregion events

		#region setters-getters

		#region CustomerTabHeader
		private string _customerTabHeader;

		/// <summary>
		/// Reset to "Customers" on navigation and on unselect; shows a count such as "Customers
		/// (12)" after a load or on selection.
		/// </summary>
		public string CustomerTabHeader
		{
			get { return _customerTabHeader; }
			set { Set(() => CustomerTabHeader, ref _customerTabHeader, value); }
		}
		#endregion CustomerTabHeader

		#region Customers
		private SpecialisedObservableCollection<PaidCustomerSearchResponseViewModel> _customers;

		/// <summary>
		/// Null until a load returns data; each refresh replaces the whole collection instead of
		/// editing it in place.
		/// </summary>
		public SpecialisedObservableCollection<PaidCustomerSearchResponseViewModel> Customers
		{
			get { return _customers; }
			set { Set(() => Customers, ref _customers, value); }
		}
		#endregion Customers

		#endregion setters-getters

		#region Constructors
		public PaidCustomerTabEntityViewModel(INavigationContext context, Action onSelectionChanged)
			: base(context: context, header: "Customer", isNaCache: true, collapseEmptyUI: true)
		{
			_onSelectionChanged = onSelectionChanged;
		}

		/// <summary>
		/// Constructor for design tools: it uses a design navigation context and only loads data
		/// when design mode is detected.
		/// </summary>
		public PaidCustomerTabEntityViewModel()
			: base(Services.Default.NavigationContext.DesignContext(), "Customer", true)
		{
			if (IsInDesignMode)
			{
				Refresh(Parameter);
			}
		}
		#endregion Constructors

		#region Methods
		public override void NavigateRefresh(object parameter)
		{
			CustomerTabHeader = "Customers";
			base.NavigateRefresh(parameter);
		}

		protected override void OnSelected()
		{
			if (_customers != null)
			{
				if (_customers.FilteredList.Any())
				{
					// Counts FilteredList, not the whole collection: with 12 rows loaded and 3
					// passing the filter, the header reads "Customers (3)".
					CustomerTabHeader = string.Format("Customers ({0})", Customers.FilteredList.Count);
					// Clears check marks only on rows that pass the filter, so a tab that is
					// selected again starts with none of its visible rows checked.
					Customers.FilteredList.Where(c => c.IsCheckSelected).ToList().ForEach(x => x.IsCheckSelected = false);
				}
			}

			// Both constructors leave this null, so the call is guarded.
			if (_onSelectionChanged != null)
				_onSelectionChanged();

			base.OnSelected();
		}

		public override void Refresh(string parameter)
		{
			// Starts the load and returns at once; the view sees Customers change later through
			// property-change notification.
			var task = RefreshAsync(parameter);
		}

		protected override void OnUnSelected()
		{
			CustomerTabHeader = "Customers";
			if (Customers != null)
			{
				if (Customers.FilteredList.Any())
				{
					// Clears every row, not just the filtered ones, but only when at least one row
					// passes the filter.
					Customers.ToList().ForEach(X => X.IsCheckSelected = false);
				}
			}
			base.OnUnSelected();
		}
		#endregion Methods

		#region Threads

		private async Task RefreshAsync(string parameter)
		{
			if (Customers != null)
			{
				// The old list is reset and set to null before the request, so the view shows
				// nothing while the new load runs.
				Customers.Reset();
				Customers = null;
			}

			ReleaseCurrentCancelationToken();
			var token = CreateCurrentCancelationToken();

			List<CompanySearchResponse> paidCustomers = null;
			// The busy mark is removed in finally, so it is cleared after success, after
			// cancellation and after any other exception.
			AddIsBusy();
			try
			{
				// Only cancellation is caught; then paidCustomers stays null, Customers stays
				// null, the header keeps its previous text and base.Refresh still runs.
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
				// Each response is wrapped in a row view model that shares this tab's navigation
				// context; the header then counts every row, with no filter applied.
				Customers = new SpecialisedObservableCollection<PaidCustomerSearchResponseViewModel>((from pc in paidCustomers select new PaidCustomerSearchResponseViewModel(pc, NavigationContext)).ToArray());
				CustomerTabHeader = string.Format("Customers ({0})", Customers.Count);
			}
			base.Refresh(parameter);
		}
		#endregion

		/// <summary>
		/// Cleanup releases the list and the callback before base cleanup; the tab should not be
		/// refreshed after this.
		/// </summary>
		public override void Cleanup()
		{
			if (_customers != null)
			{
				_customers.Cleanup();
				_customers = null;
			}
			_onSelectionChanged = null;
			base.Cleanup();
		}
	}
}
