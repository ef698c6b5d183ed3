/*
 * Builds a freight order whose delivery address has an email, and a communication step with email
 * and agent selected. It then calls GoNext twice to show that the order's IncludeAgent follows
 * IsIncludeAgentInEmail on each pass, instead of keeping the true value from the first pass.
 */
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.Generated;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Purchasing.ViewModel.Start.CreateFreightOrder;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Purchasing
{
    /// <summary>
    /// Creating a freight order, its communication step: the delivery agent is copied on the
    /// email only while the user asks for it.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CreateFreightOrderTests
    {
        [Fact]
        public void AnAgentLeftOutOnASecondPass_IsNotEmailed()
        {
            PartTestHost.Program();
            var context = NavigationContext.DesignContext();
            var order = new CreateFreightOrderInputViewModel(new CreateFreightOrderInput(), context, false);
            order.DeliveryTo = new DeliveryAddressDetailsViewModel(new DeliveryAddressDetails { DeaEmail = "agent@agency.example" }, context);
            // The step is built with all three flags on, so the first GoNext is expected to copy
            // the agent onto the order.
            var communication = new CreateFreightOrderCommunicationViewModel(context, () => { }, order, 4) { IsEmailCommunicationSelected = true, IsAgent = true, IsIncludeAgentInEmail = true };

            communication.GoNext();
            Assert.True(order.IncludeAgent);

            // Turning the flag off and moving forward again must reset IncludeAgent to false.
            communication.IsIncludeAgentInEmail = false;
            communication.GoNext();
            Assert.False(order.IncludeAgent);
        }
    }
}
