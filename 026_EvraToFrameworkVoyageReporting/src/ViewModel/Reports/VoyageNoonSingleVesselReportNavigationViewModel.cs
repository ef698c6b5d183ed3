/*
 * Builds and exports a single-vessel noon report for a chosen date range as an Excel Open XML
 * file. RefreshAsync takes the vessel id from the navigation parameter dictionary, records the
 * current user id and looks up the vessel's display name. Initialise registers the FromDate and
 * ToDate validation rules. The Export command runs Validate and only then starts ExportAsync.
 * ExportAsync fetches the report definition, fills its parameters from the stored vessel id, user
 * id and dates, and hands it to VesselReportServices with a ProgressIndicator that lives only for
 * that export.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Reports
{
	public class VoyageNoonSingleVesselReportNavigationViewModel : BaseNavigationViewModel
	{
		private string _vesselId;
		private string _userId;

		private ProgressIndicator _progress;
		public ProgressIndicator Progress
		{
			get { return _progress; }
			set { Set(() => Progress, ref _progress, value); }
		}

		#region Public Properties
		private string _vesselName;
		public string VesselName
		{
			get { return _vesselName; }
			set { Set(() => VesselName, ref _vesselName, value); }
		}

		private DateTime? _fromDate;
		public DateTime? FromDate
		{
			get { return _fromDate; }
			set
			{
				// Set returns true only when the value changed. A change of FromDate then
				// re-announces ToDate so anything bound to it re-reads it, since ToDate's range
				// rules depend on FromDate.
				if (Set(() => FromDate, ref _fromDate, value))
				{
					if (ToDate.HasValue)
						RaisePropertyChanged(() => ToDate);
				}
			}
		}

		private DateTime? _toDate;
		public DateTime? ToDate
		{
			get { return _toDate; }
			set
			{ Set(() => ToDate, ref _toDate, value); }
		}
		#endregion

		#region Commands
		private RelayCommand _exportCommand;
		public RelayCommand ExportCommand
		{
			get
			{
				// Created on first access and cached; Cleanup clears the cache, so a later read
				// builds a new command.
				return _exportCommand ?? (_exportCommand = new RelayCommand(Export));
			}
		}
		#endregion

		#region Constructor
		public VoyageNoonSingleVesselReportNavigationViewModel()
			: base("Noon Report", "Noon Report", null)
		{
			// Sample values for the designer only; at run time the vessel name and dates start
			// empty.
			if (IsInDesignMode)
			{
				VesselName = "ARTANIA";
				FromDate = DateTime.Now.AddMonths(-1);
				ToDate = DateTime.Now;
			}
		}
		#endregion

		#region Methods
		protected override void Initialise()
		{
			this.CreateValidationRules();
		}

		public override async Task RefreshAsync(object parameter)
		{
			if (parameter != null)
			{
				// A parameter that is not a dictionary leaves the vessel id as it was. A
				// dictionary must hold a VesselId key or the indexer throws KeyNotFoundException.
				// Convert.ToString turns a null value into an empty string, which skips the name
				// lookup below.
				var param = parameter as Dictionary<string, object>;
				if (param != null)
					this._vesselId = Convert.ToString(param["VesselId"]);

				this._userId = VMService.ModuleService.VesselUserDetail.UsrId;

				if (!string.IsNullOrWhiteSpace(this._vesselId))
					await GetVesselNameAsync();
			}
		}

		private void CreateValidationRules()
		{
			// Each rule returns an empty string when the property is valid and the message
			// otherwise.
			AddPropertyValidation(() => FromDate, () =>
			{
				var error = string.Empty;

				if (FromDate == null && FromDate == null)
					error = "From date cannot be blank";

				return error;
			});

			AddPropertyValidation(() => ToDate, () =>
			{
				string error = string.Empty;
				DateTime? minSelectUptoDate = null;
				if (FromDate != null)
				{
					// Dates on or after this one-year mark are rejected: a FromDate of 15 March
					// gives a mark of 15 March next year, so a ToDate of 14 March passes and 15
					// March fails.
					minSelectUptoDate = FromDate.Value.AddYears(1);
				}
				// The checks run in order and a later match overwrites the message. The two range
				// checks need both dates, so a blank ToDate yields only the blank message.
				if (ToDate == null && ToDate == null)
					error = "To date cannot be blank";

				if (FromDate != null && ToDate != null && ToDate.Value.Date < FromDate.Value.Date)
					error = "To Date should be greater than or equal to From Date";

				if (FromDate != null && ToDate != null && minSelectUptoDate != null && ToDate.Value.Date >= minSelectUptoDate.Value.Date)
					error = "Selected From Date and To Date should not be more than one year";

				return error;
			});
		}

		private async Task GetVesselNameAsync()
		{
			VesselPreview vesselHeaderDetails = null;

			// The busy count is raised here and lowered in finally, so it is restored even when
			// the call throws. Each lookup also gets a new cancellation token after the previous
			// one is released.
			AddIsBusy();
			ReleaseCurrentCancelationToken();
			var token = CreateCurrentCancelationToken();

			try
			{
				vesselHeaderDetails = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(_vesselId, token);
			}
			catch (OperationCanceledException) { }
			finally { RemoveIsBusy(); }

			// A cancelled or empty lookup leaves VesselName unchanged; any other exception
			// propagates to RefreshAsync.
			if (vesselHeaderDetails != null)
			{
				VesselName = vesselHeaderDetails.Name;
			}
		}
		#endregion
		#region Navigation Command
		private void CreateProgess()
		{
			// Creates at most one indicator and subscribes once. The completion handler and the
			// finally block in ExportAsync both undo this through CleanupProgess.
			if (Progress == null)
			{
				Progress = new ProgressIndicator();
				Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
			}
		}
		private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
		{
			CleanupProgess();
		}
		private void Export()
		{
			// ExportAsync reads FromDate.Value and ToDate.Value, so it starts only after
			// validation succeeds. Its task is not awaited; its own catch blocks report failures.
			if (this.Validate())
			{
				var exportTask = ExportAsync();
			}
		}

		private async Task ExportAsync()
		{
			AddIsBusy();
			ReleaseCurrentCancelationToken();
			var token = CreateCurrentCancelationToken();

			try
			{
				// Returns the definition for the noon report key, or null, in which case an alert
				// is shown instead of exporting.
				var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.VoyageNoonSingleVesselReport.GetKeyValue(), token);

				if (reportRequest != null)
				{
					reportRequest.ReportFormat = ReportExportTypes.EXCELOPENXML;
					// Names are matched by substring and every check runs against each parameter,
					// so a name containing several markers keeps the value of the last matching
					// check.
					foreach (var reportParameter in reportRequest.ReportParameters)
					{
						if (reportParameter.ParameterName.Contains("@USR_ID"))
						{
							reportParameter.ValueToSet = new List<object>() { this._userId };
						}
						if (reportParameter.ParameterName.Contains("@FLT_ID"))
						{
							reportParameter.ValueToSet = new List<object>() { string.Empty };
						}
						if (reportParameter.ParameterName.Contains("@MENUTYPE"))
						{
							reportParameter.ValueToSet = new List<object>() { string.Empty };
						}
						if (reportParameter.ParameterName.Contains("@SPA_DATE"))
						{
							reportParameter.ValueToSet = new List<object>() { DateTime.Now };
						}

						if (reportParameter.ParameterName.Contains("@SingleVes"))
						{
							reportParameter.ValueToSet = new List<object>() { true };
						}
						if (reportParameter.ParameterName.Contains("@sVES_ID"))
						{
							reportParameter.ValueToSet = new List<object>() { _vesselId };
						}
						// The time of day is dropped and the kind set to Unspecified, so the date
						// is passed without a local or UTC marker.
						if (reportParameter.ParameterName.Contains("@FromDate"))
						{
							reportParameter.ValueToSet = new List<object>()
							{
								new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified)
							};
						}
						if (reportParameter.ParameterName.Contains("@ToDate"))
						{
							reportParameter.ValueToSet = new List<object>()
							{
								new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified)
							};
						}
					}
					// The indicator is created just before the export call, so it tracks only that
					// call.
					CreateProgess();
					await new VesselReportServices().ExportVesselReport(reportRequest, Progress, token);
				}
				else
				{
					VMService.DialogService.AlertOnUI(MessageType.Alert, "No details found");
				}
			}
			catch (OperationCanceledException) { }
			catch (Exception ex) { VMService.DialogService.AlertOnUI(MessageType.Error, ex.Message); }
			finally
			{
				RemoveIsBusy();
				// Runs even if ProgressComplete already cleaned up; CleanupProgess does nothing
				// when Progress is null.
				CleanupProgess();
			}
		}
		private void CleanupProgess()
		{
			if (Progress != null)
			{
				Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
				Progress = null;
			}
		}
		#endregion

		public override void Cleanup()
		{
			// Drops the cached command and detaches the progress handler before the base cleanup
			// runs.
			_exportCommand = null;
			CleanupProgess();
			base.Cleanup();
		}
	}
}
