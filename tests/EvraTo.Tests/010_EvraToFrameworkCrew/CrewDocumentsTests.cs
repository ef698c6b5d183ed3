using System.Collections.Generic;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Start.Documents;
using EvraTo.Tests.FrameworkCommon;
using GalaSoft.MvvmLight.Messaging;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// A crew member's documents tab: a vaccination update sent while a documents tab has no crew
    /// member yet (a tab not shown so far) passes it by without an error.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CrewDocumentsTests
    {
        [Fact]
        public void AVaccinationUpdate_PassesByADocumentsTabWithNoCrewMemberYet()
        {
            PartTestHost.Program();
            var documents = new DocumentsViewModel(NavigationContext.DesignContext(), null);
            try
            {
                var error = Record.Exception(() => Messenger.Default.Send(new Dictionary<string, object> { { "CrewId", "C1" } }, "CovidVaccineDetailsUpdatedToken"));

                Assert.Null(error);
            }
            finally
            {
                documents.Cleanup();
            }
        }
    }
}
