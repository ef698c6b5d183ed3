using CefSharp;

namespace EvraTo.Framework.Common.Chromium
{
    /// <summary>
    /// The life span handler set on each help, tour-guide and chat browser the header creates.
    /// </summary>
    public class CustomLifeSpanHandler : ILifeSpanHandler
    {
    }
}
