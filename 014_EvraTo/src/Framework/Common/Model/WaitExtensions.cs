/*
 * Lets a caller stop waiting on a task once a cancellation token fires, and turns cancellation
 * into a quiet completion. The wait helpers race the task against a TaskCompletionSource that the
 * token's callback completes. Losing that race throws OperationCanceledException while the task
 * itself keeps running unobserved; the catch helpers absorb that exception.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace EvraTo.Framework.Common.Model
{
    public static class WaitExtensions
    {
        public static async Task<T> WithWaitCancellation<T>(this Task<T> task, CancellationToken cancellationToken)
        {
            // An already-cancelled token throws at once, before the task is awaited at all.
            if (!cancellationToken.IsCancellationRequested)
            {
                var tcs = new TaskCompletionSource<Boolean>();

                // The using disposes the registration after the race, so the callback cannot fire
                // later; TrySetResult tolerates a source that is already complete. Example: a 5 s
                // task whose token is cancelled at 2 s ends here at 2 s with
                // OperationCanceledException.
                using (cancellationToken.Register(s => ((TaskCompletionSource<Boolean>)s).TrySetResult(true), tcs))
                    if (task != await Task.WhenAny(task, tcs.Task))
                    {
                        throw new OperationCanceledException(cancellationToken);
                    }
                // Awaiting the finished task yields its result or rethrows its own exception.
                return await task;
            }

            throw new OperationCanceledException(cancellationToken);
        }

        public static async Task WithWaitCancellation(this Task task, CancellationToken cancellationToken)
        {
            if (!cancellationToken.IsCancellationRequested)
            {
                var tcs = new TaskCompletionSource<Boolean>();

                using (cancellationToken.Register(s => ((TaskCompletionSource<Boolean>)s).TrySetResult(true), tcs))
                    if (task != await Task.WhenAny(task, tcs.Task))
                    {
                        throw new OperationCanceledException(cancellationToken);
                    }
                await task;
                return;
            }

            throw new OperationCanceledException(cancellationToken);
        }

        public static async Task WithWaitCancellation(this Task task, CancellationToken cancellationToken, System.ServiceModel.IClientChannel proxy)
        {
            if (!cancellationToken.IsCancellationRequested)
            {
                var tcs = new TaskCompletionSource<Boolean>();

                using (cancellationToken.Register(s => ((TaskCompletionSource<Boolean>)s).TrySetResult(true), tcs))
                    if (task != await Task.WhenAny(task, tcs.Task))
                    {
                        // The channel is aborted before throwing, both here and when the token was
                        // already cancelled, so it is closed at once rather than left open.
                        proxy.Abort();
                        throw new OperationCanceledException(cancellationToken);
                    }
                await task;
                return;
            }

            proxy.Abort();
            throw new OperationCanceledException(cancellationToken);
        }

        public static async Task WithCatchCancellation(this Task task)
        {
            try
            {
                await task;
            }
            catch (OperationCanceledException)
            {

            }
        }

        public static async Task<T> WithCatchCancellation<T>(this Task<T> task)
        {
            try
            {
                return await task;
            }
            catch (OperationCanceledException)
            {
                // A cancelled task yields default(T): null for reference types, 0 for Int32.
                return await Task.FromResult(default(T));
            }
        }


    }
}
