/*
 * Checks two saves of a new memo for fund request FR1. The dialog loads the memo types, and once
 * the creator is chosen as recipient it loads that recipient's details. The save reply is read
 * from the captured answer variable. The first save therefore gets false and must keep the dialog
 * open with the typed memo; after answer is reassigned, the second save gets true and must close
 * the dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundReqMemosTab;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountMaintenance
{
    /// <summary>
    /// A new fund request memo: a save the finance API refuses leaves the dialog open with the
    /// typed memo; a save it accepts closes it.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class FundReqCreateMemoTests
    {
        [Fact]
        public async Task ARefusedSave_KeepsTheDialogOpen_AnAcceptedOneClosesIt()
        {
            var answer = "false";
            // The recipient path is matched by prefix, so anything after FR1/ is served. The memo
            // type path ends with a slash and is matched exactly.
            using (var api = new LocalApi(r => r.Path == "/api/V1/FinanceAPI/GetFundReqMemoType/" ? Tuple.Create(200, "[{\"FntId\":\"GLAS00000001\",\"FntName\":\"For Information Only\"}]")
                : r.Path.StartsWith("/api/V1/FinanceAPI/GetFundReqMemoRecipient/FR1/") ? Tuple.Create(200, "{\"UserId\":\"U1\",\"UserDisplayName\":\"Ann Lee\",\"UserEmail\":\"ann@example.com\"}")
                : r.Path == "/api/V1/FinanceAPI/SaveFundReqMemo" ? Tuple.Create(200, answer) : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var closed = false;
                var dialog = new FundReqCreateMemoDialogViewModel();
                dialog.Closed += (s, e) => closed = true;
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object> { { "FundReqId", "FR1" }, { "RepliedToMemoId", null }, { "Action", null } });
                var memo = dialog.CreateMemo;
                // A selected memo type means the reply from the memo types endpoint has been
                // applied, so typing can begin.
                Assert.True(await PartTestHost.Until(() => memo.SelectedMemoNoteType != null));
                memo.SelectedRecipient = MemoRecipientType.FundReq_Creator;
                Assert.True(await PartTestHost.Until(() => memo.SelectedRecipientDetails != null));
                memo.Title = "Funds for May";
                memo.Message = "Please send the funds.";

                dialog.SaveCommand.Execute(null);
                // A false reply shows the failure message through the dialog mock, and the typed
                // title stays in place.
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Arguments.Contains("Memo creation failed."))));
                Assert.False(closed);
                Assert.Equal("Funds for May", memo.Title);

                answer = "true";
                dialog.SaveCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => closed));
                // Two save requests show that the second save was sent again, so the dialog did
                // not close on the first reply.
                Assert.Equal(2, api.Requests.Count(r => r.Path == "/api/V1/FinanceAPI/SaveFundReqMemo"));
            }
        }
    }
}
