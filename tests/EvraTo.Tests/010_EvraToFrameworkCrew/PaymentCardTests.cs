/*
 * The test runs AddEditCrewPaymentCardsDialogViewModel against a LocalApi that captures the body
 * of the v2 save request and answers the C1 crew validation, with 404 for any other path. A mocked
 * IUserSession is registered before the dialog is built. The dialog loads its card, a field is
 * set, and SaveCommand runs. The callback passed to the constructor then receives the id from the
 * save reply.
 */
using System;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Start.Banking;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// A crew member's new payment card saved from the add/edit dialog: the crew record is checked
    /// first, the card is sent to the crewing service, and the caller is handed the saved card's id.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class PaymentCardTests
    {
        [Fact]
        public async Task ANewCard_IsSaved_AndTheCallerIsGivenItsId()
        {
            string sent = null;
            using (var api = new LocalApi(r =>
            {
                if (r.Path == "/api/v2/CrewingAPI/SaveCrewPaymentCardDetails")
                {
                    sent = r.Body;
                    // The reply's CrewPaymentCardDetailsId PC9 is the value the callback must
                    // receive unchanged.
                    return Tuple.Create(200, "{\"OperationSuccess\":true,\"CrewPaymentCardDetailsId\":\"PC9\"}");
                }
                // The validation path includes the crew id, so it answers only for C1.
                return r.Path == "/api/v1/CrewingAPI/ValidateCrewDetailsForPaymentCard/C1" ? Tuple.Create(200, "{\"IsCrewDetailsValid\":true}") : Tuple.Create(404, "");
            }))
            {
                var program = PartTestHost.Program();
                program.Container.RegisterInstance(new Mock<IUserSession>().Object);
                string saved = null;
                // The fourth argument is the callback that records the saved id. The other
                // arguments are used as they stand.
                var dialog = new AddEditCrewPaymentCardsDialogViewModel("C1", string.Empty, false, id => saved = id, NavigationContext.DesignContext(), "PCN1");
                // The test waits for the card to exist and for IsBusy to clear before editing it.
                Assert.True(await PartTestHost.Until(() => dialog.PaymentCardDetails != null && !dialog.IsBusy));
                await PartTestHost.Settle(api);

                dialog.PaymentCardDetails.IdentifierReference = "R1";
                dialog.SaveCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => saved != null));
                Assert.Equal("PC9", saved);
                // The captured body is parsed as JSON, and its CrewId must be C1, the crew the
                // dialog opened with.
                Assert.Equal("C1", (string)JObject.Parse(sent)["CrewId"]);
                await PartTestHost.Settle(api);
            }
        }
    }
}
