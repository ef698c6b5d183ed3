using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Start.Contract;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// Sending a contract for signature: the e-mail dialog opens (with the HelloSign settings the
    /// program gives it) on the contract e-mail template, addressed to the crew member by name.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class SendSignatureEmailTests
    {
        [Fact]
        public async Task TheSignatureEmail_OpensOnTheContractTemplateForTheCrewMember()
        {
            using (var api = new LocalApi(r => r.Path.StartsWith("/api/V1/SharedAPI/GetEmailTemplateById/")
                ? Tuple.Create(200, "{\"EmailSubject\":\"Your contract\",\"EmailBody\":\"Dear __crewName\"}") : Tuple.Create(200, "null")))
            {
                PartTestHost.Program();
                var dialog = new SendSignatureEmailViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object> { { "Crew", "Ann Lee" }, { "CrewEmailId", "ann@evrato.com" } });

                Assert.True(await PartTestHost.Until(() => dialog.Subject != null));
                Assert.Equal("Dear Ann Lee", dialog.HtmlBody);
                Assert.Equal("ann@evrato.com", dialog.CrewEmailAddress);
            }
        }
    }
}
