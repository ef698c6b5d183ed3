using CefSharp;

namespace EvraTo.Framework.Common.Chromium
{
    /// <summary>
    /// Gives a browser's requests a CustomResourceRequestHandler, so each sends the bearer token
    /// it was created with.
    /// </summary>
    public class CustomResourceRequestHandlerFactory : IResourceRequestHandlerFactory
    {
        private readonly string _bearerToken;

        public CustomResourceRequestHandlerFactory(string bearerToken)
        {
            _bearerToken = bearerToken;
        }
    }
}
