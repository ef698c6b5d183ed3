/*
 * Lists a crew member's scanned documents that match given IDs and opens a chosen one locally. The
 * constructor stores the AttachmentParameter and refreshes. Refresh(token) queries the crewing
 * data service with either the single ForeignKeyMatchedId or the keys of FKMatchedIds, rebuilds
 * the list newest first and selects the first item. A document can be viewed two ways: through
 * each item's ViewAttachment callback, or through the context-menu ViewAttachmentCommand acting on
 * SelectedItem. Both download the document to a local path and open it through the shell. Command
 * state is raised again whenever the navigation context's dirty flag changes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.OnboardCrewing.Model;
using Microsoft.Practices.ServiceLocation;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data.Helper;
using EvraTo.Framework.Common.Extensions;
using System.Diagnostics;
using AttachmentParameter = EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing.AttachmentParameter;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Attachments
{
    /// <summary>
    /// ViewModel for Attachment Collection
    /// </summary>
    public class AttachmentCollectionViewModel : BaseEntityCollection<CrewScannedDocDetailsViewModel>
    {
        #region Private Fields
        /// <summary>
        /// Static, shared by all instances and set once in the static constructor.
        /// </summary>
        private static string _documentLoadFolder;
        private static DocStoreConfig _config;
        private List<CrewScannedDocDetails> _documentList;
        /// <summary>
        /// Supplies the crew, matched IDs, category and scanned group that drive the query and the
        /// context menu; Cleanup cleans and drops it.
        /// </summary>
        private AttachmentParameter _attachmentParam;
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets the AttachmentParam.
        /// </summary>
        public AttachmentParameter AttachmentParam
        {
            get { return _attachmentParam; }
            set { Set(() => this.AttachmentParam, ref _attachmentParam, value); }
        }
        #endregion
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="AttachmentCollectionViewModel"/> class
        /// </summary>
        /// <param name="context">The Navigation Context</param>
        /// <param name="attachmentParam">The attachment parameter</param>
        public AttachmentCollectionViewModel(INavigationContext context, AttachmentParameter attachmentParam) : base(context)
        {
            // AttachmentParam is set before Refresh because the refresh reads it.
            this.AttachmentParam = attachmentParam;
            this.Refresh();
            // Each change of the context's dirty flag re-evaluates the view command.
            this.NavigationContext.IsDirtyChanged += (sender, args) => this.RaiseCommandChanges();
        }
        /// <summary>
        /// Runs once for the type. It builds the Crew Attachments store config, combines the local
        /// directory with the config's temp and sub folder names, and creates that folder if it is
        /// missing, logging through the located view-model service.
        /// </summary>
        static AttachmentCollectionViewModel()
        {
            _config = new DocStoreConfig("Crew Attachments");
            _documentLoadFolder = Path.Combine(Common.Services.Default.Directories.GetLocalDirectory(), _config.TempFolderName, _config.SubFolderName);
            ILoggerService loggerService = ServiceLocator.Current.GetInstance<IViewModelService>().LoggerService;
            EvraTo.Framework.Common.Services.Default.Directories.EnsureDirectoryExists(_documentLoadFolder, loggerService);
        }
        #endregion
        #region Navigation
        /// <summary>
        /// Initialise the Context Menu
        /// </summary>
        /// <returns>Context menu items</returns>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            List<MenuItem> menus = new List<MenuItem>();

            // The View entry appears only when a parameter exists and its scanned group is unset
            // or anything other than PreSeaWork; otherwise the menu is empty.
            if (this.AttachmentParam != null && (this.AttachmentParam.DocumentScannedGroup == null || !this.AttachmentParam.DocumentScannedGroup.Value.Equals(CrewDocumentScannedGroup.PreSeaWork)))
            {
                menus.Add(new MenuItem()
                {
                    Label = "View",
                    Command = ViewAttachmentCommand,
                    Icon = new ResourceIcon("ViewGeometry")
                });
            }
            return menus;
        }

        /// <summary>
        /// Loads the scanned documents of the crew member
        /// </summary>
        /// <param name="token">Cancellation Token</param>
        /// <returns>Task</returns>
        protected async override Task Refresh(CancellationToken token)
        {
            if (this.AttachmentParam != null)
            {
                List<string> matchedIds = new List<string>();

                // A single ForeignKeyMatchedId takes precedence over the FKMatchedIds map. With
                // ForeignKeyMatchedId "A" and map keys "B" and "C", only "A" is queried.
                if (!string.IsNullOrWhiteSpace(this.AttachmentParam.ForeignKeyMatchedId))
                {
                    matchedIds.Add(this.AttachmentParam.ForeignKeyMatchedId);
                }
                else if (this.AttachmentParam.FKMatchedIds != null && this.AttachmentParam.FKMatchedIds.Any())
                {
                    matchedIds.AddRange(this.AttachmentParam.FKMatchedIds.Keys);
                }

                // With no IDs at all the service is not called and the current items stay as they
                // are.
                if (matchedIds != null && matchedIds.Any())
                {
                    this.AddIsBusy();
                    try
                    {
                        // The query is sent with a null ClouduploadStatus. A cancelled call is
                        // caught below, and the busy counter is released in every case.
                        _documentList = await VMService.DataService.CrewingDataserviceAPI.GetCrewScannedDocsByCrewId(new GetCrewScannedDocsByCrewIdRequest()
                        {
                            CrewId = this.AttachmentParam.CrewId,
                            MatchedIds = matchedIds,
                            DocumentCategoryType = this.AttachmentParam.DocumentCategoryType,
                            ClouduploadStatus = null
                        }, token);
                    }
                    catch (OperationCanceledException)
                    {
                        // do nothing
                    }
                    finally
                    {
                        this.RemoveIsBusy();
                    }

                    // The list is cleared even when the result is empty, so a query with no
                    // matches shows nothing.
                    this.Reset();
                    if (_documentList != null && _documentList.Any())
                    {
                        // Sorted newest ScannedDate first. Each item gets this collection's view
                        // and can-view handlers, so its own command downloads and opens it.
                        this.AddRange(_documentList.OrderByDescending(x => x.ScannedDate).Select(x => new CrewScannedDocDetailsViewModel(x, this.NavigationContext, false, true)
                        {
                            ViewAttachment = OnViewAttachmentRequested,
                            CanViewAttachment = OnCanViewAttachmentRequested
                        }));

                        this.ToList().ForEach(x =>
                        {
                            // If the map has an entry for the item's CrewDocumentId, its value
                            // becomes the display text. For example, key "X" mapped to "Passport"
                            // shows "Passport" for document X.
                            if (this.AttachmentParam.FKMatchedIds != null && this.AttachmentParam.FKMatchedIds.ContainsKey(x.CrewDocumentId))
                            {
                                x.DisplayText = this.AttachmentParam.FKMatchedIds[x.CrewDocumentId];
                            }
                            x.RaiseCommands();
                        });

                        // The newest item becomes SelectedItem, which ViewAttachmentCommand acts
                        // on.
                        this.SelectedItem = this.Items.FirstOrDefault();
                    }
                }
            }
            else
            {
                // With no parameter the list is just cleared.
                this.Reset();
            }
        }
        /// <summary>
        /// Raise command change notifications
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            // _viewAttachmentCommand stays null until ViewAttachmentCommand is first read.
            if (_viewAttachmentCommand != null)
            {
                _viewAttachmentCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        #endregion

        #region Commands     
        /// <summary>
        /// Can view an attachment
        /// </summary>
        private bool OnCanViewAttachmentRequested(CrewScannedDocDetailsViewModel selectedItem)
        {
            // Per-item check: an item without an entity cannot be viewed.
            return selectedItem != null && selectedItem.Entity != null;
        }

        /// <summary>
        /// View an attachment
        /// </summary>
        private async void OnViewAttachmentRequested(CrewScannedDocDetailsViewModel selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null)
            {
                CloudDocumentDownloadRequest downloadRequest = new CloudDocumentDownloadRequest()
                {
                    Identifier = selectedItem.ScannedDocumentId,
                    FileName = selectedItem.FileName,
                    DocumentCategory = selectedItem.EntityTableEnum.GetValueOrDefault(DocumentCategory.CrewAndTravel),
                    DocumentFileType = selectedItem.FileName.AsFilePath().GetFileExtension().GetFileTypeEnum().GetValueOrDefault()
                };

                // Replaces the current cancellation token with a new one, which is passed to this
                // download.
                this.ReleaseCurrentCancelationToken();
                var token = this.CreateCurrentCancelationToken();

                string documentPath = null;
                this.AddIsBusy();
                try
                {
                    // The document service returns a local path for the document identified by
                    // ScannedDocumentId and EntityTableId; after cancellation the path stays null.
                    documentPath = await this.VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(new DownloadDocumentRequest()
                    {
                        EttId = selectedItem.ScannedDocumentId,
                        EtxId = selectedItem.EntityTableId
                    }, null, token);
                }
                catch (OperationCanceledException)
                {
                    // do nothing
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                // A blank path, as after cancellation, ends silently; a path whose file is missing
                // shows an error alert instead.
                if (!string.IsNullOrWhiteSpace(documentPath))
                {
                    if (File.Exists(documentPath))
                    {
                        // Starting a process with the document path as its file name opens the
                        // file in the program associated with its type. ErrorDialog makes the
                        // system show a dialog if it cannot start.
                        Process pr = new Process();
                        pr.StartInfo.FileName = documentPath;
                        pr.StartInfo.ErrorDialog = true;
                        pr.Start();
                    }
                    else
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Error, "Sorry! Document view unavailable as this file does not exist.");
                    }
                }
            }
        }

        /// <summary>
        /// Gets the command that views the selected attachment.
        /// </summary>
        public RelayCommand ViewAttachmentCommand
        {
            get
            {
                // Created on first read; its can-execute check reads SelectedItem.
                return _viewAttachmentCommand ?? (_viewAttachmentCommand = new RelayCommand(ViewAttachment, CanViewAttachment));
            }
        }
        private RelayCommand _viewAttachmentCommand;

        private bool CanViewAttachment()
        {
            return SelectedItem != null && SelectedItem.Entity != null;
        }
        /// <summary>
        /// Same download-and-open flow as OnViewAttachmentRequested, but for SelectedItem and
        /// reached from the context menu.
        /// </summary>
        private async void ViewAttachment()
        {
            if (SelectedItem != null && SelectedItem.Entity != null)
            {
                this.ReleaseCurrentCancelationToken();
                var token = this.CreateCurrentCancelationToken();

                string documentPath = null;
                this.AddIsBusy();
                try
                {
                    documentPath = await this.VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(new DownloadDocumentRequest()
                    {
                        EttId = SelectedItem.ScannedDocumentId,
                        EtxId = SelectedItem.EntityTableId
                    }, null, token);
                }
                catch (OperationCanceledException)
                {
                    // do nothing
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                if (!string.IsNullOrWhiteSpace(documentPath))
                {
                    if (System.IO.File.Exists(documentPath))
                    {
                        Process pr = new Process();
                        pr.StartInfo.FileName = documentPath;
                        pr.StartInfo.ErrorDialog = true;
                        pr.Start();
                    }
                    else
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Error, "Sorry! Document view unavailable as this file does not exist.");
                    }
                }
            }
        }
        #endregion

        #region Cleanup

        /// <summary>
        /// Release all resources used by this object.
        /// </summary>
        public override void Cleanup()
        {
            // The parameter is cleaned, not just dereferenced, before the list and command are
            // dropped and the base cleanup runs.
            if (_attachmentParam != null)
            {
                _attachmentParam.Cleanup();
                _attachmentParam = null;
            }

            if (_documentList != null)
            {
                _documentList.Clear();
                _documentList = null;
            }

            _viewAttachmentCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
