/*
 * Lets the user pick findings of one inspection and export the SIRE causes report for them as a
 * PDF. RefreshAsync reads the vessel and inspection ids from a dictionary parameter, loads the
 * findings and rebuilds the list. Selection changes re-evaluate the Print command, which is
 * enabled only while at least one finding is selected. PrintAsync looks up the report definition
 * and fills its parameters from the stored ids and the selected reference numbers. It then hands
 * the report to the export service with a progress indicator, which is discarded when progress
 * completes or the export ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using EvraTo.Framework.Common.ModuleNavigation.OfficeInspection;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;

namespace EvraTo.Framework.OfficeInspection.ViewModel.Start.Reports
{
	public class InspectionSIRECausesReportNavigationViewModel : BaseNavigationViewModel
	{
		#region Private Properties

		private string _vesselId;
		/// <summary>
		/// Both ids are kept from the last refresh and read again by PrintAsync when filling report
		/// parameters.
		/// </summary>
		private string _inspectionId;

		#endregion

		#region Binding Properties

		private SpecialisedObservableCollection<InspectionFindingLiteViewModel> _inspectionFindingList;
		private ProgressIndicator _progress;

		#endregion

		#region Commands

		private RelayCommand _printCommand;

		#endregion

		#region Binding Parameters

		public SpecialisedObservableCollection<InspectionFindingLiteViewModel> InspectionFindingList
		{
			get => _inspectionFindingList;
			set => Set(() => InspectionFindingList, ref _inspectionFindingList, value);
		}

		public ProgressIndicator Progress
		{
			get => _progress;
			set => Set(() => Progress, ref _progress, value);
		}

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

		/// <summary>
		/// Three design-time rows with the same reference number give the designer something to
		/// render.
		/// </summary>
		public InspectionSIRECausesReportNavigationViewModel() : base("Select Finding", "Select Finding")
		{
			if (IsInDesignMode)
			{
				var navigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext();

				var inspectionFindingList = new List<InspectionFindingLite>();

				inspectionFindingList.Add(new InspectionFindingLite()
				{
					VesselReferenceNo = "123456",
				});

				inspectionFindingList.Add(new InspectionFindingLite()
				{
					VesselReferenceNo = "123456",
				});

				inspectionFindingList.Add(new InspectionFindingLite()
				{
					VesselReferenceNo = "123456",
				});

				InspectionFindingList.AddRange(inspectionFindingList.Select(x => new InspectionFindingLiteViewModel(x, navigationContext)));
			}
		}

		#endregion

		#region Initialisations

		protected override void Initialise()
		{
			InspectionFindingList = new SpecialisedObservableCollection<InspectionFindingLiteViewModel>();
			// Selection changes re-evaluate PrintCommand, so the button enables as soon as the
			// first finding is selected.
			InspectionFindingList.OnSelectedItemsChanged += RaiseCommandChanges;
		}

		public override void RaiseCommandChanges()
		{
			// The command is created lazily, so before first use there is nothing to re-evaluate.
			if (_printCommand != null)
				_printCommand.RaiseCanExecuteChanged();
			base.RaiseCommandChanges();
		}

		#endregion

		#region Refresh

		public override async Task RefreshAsync(object parameter)
		{
			if (parameter != null)
			{
				// Any other parameter type is ignored. The dictionary indexer throws
				// KeyNotFoundException unless both the VesselId and InspectionId keys are present.
				var param = parameter as Dictionary<string, object>;
				if (param != null)
				{
					// Convert.ToString turns a null value into an empty string, which the
					// whitespace check below treats as no inspection.
					_vesselId = Convert.ToString(param["VesselId"]);
					_inspectionId = Convert.ToString(param["InspectionId"]);

					if (!string.IsNullOrWhiteSpace(_inspectionId))
					{
						List<InspectionFindingLite> findingsList = new List<InspectionFindingLite>();

						AddIsBusy();
						ReleaseCurrentCancelationToken();
						var token = CreateCurrentCancelationToken();
						try
						{
							// If the call is cancelled, the empty list created above stays, so the
							// grid ends up cleared rather than showing old rows.
							findingsList = await VMService.DataService.OfficeInspectionService.GetInspectionFindingsByInspectionId(_inspectionId, token);
						}
						catch (OperationCanceledException) { }
						finally
						{
							RemoveIsBusy();
						}

						// Findings replace the rows of any earlier refresh.
						InspectionFindingList.Clear();
						// A null or empty result leaves the list empty after the Clear above.
						if (findingsList != null && findingsList.Any())
						{
							InspectionFindingList.AddRange(findingsList.Select(x => new InspectionFindingLiteViewModel(x, NavigationContext)));
						}
					}

					
				}

			}
		}

		#endregion

		#region Open Report

		private bool CanPrint()
		{
			// False while the list is null after Cleanup, and false with no selection.
			if (InspectionFindingList != null && InspectionFindingList.SelectedItems != null && InspectionFindingList.SelectedItemCount > 0)
			{
				return true;
			}
			return false;
		}

		private void Print()
		{
			// The task is stored in a local and not awaited, so the command returns at once while
			// PrintAsync manages its own busy state and cancellation.
			var print = PrintAsync();
		}

		#endregion

		#region Progress Indicator

		private void CreateProgess()
		{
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

		#endregion

		#region Printing

		private async Task PrintAsync()
		{
			// Selected reference numbers are joined with commas and passed as one report
			// parameter; for example, 12 and 15 become "12,15".
			string vesselReferenceNo = string.Join(",", InspectionFindingList.SelectedItems.Select(x => x.VesselReferenceNo).ToList());

			AddIsBusy();
			ReleaseCurrentCancelationToken();
			var token = CreateCurrentCancelationToken();
			try
			{
				ReportLight reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.InspectionSIRECauses.GetKeyValue(), token);
				if (reportRequest != null)
				{
					reportRequest.FriendlyFileName = "Inspection Findings";
					reportRequest.ReportFormat = ReportExportTypes.PDF;

					//Set Parameters
					foreach (ReportParameter reportParameter in reportRequest.ReportParameters)
					{
						// Parameters are matched by a substring of their names, so each matching
						// parameter gets its value, and names matching none keep what the
						// definition had.
						if (reportParameter.ParameterName.Contains("@sVST_ID"))
						{
							reportParameter.ValueToSet = new List<object> { _inspectionId };
						}
						if (reportParameter.ParameterName.Contains("@sVES_ID"))
						{
							reportParameter.ValueToSet = new List<object> { _vesselId };
						}
						if (reportParameter.ParameterName.Contains("@Causes"))
						{
							// @Causes is always sent as true, which asks this report for the
							// causes section.
							reportParameter.ValueToSet = new List<object> { true };
						}
						if (reportParameter.ParameterName.Contains("@Refnos"))
						{
							reportParameter.ValueToSet = new List<object> { vesselReferenceNo };
						}
					}

					// Created just before export, so the indicator exists only while a report is
					// running.
					CreateProgess();

					await new VesselReportServices().ExportVesselReport(reportRequest, Progress, token);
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
				// Also runs after ProgressComplete has already cleared the indicator, and the null
				// check in CleanupProgess makes that second call do nothing.
				CleanupProgess();
			}
		}

		private void CleanupProgess()
		{
			if (Progress != null)
			{
				// Unsubscribing before dropping the reference stops the indicator from calling
				// back into this view model.
				Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
				Progress = null;
			}
		}

		#endregion

		#region Clean Up

		public override void Cleanup()
		{
			if (InspectionFindingList != null)
			{
				InspectionFindingList.Cleanup();
				InspectionFindingList = null;
			}

			// With the field null, RaiseCommandChanges skips the command after cleanup.
			_printCommand = null;

			base.Cleanup();
		}

		#endregion
	}
}
