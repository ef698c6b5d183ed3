/*
 * Shows the audit log of one file as a tab, fetching the entries the first time the tab is
 * selected. The file comes from the shared request object given to the constructor, and its DmfId
 * is sent as the source id of the log request. A null Logs means nothing has been loaded; after
 * any fetch, successful or not, Logs holds a list, so later selections do not fetch again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.DocumentManager;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.FileProperty
{
    public class FileAuditLogTabViewModel : TabItemViewModel
    {
        #region Fields

        /// <summary>
        /// Request object passed in by the constructor; its DmfId identifies the file whose log is
        /// shown.
        /// </summary>
        private DocumentManagerFileDetailRequestViewModel _sharedObject;
        #endregion

        #region Members

        public DocumentManagerFileDetailRequestViewModel SharedObject
        {
            get { return _sharedObject; }
            set
            {
                Set(() => SharedObject, ref _sharedObject, value);
            }
        }

        private List<DocumentManagerAuditLogResponseViewModel> _logs;
        public List<DocumentManagerAuditLogResponseViewModel> Logs
        {
            get { return _logs; }
            set
            {
                Set(() => Logs, ref _logs, value);
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public FileAuditLogTabViewModel(INavigationContext context, DocumentManagerFileDetailRequestViewModel sharedData) : base(context, "LOGS")
        {
            SharedObject = sharedData;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Loads only when there is a file and no list yet; while a fetch is still running Logs is
        /// null, so reselecting the tab starts another fetch.
        /// </summary>
        protected override void OnSelected()
        {
            // Initialise the page when selected
            if ((SharedObject != null) && (Logs == null))
            {
                var t = GetDocumentManagerAuditLogsAsync();
            }
        }

        private async Task GetDocumentManagerAuditLogsAsync()
        {
            AddIsBusy();

            // Send the API request.
            ReleaseCurrentCancelationToken();
            // Releasing and recreating the token gives every fetch its own token.
            CancellationToken cancellationToken = CreateCurrentCancelationToken();
            List<DocumentManagerAuditLogResponse> result = null;
            var request = new DocumentManagerAuditLogRequest() {SourceId = SharedObject?.DmfId };
            try
            {
                // Errors and cancellations are both swallowed below, leaving result null.
                result = await VMService.DataService.DocumentManagerAPI.GetDocumentManagerAuditLogs(request, cancellationToken);

            }
            catch (Exception)
            {
                // Ignore cancellation and errors
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null result becomes an empty list, so the tab shows no entries and is marked as
            // loaded.
            if (result != null)
            {
                Logs = new List<DocumentManagerAuditLogResponseViewModel>(result.Select(x => new DocumentManagerAuditLogResponseViewModel(x, NavigationContext, false)));
            }
            else
            {
                Logs = new List<DocumentManagerAuditLogResponseViewModel>();
            }
        }
        #endregion

        /// <summary>
        /// Clears and nulls the backing field directly, so no property change is raised for Logs.
        /// </summary>
        public override void Cleanup()
        {
            if (_logs != null)
            {
                _logs.Clear();
                _logs = null;
            }

            base.Cleanup();
        }
    }
}
