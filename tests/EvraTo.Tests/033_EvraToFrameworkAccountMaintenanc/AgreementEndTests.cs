using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.SubViewModels;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountMaintenance
{
    /// <summary>
    /// Ending a vessel accounting company's agreement: the deactivation date defaults to three
    /// months from today, however often the dialog is opened.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class AgreementEndTests
    {
        [Fact]
        public void AVesselsDeactivationDate_DefaultsToThreeMonthsFromToday_WhenOpenedAgain()
        {
            PartTestHost.Program();
            var dialog = new AccountCompanyAgreementEndViewModel();
            var parameter = new Dictionary<string, object> { { "AccCoyType", AccountUsedBy.Vessel } };
            var info = new NavigationInfo(NavigationContext.DesignContext(), true);

            dialog.NavigateTo(info, parameter);
            dialog.NavigateTo(info, parameter);

            Assert.Equal(DateTime.Today.AddMonths(3), dialog.DeactivationDate);
        }
    }
}
