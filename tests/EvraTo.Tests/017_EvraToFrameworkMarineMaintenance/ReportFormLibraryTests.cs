/*
 * Checks that locating a report form opens the system area tree along the form's path. The
 * LocalApi returns the top area on the first tree request and a category under it on later ones.
 * It also returns a hierarchy naming that area and category, and one form in category CAT1. The
 * test waits for the form list to select an item, runs the locate command, and expects a forms
 * request for CAT1 and that category selected.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.ReportFormMaintainer;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.MarineMaintenance
{
    /// <summary>
    /// The report form library: locating a form opens the system area tree along the form's path
    /// and lists the forms of the area it ends on.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ReportFormLibraryTests
    {
        [Fact]
        public async Task LocatingAForm_SelectsItsAreaAndListsItsForms()
        {
            // Counts tree requests; Interlocked keeps the count right if requests are answered on
            // several threads at once.
            var trees = 0;
            using (var api = new LocalApi(r =>
                r.Path.EndsWith("/GetPMSMasterSysAreaTree") ? Tuple.Create(200, System.Threading.Interlocked.Increment(ref trees) == 1 ? "[{\"SyaId\":\"SYA1\",\"Name\":\"Machinery\"}]" : "[{\"CategoryId\":\"CAT1\",\"Name\":\"Main engine\"}]")
                : r.Path.EndsWith("/GetSystemAreaHierarchy") ? Tuple.Create(200, "[{\"Index\":1,\"TopSystemAreaId\":\"SYA1\"},{\"Index\":0,\"SystemAreaParentId\":\"CAT1\"}]")
                : r.Path.EndsWith("/GetReportFormsLibrary") ? Tuple.Create(200, "{\"Result\":[{\"PjlId\":\"F1\",\"PgrId\":\"CAT1\",\"FormName\":\"Engine log\"}],\"TotalPages\":1,\"TotalRecords\":1,\"PageSize\":50,\"PageNumber\":1}")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var screen = new ReportFormLibraryStartViewModel();
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext()), null);
                // Locate works from the selected form, so the test waits until the forms list has
                // selected one.
                Assert.True(await PartTestHost.Until(() => screen.MappedReportForms?.SelectedItem != null));
                await PartTestHost.Settle(api);

                screen.LocateReportFormsCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.EndsWith("/GetReportFormsLibrary") && r.Body.Contains("\"SystemAreaId\":\"CAT1\""))));
                Assert.Equal("CAT1", screen.SelectedCategoryComponent.CategoryId);
                await PartTestHost.Settle(api);
            }
        }
    }
}
