using System;
using Newtonsoft.Json;

namespace EvraTo.Framework.Common.Chromium
{
    /// <summary>
    /// Scripts run in the main frame of the chat and tour-guide browsers. Each forwards the page
    /// messages of its kind (window "message" events whose MessageType matches) to the client
    /// through CefSharp.PostMessage, where ExtractWebviewEvents reads them back.
    /// </summary>
    public static class WebviewUtilities
    {
        public static string GetScriptForMainFrame_VChatUnreadCount()
        {
            return GetForwardScript("UnreadChannelCountEvent");
        }

        public static string GetScriptForMainFrame_VChatLatestMessages()
        {
            return GetForwardScript("LatestMessageEvent");
        }

        public static string GetScriptForMainFrame_VChatUnreadStatus()
        {
            return GetForwardScript("ChannelReadStatusEvent");
        }

        public static string GetScriptForMainFrame_TourGuide()
        {
            return GetForwardScript("FinishPreview");
        }

        public static string GetScriptForMainFrame_TourGuideShowCloseButton()
        {
            return GetForwardScript("ShowCloseButton");
        }

        public static string GetScriptForMainFrame_TourGuideCloseEditor()
        {
            return GetForwardScript("CloseEditor");
        }

        public static string GetScriptForMainFrame_TourGuideEditorCaptureScreenshot()
        {
            return GetForwardScript("TakeScreenShot");
        }

        /// <summary>
        /// A posted message as T; null when the message is empty or not JSON of that shape.
        /// </summary>
        public static T ExtractWebviewEvents<T>(string message) where T : class
        {
            if (string.IsNullOrWhiteSpace(message))
                return null;

            try
            {
                return JsonConvert.DeserializeObject<T>(message);
            }
            catch (JsonException)
            {
                return null;
            }
        }

        /// <summary>
        /// The script is guarded by a flag per message type, so running it again on the same
        /// page adds no second listener.
        /// </summary>
        private static string GetForwardScript(string messageType)
        {
            return "(function () {" +
                   " var flag = '__evratoForward_" + messageType + "';" +
                   " if (window[flag]) { return; } window[flag] = true;" +
                   " window.addEventListener('message', function (e) {" +
                   "  var data = e.data;" +
                   "  if (typeof data === 'string') { try { data = JSON.parse(data); } catch (err) { return; } }" +
                   "  if (data && data.MessageType === '" + messageType + "' && window.CefSharp) { CefSharp.PostMessage(JSON.stringify(data)); }" +
                   " });" +
                   "})();";
        }
    }
}
