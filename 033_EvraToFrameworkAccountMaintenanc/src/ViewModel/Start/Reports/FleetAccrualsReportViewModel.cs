/*
 * Runs a fleet accrual report screen: a fleet and vessel picker, an accrual date kept on a month
 * end, and a print command that queues a report request. When the picker raises its callback,
 * company details are fetched for the fleet's vessels, and the accrual date validation rule checks
 * against them. Printing validates first, sends the request and remembers the returned id. A queue
 * notification handler then opens the produced file only for ids it remembered. Initialise
 * subscribes that handler to the notification service and Cleanup removes it, so the two must stay
 * paired.
 */
#region Namespaces

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;

#endregion

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
	public class FleetAccrualsReportViewModel : BaseNavigationViewModel
	{
        #region Fields
        private FleetVesselsListControlViewModel _fleetControl;
		private DateTime _accrualDate;
		private RelayCommand _printCommand;
		/// <summary>
		/// Filled by GetFleetCoyDetails and null until the first fetch completes; the validation
		/// rule treats null or empty as no per-company limits.
		/// </summary>
		private List<CoyDetailsByCoyIdsResponse> coyDetails;
		/// <summary>
		/// Report ids awaiting a queue response; each is removed on its first matching response, so
		/// a repeated response is ignored.
		/// </summary>
		private readonly HashSet<string> _queuedReportIds = new HashSet<string>();
        #endregion

        #region Properties
        public FleetVesselsListControlViewModel FleetControl
		{
			get
			{
				return _fleetControl;
			}
			set
			{
				Set(() => FleetControl, ref _fleetControl, value);
			}
		}

		public DateTime AccrualDate
		{
			get
			{
				return _accrualDate;
			}
			set
			{
				// Set returns true only on a change, and the reassignment snaps the value to its
				// month's last day with the time dropped: 10 March becomes 31 March, the nested
				// set changes nothing further, and the next Set returns false, ending the
				// recursion.
				if (Set(() => AccrualDate, ref _accrualDate, value))
				{
					AccrualDate = new DateTime(value.Year, value.Month, DateTime.DaysInMonth(value.Year, value.Month));
				}
			}
		}

		public RelayCommand PrintCommand
		{
			get
			{
				return _printCommand ?? (_printCommand = new RelayCommand(PrintFleetReport));
			}
		}
        #endregion
        public FleetAccrualsReportViewModel()
            : base("Fleet Accrual Report", "Fleet Accrual Report", null)
		{

		}

		protected override void Initialise()
		{
			// The picker's callback goes to GetFleetCoyDetails, which ignores the id it is given
			// and requests details for every CoyId in the vessel list.
			FleetControl = new FleetVesselsListControlViewModel(this.NavigationContext, (coyId) => GetFleetCoyDetails(coyId)
				, new SearchFleetRequest { SearchRequestType = SearchFleetRequestType.AccPayrollOperations }, true, true, false);

			AccrualDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month));

			// Subscribed here and removed in Cleanup; without the removal the service would keep
			// this view model alive and keep calling ReportCreated.
			ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
			CreateValidationRules();

            base.Initialise();
		}

		private async void GetFleetCoyDetails(string coyId)
		{
			if (FleetControl != null && FleetControl.VesselChartList != null && FleetControl.VesselChartList.Any())
			{
				try
				{
					AddIsBusy();
					// Cancels any earlier fetch so only the newest request runs; on cancellation
					// coyDetails keeps its previous value.
					ReleaseCurrentCancelationToken();
					var cancelToken = CreateCurrentCancelationToken();
					coyDetails = await VMService.DataService.AccountsServiceCoreAPI.GetCoyDetailsByCoyIds(new CoyDetailsRequest()
					{
						coyIds = FleetControl.VesselChartList.Select(x => x.CoyId).ToList()
					}
					, cancelToken);
				}
				catch (OperationCanceledException) { }
				finally
				{
					RemoveIsBusy();
				}
			}
		}

		private void CreateValidationRules()
		{
			AddPropertyValidation(() => AccrualDate
				, () =>
				{
					if (AccrualDate == DateTime.MinValue)
					{
						return "Accrual Date is missing.";
					}
					else
					{
						DateTime? lastAccrualDate = null;
						if (coyDetails != null && coyDetails.Any())
						{
							// Ends with the smaller of the two latest dates: if the latest PO
							// accrual is 30 April and the latest invoice accrual is 31 March, the
							// limit is 31 March.
							lastAccrualDate = coyDetails.Max(x => x.CoyLastPOAccrual);
							var temp = coyDetails.Max(x => x.CoyLastInvAccrual);
							if (lastAccrualDate > temp)
							{
								lastAccrualDate = coyDetails.Max(x => x.CoyLastInvAccrual);
							}
						}
						var currentLastDate = DateTime.Now;
						currentLastDate = new DateTime(currentLastDate.Year, currentLastDate.Month, DateTime.DaysInMonth(currentLastDate.Year, currentLastDate.Month));
						
						// Holds the last day of the previous month, so the first check below
						// allows only that date or the current month's end.
						var twomonthsago = DateTime.Now;
						twomonthsago = twomonthsago.AddMonths(-1);
						twomonthsago = new DateTime(twomonthsago.Year, twomonthsago.Month, DateTime.DaysInMonth(twomonthsago.Year, twomonthsago.Month));

						if (AccrualDate != twomonthsago && AccrualDate != currentLastDate)
						{
							return "Accrue date must be last day of previous month or current month and it must be greater than last accrue date of all companies under selected fleet.";
						}
						else if (lastAccrualDate != null && AccrualDate < lastAccrualDate.Value)
						{
							return "Accrue Date must be greater than last accrual date of all companies under selected fleet.";
						}
						else if (coyDetails != null && coyDetails.Any())
						{
							// Rejects when any company already has an invoice or PO accrual in the
							// same year and month as the chosen date.
							if (coyDetails.Any(x => ((AccrualDate.Year == x.CoyLastInvAccrual.Year && AccrualDate.Month == x.CoyLastInvAccrual.Month) || (AccrualDate.Year == x.CoyLastPOAccrual.Year && AccrualDate.Month == x.CoyLastPOAccrual.Month))))
							{
								return "Accrual is done in same month for some of the accounting companies.";
							}
							else if (coyDetails.Max(x => x.CoyGeneralLedgerCutoffDate) >= AccrualDate.Date)
							{
								return "Accrue date must be greater than general ledger cut-off date of all companies under selected fleet.";
							}

							return null;
						}
						return null;
					}
				});
		}

		private async void PrintFleetReport()
		{
			// Both this view model's rules and the picker's must pass; a pending fleet change is
			// handed back to the picker and nothing is sent.
			if (Validate() && FleetControl.Validate())
			{
				if (FleetControl.IsFleetChangeRequired)
				{
					FleetControl.CheckForFleetValidationOnPrint();
					return;
				}
				string reportId = null;
				try
				{
					AddIsBusy();
					ReleaseCurrentCancelationToken();
					var cancelToken = CreateCurrentCancelationToken();

					reportId = await VMService.DataService.AccountsServiceCoreAPI.GetFleetAccrualsReport
						(new FleetAccrualsReportRequest()
						{
							FleetId = FleetControl.FleetId,
							FleetName = FleetControl.FleetLookup.SelectedItem.Description,
							AccrualDate = AccrualDate
						}, cancelToken);
				}
				catch (OperationCanceledException) { }
				finally
				{
					RemoveIsBusy();
				}
				// reportId stays null when the request was cancelled, so that case also shows the
				// failure alert.
				if (!string.IsNullOrWhiteSpace(reportId))
				{
					_queuedReportIds.Add(reportId);
					VMService.DialogService.AlertOnUI(Common.Model.MessageType.Information, "Report print request has been queued for processing.");
				}
				else
				{
					VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Failed to generate report.");
				}
			}
		}

		private void ReportCreated(object sender, CustomQueueResponse e)
		{
			// Responses without an id, or for requests not queued by this view model, are ignored.
			if (e != null && !string.IsNullOrWhiteSpace(e.ResponseId) && _queuedReportIds.Remove(e.ResponseId))
			{
				// The file is opened through the shell's default handler. A missing file gives an
				// error only when the response is not a success, so a successful response without
				// a file shows nothing.
				if (File.Exists(e.FilePath))
				{
					System.Diagnostics.Process.Start(e.FilePath);
					VMService.DialogService.AlertOnUI(Common.Model.MessageType.Information, e.MessageContent);
				}
				else if (!e.IsSuccess)
				{
					VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Failed to generate report.");
				}
			}
		}

		public override void Cleanup()
		{
			// Unsubscribes first, then cleans up and drops the picker so a later Cleanup call
			// skips it.
			ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
			if (_fleetControl != null)
			{
				_fleetControl.Cleanup();
				_fleetControl = null;
			}
			_printCommand = null;
			base.Cleanup();
		}
	}
}
