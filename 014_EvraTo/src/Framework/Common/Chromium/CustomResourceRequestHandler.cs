/*
 * Attaches one fixed bearer token to the outgoing requests of an embedded CefSharp browser by
 * setting the Authorization header before each resource loads.
 */
using CefSharp;
using CefSharp.Handler;

namespace EvraTo.Framework.Common.Chromium
{
    /// <summary>
    /// Custom ResourceRequestHandler class for sending Authorization Headers. 
    /// </summary>
    public class CustomResourceRequestHandler : ResourceRequestHandler
    {
        private readonly string _bearerToken;

        /// <summary>
        /// The token is captured once, so a renewed token needs a new handler instance.
        /// </summary>
        public CustomResourceRequestHandler(string bearerToken)
        {
            _bearerToken = bearerToken;
        }

        /// <summary>
        /// Runs before each resource request this handler is attached to, so every request carries
        /// the token, not only the first page. Passing overwrite as true replaces any Authorization
        /// header already present.
        /// </summary>
        protected override CefReturnValue OnBeforeResourceLoad(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IRequest request, IRequestCallback callback)
        {
            // Add the Authorization header to the request
            request.SetHeaderByName("Authorization", $"Bearer {_bearerToken}", true);
            // The base handler still decides whether the load continues.
            return base.OnBeforeResourceLoad(chromiumWebBrowser, browser, frame, request, callback);
        }
    }
}
