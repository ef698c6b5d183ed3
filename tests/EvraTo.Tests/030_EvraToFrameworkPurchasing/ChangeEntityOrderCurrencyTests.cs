/*
 * Checks that a new entity order currency change fails Validate while no currency is chosen, and
 * passes once a currency detail view model is assigned to SelectedCurrency.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.ChangeOrderCurrency;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Purchasing
{
    /// <summary>
    /// Changing an entity order's currency: nothing is saved until a currency is chosen.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ChangeEntityOrderCurrencyTests
    {
        [Fact]
        public void ACurrencyIsMandatory()
        {
            PartTestHost.Program();
            var change = new ChangeEntityOrderCurrencyViewModel();

            Assert.False(change.Validate());

            // Only the currency id is filled in, and a currency that carries just EUR is enough
            // for Validate to pass.
            change.SelectedCurrency = new CmpCurrDetailViewModel(new CmpCurrDetail { CurId = "EUR" }, NavigationContext.DesignContext());
            Assert.True(change.Validate());
        }
    }
}
