/*
 * Checks that an Excel export whose target cannot be written is logged as an access error and
 * never reported as exported. The save dialog mock confirms a file name that is really an existing
 * folder. The test is run for the awaiting-acceptance, document expiry and reliever reports. The
 * reliever list is first loaded until its export command can run.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.DashboardPlanningManager
{
    /// <summary>
    /// Exporting a planning report to Excel: the workbook goes to the file the user picks in the
    /// save dialog. A file that may not be written is logged and nothing is reported as exported.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ReportExportTests
    {
        /// <summary>
        /// One page with a single reliever row and a total of 1, enough to give the reliever report
        /// something to export.
        /// </summary>
        private const string RelieverPage = "{\"TotalPages\":1,\"TotalRecords\":1,\"PageNumber\":1,\"PageSize\":50,\"Result\":[{\"CrewId\":\"C1\"}]}";

        /// <summary>
        /// Sets up the save dialog mock to write the given path into FileName and call the
        /// completion callback with true, as if the user confirmed that name.
        /// </summary>
        private static ProgramServices Program(string path)
        {
            var program = PartTestHost.Program();
            program.Dialogs.Setup(d => d.SaveFileDialog(It.IsAny<FileDialogParameters>(), It.IsAny<Action<bool?, FileDialogParameters>>()))
                .Callback<FileDialogParameters, Action<bool?, FileDialogParameters>>((p, done) => { p.FileName = path; done(true, p); });
            return program;
        }

        /// <summary>
        /// Refreshes the reliever list and waits until its export command can execute and the list
        /// is no longer busy, so the export works on loaded data.
        /// </summary>
        private static async Task<CrewRelieverReportsScrollCollectionViewModel> Relievers()
        {
            var relievers = new CrewRelieverReportsScrollCollectionViewModel(NavigationContext.DesignContext(), new CrewPoolPlanningRequest(), 0);
            relievers.Refresh();
            Assert.True(await PartTestHost.Until(() => relievers.RelieverReportExportCommand.CanExecute(null) && !relievers.IsBusy));
            return relievers;
        }

        [Theory]
        [InlineData("AwaitingAcceptance")]
        [InlineData("DocumentExpiry")]
        [InlineData("Relievers")]
        public async Task AFileThatMayNotBeWritten_IsLogged_AndNotReportedAsExported(string report)
        {
            // A GUID in the folder name keeps each run's folder apart from any other.
            var folder = Path.Combine(Path.GetTempPath(), "export-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // Only the reliever endpoint answers; the other two reports get 404 for any request
            // they make.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetRelieverByPoolId") ? Tuple.Create(200, RelieverPage) : Tuple.Create(404, "")))
            {
                // The name picked is a folder's, which the system will not open as a file.
                var program = Program(folder);

                if (report == "AwaitingAcceptance")
                    new AwaitingAcceptanceViewModel(NavigationContext.DesignContext()).ExportCommand.Execute(null);
                else if (report == "DocumentExpiry")
                    new PlanningManagerExpiredDocumentReportViewModel(NavigationContext.DesignContext()).Export();
                else
                    (await Relievers()).RelieverReportExportCommand.Execute(null);

                // The logger must receive an Error with the access-denied message and an
                // UnauthorizedAccessException.
                program.Logger.Verify(l => l.Error("Access to the file is denied.", It.IsAny<string>(), It.IsAny<UnauthorizedAccessException>(), It.IsAny<bool>(), It.IsAny<string>()));
                // The success alert must never be shown, not even after the failed write.
                program.Dialogs.Verify(d => d.AlertOnUI(It.IsAny<MessageType>(), "Data exported succesfully"), Times.Never());
                // The folder must still exist after the export attempt.
                Assert.True(Directory.Exists(folder));
            }
            // The folder is removed after the API is disposed, and only when every assertion has
            // passed.
            Directory.Delete(folder);
        }
    }
}
