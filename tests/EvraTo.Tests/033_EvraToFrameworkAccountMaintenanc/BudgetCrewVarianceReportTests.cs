/*
 * Opens the crew budget variance report dialog against a LocalApi that answers any path ending in
 * GetOfficeListByType with one office. The test records every property name the dialog raises. It
 * then checks that the office list fills and that an OfficeList change is among the recorded
 * names.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountMaintenance
{
    /// <summary>
    /// The crew budget variance report: the offices loaded when the dialog opens reach its office
    /// list (the change is announced, so the bound drop-down shows them).
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class BudgetCrewVarianceReportTests
    {
        [Fact]
        public async Task TheLoadedOffices_AreAnnouncedToTheOfficeList()
        {
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetOfficeListByType") ? Tuple.Create(200, "[{\"Identifier\":\"OF1\",\"Description\":\"Glasgow Office\"}]") : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var dialog = new BudgetCrewVarianceReportDialogViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), null);
                var announced = new List<string>();
                // The handler is attached after NavigateTo, so only changes raised after that call
                // are recorded; the test expects the OfficeList change among them.
                dialog.PropertyChanged += (s, e) => announced.Add(e.PropertyName);

                // Until waits for exactly one office, the count in the answer.
                Assert.True(await PartTestHost.Until(() => dialog.OfficeList != null && dialog.OfficeList.Count == 1));
                await PartTestHost.Settle(api);
                Assert.Equal("Glasgow Office", dialog.OfficeList[0].Description);
                Assert.Contains("OfficeList", announced);
                await PartTestHost.Settle(api);
            }
        }
    }
}
