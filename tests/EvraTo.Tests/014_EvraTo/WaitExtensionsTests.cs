/*
 * Checks that WithWaitCancellation stops waiting on a task that never finishes once its token is
 * cancelled, throwing OperationCanceledException instead of hanging.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using Xunit;

namespace EvraTo.Tests.FrameworkCommon
{
    [Collection(FrameworkCommonCollection.Name)]
    public class WaitExtensionsTests
    {
        [Fact]
        public async Task WaitingOnAPendingTask_WithAnAlreadyCancelledToken_IsCancelled()
        {
            // Nothing ever completes this source, so the task stays pending for good.
            var pending = new TaskCompletionSource<bool>().Task;

            // The cast selects the non-generic Task overload. The token is cancelled from the
            // start.
            await Assert.ThrowsAsync<OperationCanceledException>(() => ((Task)pending).WithWaitCancellation(new CancellationToken(true)));
        }
    }
}
