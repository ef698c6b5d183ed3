using System.Collections.Generic;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.DataServices
{
    /// <summary>
    /// Describes one queued document download: what to request, where to save it and the messages
    /// shown while it runs. Each setter uses Set, so bindings are notified only when a value really
    /// changes.
    /// </summary>
    public class DocumentDownloadParameters : BaseViewModel
    {
        // Parameters sent to the Download Start
        private object _parameters;
        /// <summary>
        /// Holds any object and passes it to the download start as it is; nothing here checks its
        /// type.
        /// </summary>
        public object Parameters
        {
            get
            {
                return this._parameters;
            }

            set
            {
                this.Set(() => this.Parameters, ref this._parameters, value);
            }
        }

        // Message to be displayed as Loading message after Download Start
        private string _downloadStartMessage;
        public string DownloadStartMessage
        {
            get
            {
                return this._downloadStartMessage;
            }

            set
            {
                this.Set(() => this.DownloadStartMessage, ref this._downloadStartMessage, value);
            }
        }

        // Message to be displayed as success message after Queue Download finish
        private string _downloadFinishSuccessMessage;
        public string DownloadFinishSuccessMessage
        {
            get
            {
                return this._downloadFinishSuccessMessage;
            }

            set
            {
                this.Set(() => this.DownloadFinishSuccessMessage, ref this._downloadFinishSuccessMessage, value);
            }
        }

        // The actual download Item with Id and File Name
        private CustomQueueRequest _queueRequest;
        public CustomQueueRequest QueueRequest
        {
            get
            {
                return this._queueRequest;
            }

            set
            {
                this.Set(() => this.QueueRequest, ref this._queueRequest, value);
            }
        }

        // Download Path
        private string _selectedPath;
        /// <summary>
        /// The folder or file path to save into. Nothing here checks that it exists or can be
        /// written.
        /// </summary>
        public string SelectedPath
        {
            get
            {
                return this._selectedPath;
            }

            set
            {
                this.Set(() => this.SelectedPath, ref this._selectedPath, value);
            }
        }

        // Service Method with HTTPS link to call for DOCUMENT Download
        private DocumentDownloadServiceMethod _serviceMethod;
        public DocumentDownloadServiceMethod ServiceMethod
        {
            get
            {
                return this._serviceMethod;
            }

            set
            {
                this.Set(() => this.ServiceMethod, ref this._serviceMethod, value);
            }
        }

        // Message to be displayed as failure message after Queue Download finish
        private string _downloadFinishFalureMessage;
        /// <summary>
        /// The misspelt name is the public binding name, so renaming it would break every XAML
        /// binding and caller that uses it.
        /// </summary>
        public string DownloadFinishFalureMessage
        {
            get
            {
                return this._downloadFinishFalureMessage;
            }

            set
            {
                this.Set(() => this.DownloadFinishFalureMessage, ref this._downloadFinishFalureMessage, value);
            }
        }

        // Message to be displayed as header for total download count
        private string _countMessageHeader;
        public string CountMessageHeader
        {
            get
            {
                return this._countMessageHeader;
            }

            set
            {
                this.Set(() => this.CountMessageHeader, ref this._countMessageHeader, value);
            }
        }
    }
}
