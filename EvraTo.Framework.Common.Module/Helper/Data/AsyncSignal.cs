using System.Threading.Tasks;

namespace EvraTo.Framework.Common.Module.Helper.Data
{
    /// <summary>
    /// Turns a callback into something to await: WaitAsync completes with the value the callback
    /// hands to Signal. Only the first signal counts.
    /// </summary>
    public class AsyncSignal<T>
    {
        private readonly TaskCompletionSource<T> _completionSource = new TaskCompletionSource<T>();

        public void Signal(T value)
        {
            _completionSource.TrySetResult(value);
        }

        public Task<T> WaitAsync()
        {
            return _completionSource.Task;
        }
    }
}
