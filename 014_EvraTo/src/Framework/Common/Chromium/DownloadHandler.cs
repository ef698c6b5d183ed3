/*
 * Lets an embedded CefSharp browser download files. Every request is allowed, and each download is
 * saved through a Save dialog that starts in the user's Downloads folder. Subscribers hear about
 * the start and every progress update through two events.
 */
using CefSharp;
using CefSharp.Wpf;
using EvraTo.Framework.Common.Services.Default;
using System;
using System.IO;

namespace EvraTo.Framework.Common.Chromium
{
    public class DownloadHandler : IDownloadHandler
    {
        public event EventHandler<DownloadItem> OnBeforeDownloadFired;
        public event EventHandler<DownloadItem> OnDownloadUpdatedFired;

        public bool CanDownload(IWebBrowser chromiumWebBrowser, IBrowser browser, string url, string requestMethod)
        {
            // Allow download
            return true;
        }

        /// <summary>
        /// Raises OnBeforeDownloadFired before choosing a path, then continues only if the callback
        /// is not yet disposed. The using block disposes the callback after Continue. Example: a
        /// suggested name of report.pdf is proposed as report.pdf in the Downloads folder, and
        /// showDialog lets the user change it.
        /// </summary>
        public bool OnBeforeDownload(IWebBrowser chromiumWebBrowser, IBrowser browser, DownloadItem downloadItem, IBeforeDownloadCallback callback)
        {
            if (OnBeforeDownloadFired != null)
            {
                OnBeforeDownloadFired(this, downloadItem);
            }

            if (!callback.IsDisposed)
            {
                using (callback)
                {
                    string outputFilePath = Path.Combine(Directories.GetWindowsDefaultDownloadsDirectory(), downloadItem.SuggestedFileName);

                    callback.Continue(downloadPath: outputFilePath, showDialog: true);
                }
            }

            return true;
        }



        /// <summary>
        /// Only forwards each progress notification, with its current DownloadItem, to
        /// OnDownloadUpdatedFired subscribers.
        /// </summary>
        public void OnDownloadUpdated(IWebBrowser chromiumWebBrowser, IBrowser browser, DownloadItem downloadItem, IDownloadItemCallback callback)
        {
            if (OnDownloadUpdatedFired != null)
            {
                OnDownloadUpdatedFired(this, downloadItem);
            }
        }
    }


}
