/*
 * Tests the Demo module's pattern example view models with a mocked INavigationService inside a
 * real ModuleNavigationService, which is registered in the program container. Navigation can then
 * be verified by module name, view name and parameter. xUnit builds a new instance for each test,
 * so every test gets a fresh ProgramServices and a fresh mock. The validation test checks the save
 * alert through the program's Dialogs mock.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Demo.ViewModel;
using EvraTo.Framework.Demo.ViewModel.PatternExample.ListDetail;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.Demo
{
    /// <summary>
    /// The UI pattern examples of the Demo module: its menu opens the list-detail and wizard
    /// examples (the views ModuleInit registers), an order of the list-detail example opens in
    /// the order screen, and the validation example allows Save only for valid values.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class PatternExampleTests
    {
        private readonly ProgramServices _program = new ProgramServices(ProgramServices.Jwt("jwt-1"));
        private readonly Mock<INavigationService> _navigation = new Mock<INavigationService>();

        public PatternExampleTests()
        {
            // Registering the real ModuleNavigationService over the mock means the NavigateNew
            // calls made through module navigation land in _navigation, where the tests verify
            // them.
            _program.Container.RegisterInstance<IModuleNavigationService>(new ModuleNavigationService(_navigation.Object));
        }

        [Fact]
        public void TheMenuOpensTheListDetailAndWizardExamples_ThePopupWizardIsOff()
        {
            var menu = new PatternsDemoViewModel(NavigationContext.DesignContext());
            var parameter = menu.DefaultParameter;

            menu.NavigateSideListExampleCommand.Execute(parameter);
            menu.NavigateWizardExampleCommand.Execute(parameter);

            _navigation.Verify(n => n.NavigateNew("Demo", "PurchaseOrderListDetailView", parameter));
            _navigation.Verify(n => n.NavigateNew("Demo", "WizardView", parameter));
            // The popup wizard example's command reports that it cannot execute, even with the
            // same parameter the other two commands accept.
            Assert.False(menu.NavigateWizardPopupExampleCommand.CanExecute(parameter));
        }

        [Fact]
        public void AnOrderOfTheListDetail_OpensInTheOrderScreen()
        {
            object opened = null;
            // Captures the parameter that the detail passes for NavigateOrderView, so it can be
            // handed to the order screen's NavigateTo as navigation would do.
            _navigation.Setup(n => n.NavigateNew("Demo", "NavigateOrderView", It.IsAny<object>())).Callback<string, string, object>((m, v, p) => opened = p);
            var detail = new PurchaseOrderDetailViewModel(NavigationContext.DesignContext());
            // Here Refresh gets an OrderPreviewViewModel wrapping the preview. The next test
            // passes a bare OrderPreview, and both forms set the selected order.
            detail.Refresh(new OrderPreviewViewModel(new OrderPreview { AccountingCompanyId = "3488", OrderNumber = "32416" }));

            detail.NavigateOrderCommand.Execute(detail.SelectedOrder);
            var orderScreen = new NavigateOrderViewModel();
            orderScreen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext()), opened);

            Assert.Equal("32416", orderScreen.OrderDetail.SelectedOrder.OrderNumber);
            Assert.Equal("3488", orderScreen.OrderDetail.SelectedOrder.AccountingCompanyId);
        }

        [Fact]
        public void TheOrderDetail_KeepsItsOrderForAnotherParameter_AndClearsForNone()
        {
            var detail = new PurchaseOrderDetailViewModel(NavigationContext.DesignContext());
            var order = new OrderPreview { AccountingCompanyId = "3488", OrderNumber = "32417" };
            detail.Refresh(order);

            detail.Refresh("32418");
            Assert.Same(order, detail.SelectedOrder);

            detail.Refresh(null);
            Assert.Null(detail.SelectedOrder);
            // With no selected order, executing the command must navigate nowhere; Times.Never
            // covers any module, view and parameter.
            detail.NavigateOrderCommand.Execute(null);
            _navigation.Verify(n => n.NavigateNew(It.IsAny<string>(), It.IsAny<string>(), It.IsAny<object>()), Times.Never);
        }

        [Fact]
        public void TheValidationExample_SavesOnlyANamedRecordOfAFreePortAndCurrency()
        {
            var form = new ValidationViewModel();
            Assert.False(form.SaveCommand.CanExecute(null));

            form.Name = "Sea Star";
            form.SelectedPort = "Port 1";
            // With a name, a port and GBP, Save stays disabled. Switching only the currency to USD
            // enables it, so GBP is the value refused here.
            form.SelectedCurrency = "GBP";
            Assert.False(form.SaveCommand.CanExecute(null));

            form.SelectedCurrency = "USD";
            Assert.True(form.SaveCommand.CanExecute(null));
            form.SaveCommand.Execute(null);
            // The one observable effect of Save in this test is the "Saved!" alert through the
            // program's dialog service.
            _program.Dialogs.Verify(d => d.Alert("Saved!"));
        }

        [Fact]
        public void TheStandardControlsState_SetsReadOnlyAndEnabled()
        {
            var controls = new StandardControlsViewModel(NavigationContext.DesignContext());

            // The three selections give these flag pairs: "ReadOnly" sets both flags true,
            // "Disabled" sets both false, and "None" sets ReadOnlyBind false and DisableBind true.
            controls.SelectedItemForBinding = "ReadOnly";
            Assert.True(controls.ReadOnlyBind);
            Assert.True(controls.DisableBind);

            controls.SelectedItemForBinding = "Disabled";
            Assert.False(controls.ReadOnlyBind);
            Assert.False(controls.DisableBind);

            controls.SelectedItemForBinding = "None";
            Assert.False(controls.ReadOnlyBind);
            Assert.True(controls.DisableBind);
        }
    }
}
