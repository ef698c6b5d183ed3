// Stand-in for CefSharp's global Cef object and cookie manager. No browser engine runs, so there
// are no cookies: deleting them removes none.
using System.Threading.Tasks;

namespace CefSharp
{
    public interface ICookieManager
    {
        Task<int> DeleteCookiesAsync(string url = "", string name = "");
    }

    public static class Cef
    {
        private static readonly ICookieManager GlobalCookieManager = new EmptyCookieManager();

        public static ICookieManager GetGlobalCookieManager()
        {
            return GlobalCookieManager;
        }

        internal sealed class EmptyCookieManager : ICookieManager
        {
            public Task<int> DeleteCookiesAsync(string url = "", string name = "")
            {
                return Task.FromResult(0);
            }
        }
    }
}
