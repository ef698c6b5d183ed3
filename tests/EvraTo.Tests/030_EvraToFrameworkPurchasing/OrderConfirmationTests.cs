/*
 * Exercises OrderConfirmationResponse on its own, with no API. The second constructor argument is
 * a callback that receives the response when ConfirmCommand confirms, so each test captures it in
 * a local and checks whether it was called. The other tests toggle CanAddComment and
 * AuthorisationComment, or HasAuthoriseRequisitionAccess, and read the command's result before and
 * after.
 */
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Purchasing.ViewModel.Start.ReceiptOfOrder;
using Xunit;

namespace EvraTo.Tests.Purchasing
{
    /// <summary>
    /// Confirming an order's new status in the order confirmation dialog: a rejection that takes
    /// comments needs one, and authorising a requisition needs the right to do so.
    /// </summary>
    [Collection(EvraTo.Tests.FrameworkCommon.FrameworkCommonCollection.Name)]
    public class OrderConfirmationTests
    {
        [Fact]
        public void ConfirmingHandsTheChosenStatusToTheCaller()
        {
            OrderConfirmationResponse confirmed = null;
            // With CanAddComment left unset, a rejection is confirmed with no comment at all.
            var response = new OrderConfirmationResponse(null, x => confirmed = x) { OrderStatus = PurchaseOrderStatus.Rejected };

            response.ConfirmCommand.Execute(null);

            Assert.Same(response, confirmed);
        }

        [Fact]
        public void RejectionWithoutTheRequiredCommentIsNotConfirmed()
        {
            OrderConfirmationResponse confirmed = null;
            var response = new OrderConfirmationResponse(null, x => confirmed = x) { OrderStatus = PurchaseOrderStatus.Rejected, CanAddComment = true };

            // Execute is called directly even though the command may refuse; the capture staying
            // null shows the callback was skipped.
            response.ConfirmCommand.Execute(null);
            Assert.Null(confirmed);

            response.AuthorisationComment = "Short delivery";
            response.ConfirmCommand.Execute(null);
            Assert.Same(response, confirmed);
        }

        [Fact]
        public void RequisitionAuthorisationNeedsTheRight()
        {
            var response = new OrderConfirmationResponse(null, x => { }) { IsAuthoriseRequisition = true };

            Assert.False(response.ConfirmCommand.CanExecute(null));

            response.HasAuthoriseRequisitionAccess = true;
            Assert.True(response.ConfirmCommand.CanExecute(null));
        }
    }
}
