/*
 * Checks the revise-contract confirmation dialog with no API. The callback is passed under the
 * "Action" key, and ConfirmCommand either hands it a dictionary or, when the input is refused,
 * does not call it. One test turns the seniority update on and sets the start date only after a
 * refused confirm. The other leaves the update off and expects a null start date.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Start.Contract;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// Revising a crew contract: a revision that updates the seniority needs its start date, and
    /// confirming hands the contract screen the seniority choice and the date.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ReviseContractTests
    {
        [Fact]
        public void ASeniorityUpdate_NeedsItsStartDate()
        {
            PartTestHost.Program();
            Dictionary<string, object> confirmed = null;
            var dialog = new ReviseContractConfirmationViewModel();
            dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object> { { "Action", new Action<Dictionary<string, object>>(c => confirmed = c) } });

            // The property is spelled IsSeniortyUpdate on the view model, while the confirmed key
            // is IsSeniorityUpdated.
            dialog.IsSeniortyUpdate = true;
            dialog.ConfirmCommand.Execute(null);
            // With the update on and no start date, confirming does not call back.
            Assert.Null(confirmed);
            dialog.StartDate = new DateTime(2026, 12, 1);
            dialog.ConfirmCommand.Execute(null);

            Assert.Equal(true, confirmed["IsSeniorityUpdated"]);
            Assert.Equal(new DateTime(2026, 12, 1), confirmed["StartDate"]);
        }

        [Fact]
        public void ARevisionWithoutSeniorityUpdate_IsConfirmedWithoutAStartDate()
        {
            PartTestHost.Program();
            Dictionary<string, object> confirmed = null;
            var dialog = new ReviseContractConfirmationViewModel();
            dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object> { { "Action", new Action<Dictionary<string, object>>(c => confirmed = c) } });

            dialog.ConfirmCommand.Execute(null);

            Assert.Equal(false, confirmed["IsSeniorityUpdated"]);
            // Without the seniority update the key is still present, with a null value.
            Assert.Null(confirmed["StartDate"]);
        }
    }
}
