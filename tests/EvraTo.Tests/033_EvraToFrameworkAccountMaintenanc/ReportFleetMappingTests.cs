using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.ReportsDefinition;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountMaintenance
{
    /// <summary>
    /// The fleets a report definition can still be mapped to, listed over more than one page: each
    /// page the list asks for comes from the accounts API by its own number, so later fleets load
    /// once and no fleet shows twice.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ReportFleetMappingTests
    {
        private const string UnmappedPath = "/api/v1/AccountsAPI/GetUnmappedFleetReportPaged";

        [Fact]
        public async Task UnmappedFleetsOnTwoPages_AreListedOnceEach()
        {
            using (var api = new LocalApi(r => r.Path == UnmappedPath ? Tuple.Create(200, Page(r.Body)) : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var fleets = new AvailableRDFleetCollectionViewModel(NavigationContext.DesignContext(), null);
                fleets.SetRequestParameter(new FleetReportRequest { ChhId = "CH1", RdhIdsList = new List<string> { "RDH1" } });

                await fleets.RefreshAsync();
                await fleets.RetreivePage(2);

                Assert.Equal(new[] { "F1", "F2", "F3", "F4" }, fleets.Select(f => f.Entity.Identifier));
                Assert.Contains("\"PageNumber\":2", api.Requests.Last().Body);
            }
        }

        /// <summary>Two fleets a page, two pages: page n holds F(2n-1) and F(2n).</summary>
        private static string Page(string body)
        {
            var page = int.Parse(Regex.Match(body, "\"PageNumber\":(\\d+)").Groups[1].Value);
            return "{\"Result\":[{\"Identifier\":\"F" + (2 * page - 1) + "\"},{\"Identifier\":\"F" + (2 * page) + "\"}],"
                + "\"PageNumber\":" + page + ",\"PageSize\":2,\"TotalPages\":2,\"TotalRecords\":4}";
        }
    }
}
