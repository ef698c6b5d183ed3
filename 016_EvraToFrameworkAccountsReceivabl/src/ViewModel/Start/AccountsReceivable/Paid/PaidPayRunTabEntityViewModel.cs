/*
 * A Pay Run tab loads the paid pay runs for the company identified by the refresh parameter and
 * shows their count in the header. Refresh starts RefreshAsync and does not wait for it.
 * RefreshAsync drops the old list and, for a non-blank parameter, swaps the cancellation token,
 * marks busy and awaits the service. It wraps the rows only when at least one comes back.
 * Selection and unselection update the header and clear check marks in the same way as the
 * customer tabs.
 */
#region Using Directives

using System.Linq;
using System;
using System.Threading.Tasks;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.AccountsReceivable.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using Services = EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Finance;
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
	public class PaidPayRunTabEntityViewModel : TabItemViewModel<string>
	{
		#region events
		/// <summary>
		/// Runs on each selection when given; Cleanup sets it to null.
		/// </summary>
		private Action _onSelectionChanged;
		#endregion events

		#region setters-getters

		#region TabHeader
		private string _tabHeader;

		/// <summary>
		/// A plain label is set on navigation and on unselect, and "Pay Run (n)" after a load that
		/// returns rows or on selection.
		/// </summary>
		public string TabHeader
		{
			get { return _tabHeader; }
			set { Set(() => TabHeader, ref _tabHeader, value); }
		}
		#endregion TabHeader

		#region PayRunList
		private SpecialisedObservableCollection<PaidInvoicePayRunResponseViewModel> _payRunList;

		/// <summary>
		/// Null unless the last load returned at least one row.
		/// </summary>
		public SpecialisedObservableCollection<PaidInvoicePayRunResponseViewModel> PayRunList
		{
			get { return _payRunList; }
			set { Set(() => PayRunList, ref _payRunList, value); }
		}
		#endregion PayRunList

		#endregion setters-getters

		#region Constructors
		public PaidPayRunTabEntityViewModel(INavigationContext context, Action onSelectionChanged)
			: base(context: context, header: "Pay Run", isNaCache: true)
		{
			_onSelectionChanged = onSelectionChanged;
		}

		/// <summary>
		/// Constructor for design tools; it loads only when design mode is detected.
		/// </summary>
		public PaidPayRunTabEntityViewModel()
			: base(navigationContext: Services.Default.NavigationContext.DesignContext(), header: "Pay Run")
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
			TabHeader = "Pay Run ";
			base.NavigateRefresh(parameter);
		}

		protected override void OnSelected()
		{
			if (_payRunList != null)
			{
				if (_payRunList.FilteredList.Any())
				{
					// Uses the filtered count: with 10 pay runs and 2 passing the filter, the
					// header reads "Pay Run (2)".
					TabHeader = string.Format("Pay Run ({0})", PayRunList.FilteredList.Count);
					PayRunList.FilteredList.Where(p => p.IsCheckSelected).ToList().ForEach(x => x.IsCheckSelected = false);
				}
			}
			
			if (_onSelectionChanged != null)
				_onSelectionChanged();

			base.OnSelected();
		}

		public override void Refresh(string parameter)
		{
			// Starts the load without waiting; PayRunList updates later through property-change
			// notification.
			var task = RefreshAsync(parameter);
		}

		protected override void OnUnSelected()
		{
			TabHeader = "Pay Run";
			if (_payRunList != null)
			{
				if (_payRunList.FilteredList.Any())
				{
					// Clears every row's check mark, but only when at least one row passes the
					// filter.
					_payRunList.ToList().ForEach(X => X.IsCheckSelected = false);
				}
			}			

			base.OnUnSelected();
		}
		#endregion Methods
		#region Threads

		private async Task RefreshAsync(string parameter)
		{
			// The old list is dropped first, so even a skipped or cancelled load leaves the tab
			// empty.
			if (PayRunList != null)
			{
				PayRunList.Reset();
				PayRunList = null;
			}

			// A null, empty or whitespace parameter skips the request entirely, but base.Refresh
			// still runs.
			if (!string.IsNullOrWhiteSpace(parameter))
			{
				ReleaseCurrentCancelationToken();
				var token = CreateCurrentCancelationToken();

				List<InvoicePayRunResponse> result = null;
				AddIsBusy();
				try
				{
					// Only the company id is given a value; PaidDate and PayrunNumber are sent as
					// null.
					result = await VMService.DataService.AccountsServiceCoreAPI.GetSalesPaidPayrunsByCoy(new GetSalesPaidPayrunsByCoyRequest { AccountingCompanyId = parameter, PaidDate = null, PayrunNumber = null }, token);
				}
				catch (OperationCanceledException)
				{
				}
				finally
				{
					RemoveIsBusy();
				}

				// An empty result is handled like null: zero rows leave PayRunList null and do not
				// produce a "Pay Run (0)" header.
				if (result != null && result.Any())
				{
					PayRunList = new SpecialisedObservableCollection<PaidInvoicePayRunResponseViewModel>((from x in result select new PaidInvoicePayRunResponseViewModel(x, NavigationContext)).ToList());
					TabHeader = string.Format("Pay Run ({0})", PayRunList.Count);
				}
			}
			base.Refresh(parameter);
		}
		#endregion Threads
		/// <summary>
		/// Releases the list and the callback before base cleanup.
		/// </summary>
		public override void Cleanup()
		{
			if (_payRunList != null)
			{
				_payRunList.Cleanup();
				_payRunList = null;
			}

			_onSelectionChanged = null;
			base.Cleanup();
		}
	}
}
