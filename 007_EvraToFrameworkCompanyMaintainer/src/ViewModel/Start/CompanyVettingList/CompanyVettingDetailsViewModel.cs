/*
 * Loads the company request details shown for the vetting row selected in the list, publishing
 * them through CompanyItem. A row with no vetting request id is looked up by company id, and any
 * other row by its vetting request id. The whole load is wrapped in the busy indicator. A
 * cancelled load leaves the previous CompanyItem in place.
 */
using GalaSoft.MvvmLight;
using System;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Data;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
using EvraTo.Framework.Common.Module.ViewModel;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Start.CompanyVettingList
{
	using EvraTo.Framework.Common.Chromium;
	using EvraTo.DataServices.Shared.Contracts.Common;

	public class CompanyVettingDetailsViewModel : BaseDetailsViewModel<CompanyVettingListWrapper>
	{
		#region members

		#region private

		private CompanyRequestDetails _companyItem;
		private bool _isRenewalCompany;

		#endregion

		#region public

		public CompanyRequestDetails CompanyItem
		{
			get { return _companyItem; }
			set { Set(() => CompanyItem, ref _companyItem, value); }
		}

		public bool IsRenewalCompany
		{
			get { return _isRenewalCompany; }
			set { Set(() => IsRenewalCompany, ref _isRenewalCompany, value); }
		}

		#endregion
		#endregion

		#region constructor

		public CompanyVettingDetailsViewModel(INavigationContext context) : base(context)
		{			
			
		}

		#endregion

		#region command handlers
		
		#endregion

		#region methods

		protected async override Task Refresh(CompanyVettingListWrapper item, System.Threading.CancellationToken token)
		{
			AddIsBusy();
			try
			{
				CompanyRequestDetails response = null;
			
					// An id that is null, empty or only whitespace counts as missing; only the
					// company-id lookup receives the cancellation token.
					if (string.IsNullOrWhiteSpace(item.Entity.VettingRequestId))
						response = await VMService.DataService.ShipsureMaintainerService.CompanyDetailsByCmpId(item.Entity.CompanyId, token);
					else
						response = await VMService.DataService.ShipsureMaintainerService.GetCompanyRequestDetailsByIdAndStatus(item.Entity.VettingRequestId);
				
				// Checked after the await, so a response that arrives after cancellation is thrown
				// away rather than shown for a row that is no longer selected.
				token.ThrowIfCancellationRequested();
				CompanyItem = response;
			}
			catch (OperationCanceledException)
			{
				//do nothing
			}
			finally
			{
				RemoveIsBusy();
			}
		}

		/// <summary>
		/// Left empty, so CompanyItem keeps showing the previous company until a new load assigns a
		/// response.
		/// </summary>
		protected override void Reset()
		{
			
		}

		#endregion

		#region cleanup

		public override void Cleanup()
		{
			// Writes the field directly, so no change notification is raised for CompanyItem here.
			_companyItem = null;
			base.Cleanup();
		}

		#endregion
	}
}
