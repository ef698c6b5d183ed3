/*
 * Exports a vessel's onboard crew list, for an optional date range, to a text file that the user
 * picks. ExportCrewListDataToKronosAsync fetches the rows from the onboard crew service while the
 * busy indicator is shown. If any rows come back, EportDetailsToCSV asks for a save path, writes
 * one row per line, shows a success alert and opens the file with the shell. If there are no rows,
 * the user gets an info alert instead.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Crew
{
    public class OnboardCrewListExportKronosViewModel : BaseViewModel
    {
        public OnboardCrewListExportKronosViewModel(INavigationContext navigationContext)
            : base(navigationContext)
        {
        }

        #region Properties

        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }

        #endregion

        #region Methods
        public async Task ExportCrewListDataToKronosAsync()
        {
            // If either VesselId or VesselName is blank, the method returns without a request and
            // without any alert.
            if (!string.IsNullOrWhiteSpace(this.VesselId) && !string.IsNullOrWhiteSpace(this.VesselName))
            {
                // AddIsBusy is paired with the RemoveIsBusy in the finally block, so the indicator
                // is cleared whether the call succeeds, is cancelled or throws. Exceptions other
                // than cancellation still propagate once it is cleared.
                AddIsBusy();
                List<String> result = null;
                try
                {
                    result = await VMService.DataService.VesselOnboardCrewService.GetOnboardCrewListExportKronosDetail(new OnboardCrewListDetailRequest { VesselId = this.VesselId, FromDate = FromDate, ToDate = ToDate }, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // After a cancellation, result stays null, so the user also sees the "no data"
                // alert in that case.
                if (result != null && result.Any())
                {
                    EportDetailsToCSV(result);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Sorry! No data to export.");
                }
            }
        }

        /// <summary>
        /// this function open the save option of the window；
        /// next step export the CSV into destination path and as per the date.
        /// </summary>
        /// <param name="result"></param>
        private void EportDetailsToCSV(List<String> result)
        {
         IDialogService dialogService = ServiceLocator.Current.GetInstance<IDialogService>();
         string customFilePath = string.Empty; 
            // The Filter format puts "Text" in {1} and "txt" in {0}, which gives "Text files
            // (*.txt)|*.txt|All files (*.*)|*.*". The default file name is CRWMASTER followed by
            // the current date as eight digits in year-month-day order.
            FileDialogParameters fileDialogParameters = new FileDialogParameters(true)
            {
                Filter = String.Format("{1} files (*.{0})|*.{0}|All files (*.*)|*.*", "txt", "Text"),
                Title = "Open",
                FileName = "CRWMASTER" + DateTime.Now.ToString("yyyyMMdd"),
            };
            // customFilePath is read right after SaveFileDialog returns, so it only holds the
            // chosen name if the callback has run by then. It is set only when res is true.
            dialogService.SaveFileDialog(fileDialogParameters, (bool? res, FileDialogParameters param) =>
            {
                    if (res.HasValue && res.Value)
                    {
                       customFilePath = param.FileName;
                    }
            });

            if (!string.IsNullOrWhiteSpace(customFilePath))
            {              
                try
                {               
                    // The rows are joined with "\n" alone, with no "\r". A single row gives a file
                    // with no line break.
                    File.WriteAllText(customFilePath, string.Join("\n", result));
                }
                catch (Exception ex)
                {
                    // A write failure is only logged, without an alert, so the user gets no
                    // error dialog for it here.
                    var logger = ServiceLocator.Current.GetInstance<ILoggerService>();
                    logger.ErrorWithLogWithoutAlert("A problem occurred exporting the crew list data.", ex.Message, ex);
                }
            }
            else {
                customFilePath = string.Empty;
            }

            if (customFilePath != null && !string.IsNullOrEmpty(customFilePath))
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported successfully");
                System.Diagnostics.Process.Start(customFilePath);
            }
        }

        #endregion
    }

}
