/*
 * Drives a dialog that exports the office inspection summary report for a date range, as PDF or
 * Excel. RefreshAsync copies the dates from OfficeInspectionsStartParameters, defaults to PDF and
 * loads the inspection types for the type filter. The print command is enabled only when both
 * dates are set, and the date setters re-evaluate it. PrintAsync picks the report definition by
 * format, fills its parameters from the dates, the chosen type and the fleet or vessel in the
 * start parameters, and then exports it. A progress indicator runs during the export and is
 * discarded when progress completes or the export finishes.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Framework.Common.ModuleNavigation.OfficeInspection;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeInspection.ViewModel.Start.Reports
{
	public class OfficeInspectionSummaryDialogViewModel : BaseNavigationViewModel	
	{
		#region Private Properties

		/// <summary>
		/// Kept from RefreshAsync so that PrintAsync can read the fleet and vessel ids when filling
		/// parameters.
		/// </summary>
		private OfficeInspectionsStartParameters _parameters;

		private ProgressIndicator _progress;

		#endregion

		#region Binding Properties

		private bool _isExcel;
		private bool _isPDF;
		private DateTime? _fromDate;
		private DateTime? _toDate;
		private List<InspectionTypeLookup> _inspectionTypes;
		private InspectionTypeLookup _inspectionType;

		public bool IsExcel
		{
			get => _isExcel;
			set => Set(() => IsExcel, ref _isExcel, value);
		}

		public bool IsPDF
		{
			get => _isPDF;
			set => Set(() => IsPDF, ref _isPDF, value);
		}

		public DateTime? FromDate
		{
			get => _fromDate;
			set
			{
				Set(() => FromDate, ref _fromDate, value);
				// Re-evaluates PrintCommand, which needs both dates. The other property setters
				// don't do this.
				RaiseCommandChanges();
			}
		}

		public DateTime? ToDate
		{
			get => _toDate;
			set
			{
				Set(() => ToDate, ref _toDate, value);
				RaiseCommandChanges();
			}
		}

		public List<InspectionTypeLookup> InspectionTypes
		{
			get => _inspectionTypes;
			set => Set(() => InspectionTypes, ref _inspectionTypes, value);
		}

		public InspectionTypeLookup InspectionType
		{
			get => _inspectionType;
			set => Set(() => InspectionType, ref _inspectionType, value);
		}

		#endregion

		#region Commands

		private RelayCommand _printCommand;

		public RelayCommand PrintCommand
		{
			get
			{
				if (_printCommand == null)
					_printCommand = new RelayCommand(Print, CanPrint);
				return _printCommand;
			}
		}

		#endregion

		#region Constructor
		public OfficeInspectionSummaryDialogViewModel() : base("Office Inspection Summary", "Office Inspection Summary")
		{
			if (IsInDesignMode)
			{
			}
		}

		#endregion

		#region Refresh
		public override async Task RefreshAsync(object parameter)
		{
			if (parameter != null)
			{
				// When the parameter is of another type, _parameters becomes null and the dates
				// keep their current values, yet inspection types still load.
				_parameters = parameter as OfficeInspectionsStartParameters;
				if (_parameters != null)
				{
					FromDate = _parameters.FromDate;
					ToDate = _parameters.ToDate;

					//PDF by default
					IsPDF = true;
				}
				// Runs for any non-null parameter, including one that isn't start parameters.
				await GetInspectionTypes();
			}
		}

		#endregion

		#region Print

		private bool CanPrint()
		{
			if (FromDate.HasValue && ToDate.HasValue)
				return true;
			return false;
		}

		private void Print()
		{
			var print = PrintAsync();
		}

		#endregion

		#region Printing
		private async Task PrintAsync()
		{
			AddIsBusy();
			ReleaseCurrentCancelationToken();
			var token = CreateCurrentCancelationToken();
			try
			{
				// If IsPDF is set, the PDF definition is used; any other state, including neither
				// flag set, picks the Excel one.
				string fileName = IsPDF ? ReportMaster.OfficeInspectionSummaryPDF.GetKeyValue() : ReportMaster.OfficeInspectionSummaryExcel.GetKeyValue();
				ReportLight reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(fileName, token);
				if (reportRequest != null)
				{
					// With neither flag set, the format stored in the definition is kept.
					if (IsExcel)
					{
						reportRequest.ReportFormat = ReportExportTypes.EXCELXLS;
					}
					else if (IsPDF)
					{
						reportRequest.ReportFormat = ReportExportTypes.PDF;
					}

					//Set Parameters
					foreach (var reportParameter in reportRequest.ReportParameters)
					{
						if (reportParameter.ParameterName.Contains("@FromDate"))
						{
							reportParameter.ValueToSet = new List<object> { FromDate };
						}
						if (reportParameter.ParameterName.Contains("@ToDate"))
						{
							reportParameter.ValueToSet = new List<object> { ToDate };
						}
						if (reportParameter.ParameterName.Contains("@InspectionTypeId"))
						{
							// With no type chosen, the null-conditional passes null as the value.
							reportParameter.ValueToSet = new List<object> { InspectionType?.InspectiontypeId };
						}

						if (reportParameter.ParameterName.Contains("@MenuType"))
						{
							// Fleet scope applies only when a fleet is set and no vessel is.
							// FleetId F1 with no VesselId sends 'M' and F1; any vessel id instead
							// sends null for both and the vessel id itself.
							if (!string.IsNullOrWhiteSpace(_parameters.FleetId) && string.IsNullOrWhiteSpace(_parameters.VesselId))
							{
								reportParameter.ValueToSet = new List<object> { 'M' };
							}
							else
							{
								reportParameter.ValueToSet = new List<object> { null };
							}
						}

						if (reportParameter.ParameterName.Contains("@UserId"))
						{
							// @UserId is always sent as null.
							reportParameter.ValueToSet = new List<object> { null };
						}

						if (reportParameter.ParameterName.Contains("@FleetId"))
						{
							if (!string.IsNullOrWhiteSpace(_parameters.FleetId) && string.IsNullOrWhiteSpace(_parameters.VesselId))
							{
								reportParameter.ValueToSet = new List<object> { _parameters.FleetId };
							}
							else
							{
								reportParameter.ValueToSet = new List<object> { null };
							}
						}
						if (reportParameter.ParameterName.Contains("@VesselId"))
						{
							// A blank or whitespace vessel id is sent as null rather than as the
							// blank string.
							if (!string.IsNullOrWhiteSpace(_parameters.VesselId))
							{
								reportParameter.ValueToSet = new List<object> { _parameters.VesselId };
							}
							else
							{
								reportParameter.ValueToSet = new List<object> { null };
							}
						}
					}

					CreateProgess();

					// Passes the field just set by CreateProgess. This class has no Progress
					// property, so no change is raised for the indicator.
					await new VesselReportServices().ExportVesselReport(reportRequest, _progress, token);
				}
				else
				{
					VMService.DialogService.AlertOnUI(MessageType.Warning, "No details found");
				}
			}
			catch (OperationCanceledException) { }
			finally
			{
				RemoveIsBusy();
				CleanupProgess();
			}
		}
		#endregion

		#region Inspection Types

		/// <summary>
		/// Releases the current token before creating its own, the same token sequence PrintAsync
		/// uses.
		/// </summary>
		private async Task GetInspectionTypes()
		{
			AddIsBusy();
			ReleaseCurrentCancelationToken();
			var token = CreateCurrentCancelationToken();
			try
			{
				InspectionTypes = await VMService.DataService.OfficeInspectionService.GetInspectionTypes(true, token);
			}
			catch (OperationCanceledException) { }
			finally
			{
				RemoveIsBusy();
				// CleanupProgess here only drops an indicator left from an earlier print, since
				// the types load never creates one.
				CleanupProgess();
			}
		}

		#endregion

		#region Progress Indicator

		private void CreateProgess()
		{
			if (_progress == null)
			{
				_progress = new ProgressIndicator();
				_progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
			}
		}

		private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
		{
			CleanupProgess();
		}

		#endregion

		#region Raise Command Changes

		public override void RaiseCommandChanges()
		{
			if (_printCommand != null)
				_printCommand.RaiseCanExecuteChanged();
			base.RaiseCommandChanges();
		}

		#endregion

		#region Clean Up

		private void CleanupProgess()
		{
			if (_progress != null)
			{
				_progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
				_progress = null;
			}
		}

		public override void Cleanup()
		{
			// InspectionTypes is cleared through its setter so bindings are told, while
			// _parameters and _inspectionType are cleared silently.
			if (_parameters != null)
			{
				_parameters = null;
			}
			if (_inspectionType != null)
			{
				_inspectionType = null;
			}
			if (InspectionTypes != null)
			{
				InspectionTypes = null;
			}
			_printCommand = null;

			base.Cleanup();
		}

		#endregion
	}

}
