namespace EvraTo.Framework.Common.Chromium
{
    /// <summary>
    /// A message posted by a VForms/VChat page: MessageType names the event (e.g. "closeAndRefresh").
    /// </summary>
    public class VChatChannelEvent
    {
        public string MessageType { get; set; }
    }

    /// <summary>
    /// Scripts and message parsing for the app-builder pages shown in a dialog browser.
    /// </summary>
    public static class VChatUtilities
    {
        /// <summary>
        /// Forwards the page's "closeAndRefresh" message (sent after a save) to the client through CefSharp.PostMessage.
        /// </summary>
        public static string GetScriptForMainFrame_CloseDialogAfterSave()
        {
            return "(function () {" +
                   " if (window.__evratoCloseAfterSave) { return; } window.__evratoCloseAfterSave = true;" +
                   " window.addEventListener('message', function (e) {" +
                   "  var data = e.data;" +
                   "  if (typeof data === 'string') { try { data = JSON.parse(data); } catch (err) { return; } }" +
                   "  if (data && data.MessageType === 'closeAndRefresh' && window.CefSharp) { CefSharp.PostMessage(JSON.stringify(data)); }" +
                   " });" +
                   "})();";
        }

        /// <summary>
        /// A posted message as a <see cref="VChatChannelEvent"/>; null when it is empty or not JSON.
        /// </summary>
        public static VChatChannelEvent ExtractVChatChannelEvent(string message)
        {
            return WebviewUtilities.ExtractWebviewEvents<VChatChannelEvent>(message);
        }
    }
}
