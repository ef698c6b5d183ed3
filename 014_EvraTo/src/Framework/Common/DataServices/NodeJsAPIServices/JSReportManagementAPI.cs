/*
 * Turns report requests into a report service call or a file saved to disk. GetReportData
 * registers a tracking task through the task API, stamps its id and the current user onto the
 * request, and posts it without reading the reply body. GetReportFilePath posts the request, then
 * hands the response stream to ProcessDocumentDownload. ProcessDocumentDownload picks a free file
 * name, copies the bytes while updating a progress indicator, and raises DownloadRequested and
 * DownloadComplete around the copy. The file name helpers and a static lock keep concurrent
 * downloads from landing on the same path.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.VTask;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    public class JSReportManagementAPI : NodeJsAPIServiceOMNIAndVesselJWT, IJSReportManagementAPI
    {
        /// <summary>
        /// Static, so name choice and file creation are serialized across every instance of this
        /// class, not just one.
        /// </summary>
        private static readonly object FileLock = new object();
        /// <summary>
        /// Both events start with an empty handler, so Invoke can be called without a null check.
        /// </summary>
        public event EventHandler<EvraTo.Framework.Common.Events.EventArgs<DocumentDownloadViewModel>> DownloadComplete = delegate { };
        public event EventHandler<EvraTo.Framework.Common.Events.EventArgs<DocumentDownloadViewModel>> DownloadRequested = delegate { };

        private string _directory;
        private readonly IVTaskAPI _vTaskApi;

        public JSReportManagementAPI(EvraTo.Framework.Common.Services.ILoggerService loggerService, ISecurityService securityService, IVTaskAPI vTaskApi) : base(loggerService, securityService, ConfigurationManager.AppSettings["JSReportManagementAPI"], true)
        {
            _directory = Directories.GetWindowsDefaultDownloadsDirectory();
            _vTaskApi = vTaskApi;
        }

        /// <summary>
        /// This constructor leaves _vTaskApi null, so GetReportData reaches its outer catch and
        /// returns false when built this way.
        /// </summary>
        public JSReportManagementAPI() : base()
        {
            _directory = Directories.GetWindowsDefaultDownloadsDirectory();
        }

        /// <summary>
        /// Returns true whenever the post yields a non-null response; the status code and body are
        /// not inspected here, and any exception gives false.
        /// </summary>
        public async Task<bool> GetReportData(JsReportRequest request, CustomQueueRequest queueRequest, CancellationToken token)
        {
            try
            {
                var taskId = 0;

                string userId = GetOmniUserId();

                // Becomes the task description, e.g. "Reports Requested for : " followed by the
                // template's shortid.
                string reportId = "Reports Requested for : ";
                if (request.template is TemplateWithoutRecipe)
                {
                    TemplateWithoutRecipe templatedetails = request.template as TemplateWithoutRecipe;
                    reportId = reportId + templatedetails.shortid;
                }
                else if (request.template is Template)
                {
                    Template templatedetails = request.template as Template;
                    reportId = reportId + templatedetails.shortid;
                }
                if (request.template is TemplatePdf)
                {
                    TemplatePdf templatedetails = request.template as TemplatePdf;

                    reportId = reportId + templatedetails.shortid;
                }

                CreateTaskResult result = new CreateTaskResult();

                // A cancelled task creation is swallowed so the report is still posted, just
                // without a task id.
                try
                {
                    result = await _vTaskApi.CreateTaskVReport(reportId, token);
                }
                catch (OperationCanceledException) { }
                finally { }

                // taskId stays 0 when the task call gives null or a non-positive result.
                if (result != null && result.result > 0)
                    taskId = result.result;

                request.options = new Options()
                {
                    taskId = taskId,
                    sourceApplicationId = EndPoints.GetAppSetting("OMNIClientId"),
                    userId = userId
                };

                if (queueRequest == null)
                    queueRequest = new CustomQueueRequest();

                // When the setting is non-blank the path becomes e.g.
                // "api/report?environment=<value>"; otherwise it is plain "api/report".
                string enviromentName = ConfigurationManager.AppSettings["ProdEastVReport"];
                string path = "api/report";
                if (!string.IsNullOrWhiteSpace(enviromentName))
                    path = path + "?environment=" + enviromentName;

                var response = await PostDocumentVReport<HttpResponseMessage>(path, request);

                if (response != null)
                    return true;

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Returns the saved file's full path, or null when the post gives no response or anything
        /// throws.
        /// </summary>
        public async Task<string> GetReportFilePath(JsReportRequest request, CustomQueueRequest queueRequest)
        {
            try
            {
                if (queueRequest == null)
                    queueRequest = new CustomQueueRequest();

                var response = await PostDocument<HttpResponseMessage>("api/report", request);
                if (response != null)
                {
                    string filePath;

                    using (Stream stream = await response.Content.ReadAsStreamAsync())
                    {
                        ShipSureDocumentDownloadResponse res = new ShipSureDocumentDownloadResponse()
                        {
                            ByteStream = stream,
                            Mimetypestring = null,
                            Identifier = response?.Content?.Headers?.ContentDisposition?.FileName
                        };

                        filePath = await ProcessDocumentDownload(res, new ProgressIndicator(), queueRequest);
                        stream.Close();
                        stream.Dispose();
                    };

                    return filePath;
                }

                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Runs the copy on a worker thread and returns the written path, or an empty string when
        /// the download fails.
        /// </summary>
        private async Task<string> ProcessDocumentDownload(ShipSureDocumentDownloadResponse response, ProgressIndicator progress, CustomQueueRequest customQueueRequest)
        {
            var path = "";
            FileStream fileStream = null;
            DocumentDownloadViewModel downloadProg = new DocumentDownloadViewModel();

            return await Task.Run(() =>
            {
                try
                {
                    // Choosing the name and creating the file inside one lock means the name is
                    // taken on disk before another download runs its File.Exists checks.
                    lock (FileLock)
                    {
                        // A null Identifier makes Split throw here, which the catch below records
                        // as a Failed download.
                        response.Identifier = RemoveInvalidCharactersFromFileName(response.Identifier);

                        downloadProg.Filename = GetNextFileName(Path.Combine(_directory, $"{response.Identifier}{response.Mimetypestring}"));
                        downloadProg.ShortFilename = Path.GetFileName(downloadProg.Filename);

                        // Precedence is FilePath, then ShortFileName, then the identifier in the
                        // downloads directory; e.g. FilePath "C:\out\report" with identifier
                        // "a.pdf" becomes "C:\out\report.pdf", and that change is written back
                        // onto the request.
                        if (customQueueRequest != null)
                        {
                            downloadProg.HideOnUiAfterDownload = customQueueRequest.HideDownloadedDocumentOnUI;

                            if (!string.IsNullOrWhiteSpace(customQueueRequest.FilePath))
                            {
                                if (string.IsNullOrWhiteSpace(Path.GetExtension(customQueueRequest.FilePath)) && !string.IsNullOrWhiteSpace(Path.GetExtension(response.Identifier)))
                                    customQueueRequest.FilePath += Path.GetExtension(response.Identifier);

                                downloadProg.Filename = GetNextFileName(customQueueRequest.FilePath);
                            }
                            else if (!string.IsNullOrWhiteSpace(customQueueRequest.ShortFileName))
                            {
                                downloadProg.ShortFilename = GetNextFileNameForShortFileName($"{customQueueRequest.ShortFileName}{Path.GetExtension(response.Identifier)}");
                                downloadProg.Filename = Path.Combine(_directory, downloadProg.ShortFilename);
                            }
                        }

                        fileStream = File.Create(downloadProg.Filename);
                    }

                    // DownloadRequested fires only after the file exists, so listeners see the
                    // final name.
                    downloadProg.Progress = progress;
                    DownloadRequested.Invoke(this, new EvraTo.Framework.Common.Events.EventArgs<DocumentDownloadViewModel>(downloadProg));

                    downloadProg.State = DownloadStates.InProgress;

                    progress.Value = 0;
                    using (fileStream)
                    {
                        // With no FileSize the maximum is 0 while Value still grows by each block
                        // read.
                        progress.Max = response.FileSize ?? 0;

                        // Block Size 4KB 
                        byte[] buffer = new byte[4096];
                        var bytesRead = 0;

                        while ((bytesRead = response.ByteStream.Read(buffer, 0, 4096)) > 0)
                        {
                            fileStream.Write(buffer, 0, bytesRead);
                            progress.Value += bytesRead;
                        }

                        progress.RaiseProgressComplete();
                    }

                    path = downloadProg.Filename;
                    downloadProg.State = DownloadStates.Completed;
                }
                catch (OperationCanceledException)
                {
                    downloadProg.State = DownloadStates.Failed;
                }
                catch (Exception ex)
                {
                    downloadProg.State = DownloadStates.Failed;
                    LoggerService.Error("An error occurred downloading the document!", ex.Message, ex);
                }
                finally
                {
                    if (response != null && response.ByteStream != null)
                        response.ByteStream.Close();

                    if (fileStream != null)
                    {
                        fileStream.Close();
                        fileStream.Dispose();
                    }

                    DownloadComplete.Invoke(this, new EvraTo.Framework.Common.Events.EventArgs<DocumentDownloadViewModel>(downloadProg));
                }

                return path;
            });
        }
        /// <summary>
        /// Splitting on every invalid character and joining the pieces drops those characters, e.g.
        /// "a:b.pdf" becomes "ab.pdf".
        /// </summary>
        private string RemoveInvalidCharactersFromFileName(string fileName)
        {
            char[] invalids = System.IO.Path.GetInvalidFileNameChars();
            fileName = String.Join("", fileName.Split(invalids));

            return fileName;
        }

        /// <summary>
        /// Appends a counter before the extension until the name is free, e.g. "r.pdf", then
        /// "r(1).pdf", then "r(2).pdf". Replace acts on every occurrence of the extension text.
        /// With an empty extension, the counter is appended to the end of the name.
        /// </summary>
        private string GetNextFileName(string fileName)
        {
            var extension = System.IO.Path.GetExtension(fileName);
            var numberToAppend = 0;

            while (File.Exists(fileName))
            {
                // Without an extension the previous "(n)" is cut off by its length before the next
                // one is added, e.g. "r(1)" becomes "r(2)".
                if (string.IsNullOrEmpty(extension))
                    fileName = numberToAppend == 0 ?
                        $"{fileName}({++numberToAppend})" :
                        fileName.Substring(0, fileName.Length - $"({numberToAppend})".Length) + $"({++numberToAppend})";
                else
                fileName = numberToAppend == 0 ?
                    fileName.Replace(extension, $"({++numberToAppend}){extension}") :
                    fileName.Replace($"({numberToAppend}){extension}", $"({++numberToAppend}){extension}");
            }

            return fileName;
        }

        /// <summary>
        /// Combines the name with the downloads directory only to check for clashes, then returns
        /// just the file name part.
        /// </summary>
        private string GetNextFileNameForShortFileName(string fileName)
        {
            var extension = System.IO.Path.GetExtension(fileName);
            fileName = Path.Combine(_directory, fileName);

            return Path.GetFileName(GetNextFileName(fileName));
        }

        /// <summary>
        /// Reads the user id out of the current OMNI access token.
        /// </summary>
        private string GetOmniUserId()
        {
            var authState = new OMNIAuthStateHelper();
            var accesstoken = SecurityService.GetCurrentOMNIAccessToken();
            var userId = authState.GetOmniUserIdFromToken(accesstoken.Token);
            return userId;
        }
    }
}
