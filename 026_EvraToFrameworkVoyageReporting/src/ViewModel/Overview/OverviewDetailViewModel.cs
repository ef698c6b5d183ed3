/*
 * Loads the details panel for a sea passage activity the user selects. Refresh stores the
 * activity, then compares its PositionListActivityType with the keys of FAOP and NoonReport. It
 * fetches either the FAOP detail or the noon report summary from the vessel service and sets
 * IsFAOPActivity to choose which of the two the view shows. Reset clears all three values, and
 * Cleanup runs Reset before the base cleanup.
 */
#region Using

using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

#endregion

namespace EvraTo.Framework.VoyageReporting.ViewModel.Overview
{
	public class OverviewDetailViewModel : BaseDetailsViewModel<SeaPassageReportDetails>
	{
		#region Members

		private SeaPassageReportDetails _selectedActivity;
		private bool _isFAOPActivity;
		private SeaPassageDetail _faopDetail;
		private NoonReportSummary _noonReportSummary;

		#endregion

		#region Properties

		public SeaPassageReportDetails SelectedActivity
		{
			get { return _selectedActivity; }
			set { Set(() => SelectedActivity, ref _selectedActivity, value); }
		}

		public bool IsFAOPActivity
		{
			get { return _isFAOPActivity; }
			set { Set(() => IsFAOPActivity, ref _isFAOPActivity, value); }
		}

		public SeaPassageDetail FaopDetail
		{
			get { return _faopDetail; }
			set { Set(() => FaopDetail, ref _faopDetail, value); }
		}

		public NoonReportSummary NoonReportSummary
		{
			get { return _noonReportSummary; }
			set { Set(() => NoonReportSummary, ref _noonReportSummary, value); }
		}

		#endregion

		#region Constructors

		public OverviewDetailViewModel(INavigationContext context, bool isVisible)
			: base(context)
		{
			IsVisible = isVisible;
		}

		/// <summary>
		/// Parameterless constructor for the designer: it uses a design navigation context and,
		/// only in design mode, shows the panel in its noon-report state.
		/// </summary>
		public OverviewDetailViewModel() : base(NavigationContext.DesignContext())
		{
			if (IsInDesignMode)
			{
				IsVisible = true;
				IsFAOPActivity = false;
			}
		}

		#endregion

		#region Public Methods
		#region Overrides
		protected override void Reset()
		{
			if (SelectedActivity != null)
			{
				SelectedActivity = null;
			}

			if (FaopDetail != null)
			{
				FaopDetail = null;
			}

			if (NoonReportSummary != null)
			{
				NoonReportSummary = null;
			}
		}

		protected override async Task Refresh(SeaPassageReportDetails entity, CancellationToken token)
		{
			SelectedActivity = entity;
			// Types are compared as string keys from EnumsHelper.GetKeyValue. A null entity, or
			// one of any other type, still replaces SelectedActivity but leaves IsFAOPActivity and
			// the loaded details as they were.
			if (entity != null && entity.PositionListActivityType == EnumsHelper.GetKeyValue(SeaPassageActivityType.FAOP))
			{
				await SetFaopDetailAsync(entity.SeaPostionActivityId, token);
				// The flag is set after the await, so it turns true only once the FAOP call has
				// finished, whether or not that call returned data.
				IsFAOPActivity = true;
			}
			else if (SelectedActivity != null && SelectedActivity.PositionListActivityType == EnumsHelper.GetKeyValue(SeaPassageActivityType.NoonReport))
			{
				await SetNoonReportSummaryAsync(entity.SeaPostionActivityId, token);
				IsFAOPActivity = false;
			}
		}

		private async Task SetFaopDetailAsync(string spaId, CancellationToken token)
		{
			SeaPassageDetail response = null;
			// AddIsBusy is matched by RemoveIsBusy in finally, so the busy state is released on
			// success, cancellation or any other exception. Exceptions other than cancellation
			// still propagate to Refresh.
			AddIsBusy();
			try
			{
				response = await VMService.DataService.VesselServiceCoreAPI.GetSelectedFaopDetail(spaId, token);
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				RemoveIsBusy();
			}
			// A null response or a cancelled call keeps the previous FaopDetail rather than
			// clearing it.
			if (response != null)
			{
				FaopDetail = response;
			}
		}

		private async Task SetNoonReportSummaryAsync(string spaId, CancellationToken token)
		{
			NoonReportSummary response = null;
			// Same busy handling and null rule as SetFaopDetailAsync, here for NoonReportSummary.
			AddIsBusy();
			try
			{
				response = await VMService.DataService.VesselServiceCoreAPI.GetNoonReportSummary(spaId, token);
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				RemoveIsBusy();
			}
			if (response != null)
			{
				NoonReportSummary = response;
			}
		}
		#endregion

		public override void Cleanup()
		{
			// Reset runs first so the loaded details are dropped before the base class does its
			// own cleanup.
			Reset();
			base.Cleanup();
		}
		#endregion
	}
}
