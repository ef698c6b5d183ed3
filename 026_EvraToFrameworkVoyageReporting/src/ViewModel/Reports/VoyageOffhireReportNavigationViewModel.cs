/*
 * Prints a voyage offhire report as a PDF for a date range, scoped by vessel, fleet and menu type.
 * RefreshAsync reads the vessel id, fleet identifier and menu type from the navigation parameter
 * dictionary, records the current user id, and looks up the vessel name when a vessel id is
 * present. Initialise registers the FromDate and ToDate validation rules. PrintCommand runs
 * Validate and only then starts PrintAsync, which fills the report definition's parameters from
 * that stored state. It passes the definition to VesselReportServices together with a
 * ProgressIndicator that exists only for that call.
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
	public class VoyageOffhireReportNavigationViewModel : BaseNavigationViewModel
	{
		private string _userId;
		private string _fleetId;
		private string _menuType = string.Empty;
		private ProgressIndicator _progress;

		#region Public Properties
		public ProgressIndicator Progress
		{
			get { return _progress; }
			set { Set(() => Progress, ref _progress, value); }
		}

		private string _vesselId;
		public string VesselId
		{
			get { return _vesselId; }
			set { Set(() => VesselId, ref _vesselId, value); }
		}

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
				// Only a real change re-announces ToDate, so bindings re-read a value whose range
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
		private RelayCommand _printCommand;
		public RelayCommand PrintCommand
		{
			get
			{
				// Built on first access and cached until Cleanup clears it.
				return _printCommand ?? (_printCommand = new RelayCommand(Print));
			}
		}
		#endregion

		#region Constructor
		public VoyageOffhireReportNavigationViewModel()
			: base("Offhire", "Offhire", null)
		{
			// Designer-only sample values; at run time these fields start empty.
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
				var param = parameter as Dictionary<string, object>;
				// The dictionary must hold VesselId, FleetIdentifier and MenuType keys, or the
				// indexer throws KeyNotFoundException.
				if (param != null)
				{
					this.VesselId = Convert.ToString(param["VesselId"]);
					this._fleetId = Convert.ToString(param["FleetIdentifier"]);
					_menuType = param["MenuType"] as string;
				}

				this._userId = VMService.ModuleService.VesselUserDetail.UsrId;

				if (!string.IsNullOrWhiteSpace(this.VesselId))
					await GetVesselNameAsync();
			}
		}

		private void CreateValidationRules()
		{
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
					// ToDate must fall before this mark: a FromDate of 1 June gives 1 June next
					// year, so a ToDate of 31 May passes and 1 June fails.
					minSelectUptoDate = FromDate.Value.AddYears(1);
				}
				// Later matches overwrite earlier ones. The range checks need both dates, so a
				// blank ToDate reports only the blank message.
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

			// The busy count is paired with RemoveIsBusy in finally, and each lookup gets a new
			// cancellation token after the previous one is released.
			AddIsBusy();
			ReleaseCurrentCancelationToken();
			var token = CreateCurrentCancelationToken();

			try
			{
				vesselHeaderDetails = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(_vesselId, token);
			}
			catch (OperationCanceledException) { }
			finally { RemoveIsBusy(); }

			// A cancelled or empty lookup keeps the current VesselName; other exceptions propagate
			// to RefreshAsync.
			if (vesselHeaderDetails != null)
			{
				VesselName = vesselHeaderDetails.Name;
			}
		}
		#endregion
		#region Navigation Command
		private void CreateProgess()
		{
			// One indicator with one subscription; both the completion handler and the finally
			// block in PrintAsync release it.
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
		private void Print()
		{
			// PrintAsync reads FromDate.Value and ToDate.Value, so it starts only after validation
			// passes. Its task is not awaited and handles its own errors.
			if (this.Validate())
			{
				var printTask = PrintAsync();
			}
		}

		private async Task PrintAsync()
		{
			AddIsBusy();
			ReleaseCurrentCancelationToken();
			var token = CreateCurrentCancelationToken();

			try
			{
				var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.VoyageOffhireReport.GetKeyValue(), token);

				if (reportRequest != null)
				{
					// Output is PDF here, whereas the noon report exports Excel Open XML.
					reportRequest.ReportFormat = ReportExportTypes.PDF;
					// Names are matched by substring and every check runs for each parameter, so
					// when several checks match one name the last assignment wins.
					foreach (var reportParameter in reportRequest.ReportParameters)
					{
						if (reportParameter.ParameterName.Contains("@MENUTYPE"))
						{
							reportParameter.ValueToSet = new List<object>() { this._menuType };
						}
						if (reportParameter.ParameterName.Contains("@USR_ID"))
						{
							reportParameter.ValueToSet = new List<object>() { this._userId };
						}
						if (reportParameter.ParameterName.Contains("@FLT_ID"))
						{
							reportParameter.ValueToSet = new List<object>() { this._fleetId };
						}
						if (reportParameter.ParameterName.Contains("@sVES_ID"))
						{
							// An empty or null vessel id is sent as null rather than as an empty
							// string.
							reportParameter.ValueToSet = new List<object>() { !string.IsNullOrEmpty(VesselId) ? VesselId : null };
						}
						// These two checks lack the @ prefix, so any parameter name containing
						// FromDate or ToDate matches. Only the date part is sent and its kind is
						// left as it was.
						if (reportParameter.ParameterName.Contains("FromDate"))
						{
							reportParameter.ValueToSet = new List<object>() { FromDate.Value.Date };
						}
						if (reportParameter.ParameterName.Contains("ToDate"))
						{
							reportParameter.ValueToSet = new List<object>() { ToDate.Value.Date };
						}
					}
					// Created right before the export call, so progress covers only this print.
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
				// Harmless when ProgressComplete already ran, because CleanupProgess does nothing
				// once Progress is null.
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
			_printCommand = null;
			CleanupProgess();
			base.Cleanup();
		}
	}
}
