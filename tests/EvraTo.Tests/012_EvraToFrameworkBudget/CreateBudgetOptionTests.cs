/*
 * Opens the create budget option screen in update mode for one stored crew row. The local API
 * answers the chart, rank and nationality lookups, the bid request details and the edit call, and
 * 404 for anything else. The test checks that the lookups resolve to their descriptions and edits
 * the row. It then shows that clearing the rank stops the edit call even though the save command
 * stays executable. Restoring the rank lets it check the request body, the scope callback, the
 * success alert and the close.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Budget.ViewModel.Start.CreateBudgetOption;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.CompanyMaintainer;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace EvraTo.Tests.Budget
{
    /// <summary>
    /// Editing a budget option: its crew complement is listed with the ranks and nationalities
    /// picked from the lookups; a row left without a rank keeps the option from being saved, and
    /// an edited row is sent to the accounts API as modified, the bid request's screen is told,
    /// and the dialog closes.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CreateBudgetOptionTests
    {
        [Fact]
        public async Task AnEditedOption_IsSentWithItsModifiedCrewRow_AndARowWithoutARankIsNotSent()
        {
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetChartOfAccount") ? Tuple.Create(200, "[{\"Identifier\":\"CH1\",\"Description\":\"Main chart\"}]")
                : r.Path.EndsWith("/GetCrewRank") ? Tuple.Create(200, "[{\"Identifier\":\"R1\",\"Description\":\"Master\"}]")
                : r.Path.EndsWith("/GetNationality") ? Tuple.Create(200, "[{\"Identifier\":\"N1\",\"Description\":\"Greek\"}]")
                : r.Path.EndsWith("/GetBidRequestDetToCreateOption/BR1") ? Tuple.Create(200, "{\"CrewComplementCount\":1}")
                : r.Path.EndsWith("/GetBidRequestAdditionalDetail/BR1") ? Tuple.Create(200, "{\"BidRequestType\":\"Bud\"}")
                : r.Path.EndsWith("/EditBudgetOption") ? Tuple.Create(200, "\"OPT1\"")
                : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                // Registers a Moq default mock, so resolving IUserSession from the container
                // yields an object whose members return defaults.
                program.Container.RegisterInstance(new Mock<IUserSession>().Object);
                // Counts calls to the ChangeBidRequestScope action passed in the navigation
                // parameters; it must end at exactly 1.
                var scopeChanged = 0;
                var closed = false;
                var option = new CreateBudgetOptionRequest
                {
                    Action = "Update", BudgetOptionId = "OPT1", ChartOfAccountId = "CH1",
                    CrewComplementDetails = new List<CrewComplementDetail> { new CrewComplementDetail { RankId = "R1", NationalityId = "N1", PayScaleYearId = "P1", ContractLength = 6, BudgetCrewComplementId = "CC1" } }
                };
                var screen = new CreateBudgetOptionViewModel();
                // Subscribed before NavigateTo, so a close raised at any point after navigation is
                // recorded.
                screen.Closed += (s, e) => closed = true;
                screen.NavigateTo(new NavigationInfo(CompanyMaintainerTestHost.DialogContext(), true), new Dictionary<object, object>
                {
                    { "BidRequestId", "BR1" }, { "ChangeBidRequestScope", (Action)(() => scopeChanged++) }, { "BudgetDetails", option },
                    { "BidDetailsToValidate", new BidRequestDetailToValidateBudget { BidBudgetYear = 2027, ManagementTypeId = "Management" } },
                });
                // The lookups and the bid request detail arrive asynchronously, so the row list is
                // read only once it holds the one stored row and the screen is no longer busy.
                Assert.True(await PartTestHost.Until(() => screen.CrewComplementDataList != null && screen.CrewComplementDataList.Count == 1 && !screen.IsBusy));
                var row = screen.CrewComplementDataList.Single();
                Assert.Equal(new[] { "Edit Budget", "Main chart", "Master", "Greek" }, new[] { screen.Title, screen.SelectedChartOfAccount.Description, row.SelectedRankItem.Description, row.SelectedNationalityItem.Description });

                // Changing the contract length from 6 to 9 is the edit that the sent row must
                // carry, together with IsModified true.
                row.ContractLength = 9;
                row.SelectedRank = null;
                // CanExecute stays true with no rank, so the missing rank is caught only when the
                // command runs.
                Assert.True(screen.SaveCommand.CanExecute(null));
                screen.SaveCommand.Execute(null);
                Assert.DoesNotContain(api.Requests, r => r.Path.EndsWith("/EditBudgetOption"));

                row.SelectedRank = "R1";
                screen.SaveCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => closed));
                // Single also proves that the refused first save made no edit request.
                var sent = JObject.Parse(api.Requests.Single(r => r.Path.EndsWith("/EditBudgetOption")).Body);
                // The values are read back as strings, so ContractLength 9 and IsModified true
                // compare as "9" and "True".
                Assert.Equal(new[] { "R1", "N1", "9", "CC1", "True" }, new[] { "RankId", "NationalityId", "ContractLength", "BudgetCrewComplementId", "IsModified" }.Select(k => (string)sent["CrewComplementDetails"][0][k]));
                Assert.Equal("BR1", (string)sent["BidRequestId"]);
                Assert.Equal(1, scopeChanged);
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Success, "Budget Option saved successfully."));
                await PartTestHost.Settle(api);
            }
        }
    }
}
