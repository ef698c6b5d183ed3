using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Start.Propose;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// Cancelling a berth's recruitment request from the propose screen: the recruitment sub
    /// statuses come from the shared API, the user's default is chosen (sub status 4 for a berth
    /// set for auto approval), notes are required, and the trimmed notes and the sub status's code
    /// go back to the propose screen.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CancelRecruitmentNotesTests
    {
        [Fact]
        public async Task TheCancellation_TakesTheDefaultSubStatus_AndNeedsNotes()
        {
            using (var api = new LocalApi(r => Tuple.Create(200, r.Path.EndsWith("/GetTableAttributesByName/CrewRecruitSubStatus")
                ? "[{\"AttributeName\":\"Withdrawn\",\"BitValue\":2,\"AttributeDescription\":\"b\"},{\"AttributeName\":\"Auto\",\"BitValue\":4,\"AttributeDescription\":\"a\"}]" : "null")))
            {
                PartTestHost.Program(new GlobalSettings { CrewRecruitementDefaultSubStatus = 2 });
                foreach (var autoApprove in new[] { false, true })
                {
                    Tuple<string, int?> sent = null;
                    var dialog = new AddRecruitementCancelNotesDialogViewModel();
                    dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object>
                    {
                        { "Action", new Action<string, int?>((notes, code) => sent = Tuple.Create(notes, code)) }, { "IsBerthAutoApprove", (bool?)autoApprove },
                    });
                    Assert.True(await PartTestHost.Until(() => dialog.ValidationRules.Count == 2));
                    Assert.Equal(autoApprove ? "4" : "2", dialog.SelectedSubStatus.Identifier);

                    dialog.CancellationNotes = " ";
                    dialog.AddCommand.Execute(null);
                    Assert.Null(sent);
                    dialog.CancellationNotes = " Crew withdrew ";
                    dialog.AddCommand.Execute(null);
                    Assert.Equal(Tuple.Create("Crew withdrew", (int?)(autoApprove ? 4 : 2)), sent);
                }
                await PartTestHost.Settle(api);
            }
        }
    }
}
