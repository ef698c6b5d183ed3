/*
 * Three tests cover the entity R2R dashboard module. The first hands a mocked IModuleService to
 * ModuleInit.RegisterViews and verifies one registration of the start view with its view model
 * under "EntityR2RDashboard", whatever the second argument. The other two use the Navigation
 * helper to put a mocked navigation service into the program's container. They then run the cost
 * approval command with IsNavigateVesselCostApprovalVisible on or off and verify whether entity
 * invoice management was opened. Each test builds its own ProgramServices from a JWT.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.Invoicing;
using EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Dashboard.EntityR2R;
using EvraTo.Framework.Dashboard.EntityR2R.View;
using EvraTo.Framework.Dashboard.EntityR2R.ViewModel;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.DashboardEntityR2R
{
    /// <summary>
    /// The entity R2R dashboard: its ModuleInit registers the start screen, and a company's cost
    /// approval tile opens the entity invoice management of that company, for users allowed to.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class EntityR2RDashboardTests
    {
        [Fact]
        public void ModuleInit_RegistersTheStartScreen_UnderTheDashboardsModuleName()
        {
            var program = new ProgramServices(ProgramServices.Jwt("jwt-1"));
            var modules = new Mock<IModuleService>();

            new ModuleInit().RegisterViews(modules.Object);

            modules.Verify(m => m.RegisterView<EntityR2RDashboardStartView, EntityR2RDashboardStartViewModel>("EntityR2RDashboard", It.IsAny<string>()), Times.Once());
        }

        /// <summary>
        /// Registers a mocked IModuleNavigationService whose Invoicing property returns a mocked
        /// IInvoicingNavigation. It returns that inner mock, so the caller can verify the calls the
        /// dashboard makes on it.
        /// </summary>
        private static Mock<IInvoicingNavigation> Navigation(ProgramServices program)
        {
            var invoicing = new Mock<IInvoicingNavigation>();
            var navigation = new Mock<IModuleNavigationService>();
            navigation.SetupGet(n => n.Invoicing).Returns(invoicing.Object);
            program.Container.RegisterInstance(navigation.Object);
            return invoicing;
        }

        [Fact]
        public void CostApprovalTile_OpensTheCompanysEntityInvoiceManagement()
        {
            var program = new ProgramServices(ProgramServices.Jwt("jwt-1"));
            var invoicing = Navigation(program);
            var dashboard = new EntityR2RDashboardStartViewModel { IsNavigateVesselCostApprovalVisible = true };

            // The overview row carries company id C9 and name Evra Ship Co, and both must arrive
            // in the navigation parameters.
            dashboard.NavigateToCostApprovalModuleCommand.Execute(new InvoiceCountResponseOverview { CoyID = "C9", CoyName = "Evra Ship Co" });

            // The parameter dictionary must hold an EntityAccountingCompanyPreviewViewModel under
            // the key "EntityAccountingCompanyPreview", with AccountingCompanyId and
            // EntityCompanyName taken from the row, and exactly one such call must be made.
            invoicing.Verify(i => i.InvoicingNavigateEntityInvoiceManagement(It.Is<Dictionary<string, object>>(p =>
                ((EntityAccountingCompanyPreviewViewModel)p["EntityAccountingCompanyPreview"]).AccountingCompanyId == "C9"
                && ((EntityAccountingCompanyPreviewViewModel)p["EntityAccountingCompanyPreview"]).EntityCompanyName == "Evra Ship Co")), Times.Once());
        }

        [Fact]
        public void CostApprovalTile_WithoutThePermission_OpensNothing()
        {
            var program = new ProgramServices(ProgramServices.Jwt("jwt-1"));
            var invoicing = Navigation(program);
            // With the flag off, the same command on a row for the same company must not reach the
            // invoicing navigation.
            var dashboard = new EntityR2RDashboardStartViewModel { IsNavigateVesselCostApprovalVisible = false };

            dashboard.NavigateToCostApprovalModuleCommand.Execute(new InvoiceCountResponseOverview { CoyID = "C9" });

            // It.IsAny<object>() matches any argument, so Times.Never rules out every call to
            // InvoicingNavigateEntityInvoiceManagement.
            invoicing.Verify(i => i.InvoicingNavigateEntityInvoiceManagement(It.IsAny<object>()), Times.Never());
        }
    }
}
