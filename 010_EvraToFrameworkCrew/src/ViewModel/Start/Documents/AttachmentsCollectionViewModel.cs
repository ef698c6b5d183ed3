/*
 * Shows one crew member's scanned documents as a grid of selectable rows and runs the per-document
 * actions on them: view, download, convert, edit, split or trim PDF pages, export and delete.
 * Refresh loads the records for the crew id from the crewing data service, adjusts some fields,
 * wraps each record in a row view model and focuses the first row. Selection comes from two
 * places: check boxes on rows the grid's internal view currently holds (_visibleItemsList, rebuilt
 * on each change of that view) and the focused SelectedItem; GetSelectedItem and the Can...
 * predicates combine the two. Downloaded copies go to a static temporary folder that is emptied in
 * the background when the type is first used and again on each Cleanup. Change messages sent in
 * the same navigation context trigger a reload.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.ViewModel.Start.Attachment;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Helper.Data.Interface;
using EvraTo.Framework.Crew.Model;
using System;
using System.Diagnostics;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Threading;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Crew.ViewModel.Data.Helper;
using EvraTo.Contracts.Custom.Document;
using System.Windows.Data;
using EvraTo.Framework.Crew.ViewModel.Data.Helper;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.Crew.ViewModel.Start.Documents
{
    /// <summary>
    /// Row collection for one crew member, owned by an AttachmentsViewModel whose IsShowPaySlips
    /// and IsSendToSeafarer flags drive the row filter, the fallback table ids and the edit
    /// permission. Rows are CrewScannedDocDetailsViewModel instances created in Refresh, each wired
    /// back to OnSelected.
    /// </summary>
    public class AttachmentsCollectionViewModel :
		  BaseEntityCollection<EvraTo.Framework.Common.Module.ViewModelBase.CrewScannedDocDetailsViewModel>
    {
        /// <summary>
        /// Shared by every instance and set once in the static constructor. Downloads for viewing
        /// copies, editing, converting and splitting are written here. Every top-level file in it
        /// is deleted on first use of the type and on each Cleanup of any instance, so a file
        /// placed here does not outlive the next cleanup.
        /// </summary>
        private static string _documentLoadFolder;
        /// <summary>
        /// Crew id sent with every service request and dialog parameter; set only in the
        /// constructor.
        /// </summary>
        private string _crewId;
		/// <summary>
		/// Built with the fixed name "Crew Attachments"; only its TempFolderName and SubFolderName
		/// are read, to form _documentLoadFolder.
		/// </summary>
		private static readonly DocStoreConfig _config;
        /// <summary>
        /// Owning view model; its IsShowPaySlips and IsSendToSeafarer flags are read at the moment
        /// each filter, permission check or request is evaluated, so a change of mode takes effect
        /// on the next evaluation.
        /// </summary>
        private AttachmentsViewModel _parent;

        /// <summary>
        /// Snapshot of the rows in the grid's internal view, taken on each change of that view;
        /// null until the grid first reports a change. Check-box selection counts only rows in this
        /// list, and any row outside it is unchecked, so a filtered-out row can never be part of a
        /// multi-selection.
        /// </summary>
        private List<EvraTo.Framework.Common.Module.ViewModelBase.CrewScannedDocDetailsViewModel> _visibleItemsList;
        /// <summary>
        /// Kept so the CollectionChanged handler can be detached when the grid instance is captured
        /// again or on Cleanup.
        /// </summary>
        private ICollectionView _internalView;

        /// <summary>
        /// Backing field for IsSelectAll. UpdateIsSelectAllCheckbox writes it directly so that
        /// syncing the checkbox from row state does not run OnIsSelectAllChanged and push a value
        /// back onto the rows.
        /// </summary>
        private bool _isSelectAll;
        /// <summary>
        /// Handed to the grid control so it can report its instance; OnGridViewDataCaptured runs
        /// when it does.
        /// </summary>
        private IControlInstanceProvider _gridViewData;

        /// <summary>
        /// Read only by AddAttachments, where true clears the matched id and category and may place
        /// new files in the pay-receipts group.
        /// </summary>
        private bool _isPaySlipsSelected;

		/// <summary>
		/// Runs once, before the first instance or static member is used. It has no instance, so
		/// the logger comes from the service locator. The cleanup task is started and not awaited;
		/// its deletes swallow their own errors.
		/// </summary>
		static AttachmentsCollectionViewModel()
        {
			_config = new DocStoreConfig("Crew Attachments");
            _documentLoadFolder = Path.Combine(Directories.GetLocalDirectory(), _config.TempFolderName, _config.SubFolderName);
			
            var logger = ServiceLocator.Current.GetInstance<IViewModelService>().LoggerService;
            Directories.EnsureDirectoryExists(_documentLoadFolder, logger);
			
            var task = CleanDownloadedCacheFilesAsync();
        }

    	/// <summary>
    	/// Hooks this instance to messages, to the view filter and to the grid provider. Cleanup
    	/// undoes the message registrations and the grid view subscription.
    	/// </summary>
    	public AttachmentsCollectionViewModel(
			EvraTo.Framework.Common.Services.INavigationContext context, 
			string crewId, 
			AttachmentsViewModel parent) : base(context)
        {
            this._crewId = crewId;
            this._parent = parent;

            // Both handlers reload only when the message's ContextId equals this
            // NavigationContext.ID. Messages this instance sends after a delete or split also
            // reach it here, since it is registered for the same type.
            Messenger.Default.Register<EntityChangedMessage<AttachmentWrapper>>(this, EntityDeleted);
			Messenger.Default.Register<EntityChangedMessage<EvraTo.Contracts.Custom.Crew.CrewScannedDocDetails>>(this, EntityUpdated);
            
            // The view calls this predicate for each row; RefreshView re-runs it after the
            // parent's mode flags change.
            this.View.Filter = FilterDocumentBasedOnSelection;

            // The callback runs each time the grid supplies its instance, which is when
            // _internalView gets (re)subscribed.
            GridViewData = ControlInstanceProvider.GetNewProvider(OnGridViewDataCaptured);
        }
        
		#region Properties
        /// <summary>
        /// Setting a different value checks or unchecks every visible row through
        /// OnIsSelectAllChanged; setting the current value does nothing, because Set returns false.
        /// </summary>
        public bool IsSelectAll
        {
            get { return _isSelectAll; }
            set 
            {
                if (Set(() => IsSelectAll, ref _isSelectAll, value))
                {
                    this.OnIsSelectAllChanged();
                }
            }
        }

        /// <summary>
        /// Bound by the grid; replacing it does not by itself re-subscribe the internal view, which
        /// happens only through the provider's capture callback.
        /// </summary>
        public IControlInstanceProvider GridViewData
        {
            get { return _gridViewData; }
            set
            {
                Set(() => GridViewData, ref _gridViewData, value);
            }
        }

        /// <summary>
        /// Plain bindable flag; it affects only the next call to AddAttachments.
        /// </summary>
        public bool IsPaySlipsSelected
        {
            get { return _isPaySlipsSelected; }
            set 
            { 
                Set(() => IsPaySlipsSelected, ref _isPaySlipsSelected, value);
            }
        }

        /// <summary>
        /// This and the three name properties are copied into the PayslipEmailNotification built by
        /// AddAttachments and EditAttachment, using whatever values they hold when the dialog is
        /// opened.
        /// </summary>
        public string CrewPrimaryEmailId
        {
            get { return _crewPrimaryEmailId; }
            set { Set(() => CrewPrimaryEmailId, ref _crewPrimaryEmailId, value); }
        }

        public string CrewForeName
        {
            get { return _crewForeName; }
            set { Set(() => CrewForeName, ref _crewForeName, value); }
        }

        public string CrewMiddleName
        {
            get { return _crewMiddleName; }
            set { Set(() => CrewMiddleName, ref _crewMiddleName, value); }
        }

        public string CrewLastName
        {
            get { return _crewLastName; }
            set { Set(() => CrewLastName, ref _crewLastName, value); }
        }

        private string _crewPrimaryEmailId;
        private string _crewForeName;
        private string _crewMiddleName;
        private string _crewLastName;

        #endregion

        #region Commands

        /// <summary>
        /// Each command is created lazily on first read. RaiseCommandChanges refreshes only those
        /// already created, so an unread command is never touched.
        /// </summary>
        private RelayCommand _viewAttachmentCommand;
        public RelayCommand ViewAttachmentCommand
        {
            get 
            {
                return _viewAttachmentCommand
                    ?? (_viewAttachmentCommand = new RelayCommand(
                        ViewAttachment,
                        CanViewAttachment));
            }
        }

        /// <summary>
        /// Enabled when GetSelectedItem resolves exactly one row.
        /// </summary>
        private RelayCommand _viewPreviousVersionsCommand;
        public RelayCommand ViewPreviousVersionsCommand
        {
            get
            {
                return _viewPreviousVersionsCommand
                       ?? (_viewPreviousVersionsCommand = new RelayCommand(
                           ViewPreviousVersions,
                           CanViewPreviousVersions));
            }
        }

        /// <summary>
        /// Enabled only with the view security key and exactly one resolved row.
        /// </summary>
        private RelayCommand _downloadDocumentCommand;
        public RelayCommand DownloadDocumentCommand
        {
            get
            {
                return _downloadDocumentCommand
                       ?? (_downloadDocumentCommand = new RelayCommand(
                           DownloadDocument,
                           CanDownloadDocument));
            }
        }

        /// <summary>
        /// Unlike the single-row commands, delete accepts several checked rows.
        /// </summary>
        private RelayCommand _deleteAttachmentCommand;
        public RelayCommand DeleteAttachmentCommand
        {
            get 
            {
                return _deleteAttachmentCommand
                    ?? (_deleteAttachmentCommand = new RelayCommand(
                        DeleteAttachmentConfirmation,
                        CanDeleteAttachment));
            }
        }

        /// <summary>
        /// Accepts several checked rows, or the focused row when none is checked.
        /// </summary>
        private RelayCommand _exportAttachmentCommand;
        public RelayCommand ExportAttachmentCommand
        {
            get
            {
                return _exportAttachmentCommand
                       ?? (_exportAttachmentCommand = new RelayCommand(
                           ExportAttachment,
                           CanExportAttachment));
            }
        }

        /// <summary>
        /// Enablement also depends on the parent's send-to-seafarer mode; see CanEditAttachment.
        /// </summary>
        private RelayCommand _editAttachmentCommand;
        public RelayCommand EditAttachmentCommand
        {
            get
            {
                return _editAttachmentCommand
                       ?? (_editAttachmentCommand = new RelayCommand(
                           EditAttachment,
                           CanEditAttachment));
            }
        }

        /// <summary>
        /// Needs one resolved row whose file name is an image or a PDF and whose EntityTableEnum is
        /// set.
        /// </summary>
        private RelayCommand _editFileCommand;
        public RelayCommand EditFileCommand
        {
            get
            {
                return _editFileCommand
                       ?? (_editFileCommand = new RelayCommand(
                           EditFile,
                           CanEditFile));
            }
        }

        /// <summary>
        /// Enabled when exactly one row is resolved.
        /// </summary>
        private RelayCommand _downloadAsCommand;
        public RelayCommand DownloadAsCommand
        {
            get
            {
                return _downloadAsCommand
                       ?? (_downloadAsCommand = new RelayCommand(
                           DownloadAs,
                           CanDownloadAs));
            }
        }

        /// <summary>
        /// Needs one resolved PDF row with an EntityTableEnum; the page count is checked only when
        /// the command runs.
        /// </summary>
        private RelayCommand _splitPdfPagesCommand;
        public RelayCommand SplitPdfPagesCommand
        {
            get 
            {
                return _splitPdfPagesCommand
                       ?? (_splitPdfPagesCommand = new RelayCommand(
                           SplitPdfPages,
                           CanSplitPdfPages));
            }
        }

        /// <summary>
        /// Same enablement as split; the actual page removal happens in the dialog.
        /// </summary>
        private RelayCommand _removePdfPagesCommand;
        public RelayCommand RemovePdfPagesCommand
        {
            get
            {
                return _removePdfPagesCommand
                       ?? (_removePdfPagesCommand = new RelayCommand(
                           RemovePdfPages,
                           CanRemovePdfPages));
            }
        }

        #endregion

        /// <summary>
        /// Requests every scanned document of the crew, with matched ids, category and upload
        /// status left null. Cancellation leaves result null, so nothing is added and SelectedItem
        /// is unchanged; an empty result is handled the same way. The select-all checkbox is
        /// re-synced in every case.
        /// </summary>
        protected override async Task Refresh(CancellationToken token)
        {
            List<EvraTo.Contracts.Custom.Crew.CrewScannedDocDetails> result = null;
            this.AddIsBusy();
            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.GetCrewScannedDocsByCrewId(new GetCrewScannedDocsByCrewIdRequest 
                                                                                                      {
                                                                                                          CrewId = _crewId, 
                                                                                                          MatchedIds = null, 
                                                                                                          DocumentCategoryType = null, 
                                                                                                          ClouduploadStatus = null
                                                                                                      }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
            if (result != null && result.Any())
            {
                // Every record whose table id is not this one literal has its country, issue date,
                // type description and number cleared, so only records from that table keep those
                // four fields in the grid.
                result.Where(x => x.EntityTableId != "GLAS00000015")
                    .ToList()
                    .ForEach(x => 
                             {
                                x.Country                               = null;
                                x.IssueDate                             = null;
                                x.DocumentTypeDescription               = null;
                                x.DocumentNumber                        = null;
                             });
                // Attachment-table records with a contract template get its name appended to the
                // description; for example, "Contract" with template "Standard" becomes "Contract
                // - Standard".
                result.Where(x => x.EntityTableId == CrewCloudDocumentTables.CrewAttachments.GetKeyValue() && !string.IsNullOrWhiteSpace(x.ContractTemplateName))
                    .ToList()
                    .ForEach(x => 
                    {
                        x.Description += " - " + x.ContractTemplateName;
                    });
                
                // OnSelected is attached to each row so that checking or unchecking it re-syncs
                // the select-all box and re-evaluates the commands.
                this.AddRange(result.Select(x => new CrewScannedDocDetailsViewModel(x, NavigationContext, false)
                                                 {
                                                     OnSelected = OnSelected
                                                 }));

                // Focuses the first row in collection order, so a single-row command can act
                // before anything is checked.
                this.SelectedItem = this.FirstOrDefault();
            }
            
            this.UpdateIsSelectAllCheckbox();
        }

        /// <summary>
        /// Notifies each created command that its Can... predicate may have changed, then lets the
        /// base class notify its own commands.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
			if (_viewAttachmentCommand != null)
            {
                _viewAttachmentCommand.RaiseCanExecuteChanged();
            }
			if (_deleteAttachmentCommand != null)
            {
                _deleteAttachmentCommand.RaiseCanExecuteChanged();
            }
			if (_exportAttachmentCommand != null)
            {
                _exportAttachmentCommand.RaiseCanExecuteChanged();
            }
			if (_editAttachmentCommand != null)
            {
                _editAttachmentCommand.RaiseCanExecuteChanged();
            }
			if (_editFileCommand != null)
			{
				_editFileCommand.RaiseCanExecuteChanged();
			}
			if (_downloadAsCommand != null)
			{
				_downloadAsCommand.RaiseCanExecuteChanged();
			}
			if (_splitPdfPagesCommand != null)
			{
				_splitPdfPagesCommand.RaiseCanExecuteChanged();
			}
			if (_removePdfPagesCommand != null)
			{
				_removePdfPagesCommand.RaiseCanExecuteChanged();
			}
            if (_viewPreviousVersionsCommand != null)
            {
                _viewPreviousVersionsCommand.RaiseCanExecuteChanged();
            }
            
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Each item is added only when its security key grants permission, in the order written.
        /// One key gates Edit; another gates View, Previous Versions and Download As; a third gates
        /// Delete; a fourth gates Edit File, Split PDF Pages and Remove PDF Pages. An added item
        /// can still be disabled by its command's predicate.
        /// </summary>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            var result = new List<MenuItem>();

            if (VMService.ModuleService.GetSecurityKey("Crew", "0936582D-AD6F-4866-AA84-C0E741ED48DD").Permission)
            {
                result.Add(new MenuItem
                           {
                               Label = "Edit",
                               Command = EditAttachmentCommand,
                               Icon = new ResourceIcon("EditGeometry")
                           });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "D215852F-5BE6-4F71-8C2C-F103C5029C3A").Permission)
            {
                result.Add(new MenuItem
                           {
                               Label = "View",
                               Command = ViewAttachmentCommand,
                               Icon = new ResourceIcon("ViewGeometry")
                           });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "80A6A2B2-2F8C-4ECE-9814-D9B737907AD1").Permission)
            {
                result.Add(new MenuItem
                {
                    Label = "Delete",
                    Command = DeleteAttachmentCommand,
                    Icon = new ResourceIcon("DeleteGeometry")
                });
            }
            
            if (VMService.ModuleService.GetSecurityKey("Crew", "D215852F-5BE6-4F71-8C2C-F103C5029C3A").Permission)
            {
                result.Add(new MenuItem
                {
                    Label = "Previous Versions",
                    Command = ViewPreviousVersionsCommand,
                    Icon = new ResourceIcon("ViewGeometry")
                });
            }
            
            if (VMService.ModuleService.GetSecurityKey("Crew", "D215852F-5BE6-4F71-8C2C-F103C5029C3A").Permission)
			{
				result.Add(new MenuItem
					 {
						   Label = "Download As",
						   Command = DownloadAsCommand,
						   Icon = new ResourceIcon("DownloadGeometry")
					   });
			}

			if (VMService.ModuleService.GetSecurityKey("Crew", "305E47F5-8F52-4296-98D7-1148D13523A7").Permission)
			{
				result.Add(new MenuItem
						   {
							   Label = "Edit File",
							   Command = EditFileCommand,
							   Icon = new ResourceIcon("EditPDFGeometry")
						   });
			}

			if (VMService.ModuleService.GetSecurityKey("Crew", "305E47F5-8F52-4296-98D7-1148D13523A7").Permission)
			{
				result.Add(new MenuItem
						   {
							   Label = "Split PDF Pages",
							   Command = SplitPdfPagesCommand,
							   Icon = new ResourceIcon("SplitPDFGeometry")
						   });
			}

			if (VMService.ModuleService.GetSecurityKey("Crew", "305E47F5-8F52-4296-98D7-1148D13523A7").Permission)
			{
				result.Add(new MenuItem
						   {
							   Label = "Remove PDF Pages",
							   Command = RemovePdfPagesCommand,
							   Icon = new ResourceIcon("RemovePDFPagesGeometry")
						   });
			}

			return result;
        }

        /// <summary>
        /// Opens the file picker with the upload helper's parameters. Files go to AddAttachments
        /// only when the dialog result is exactly true (the result is nullable) and at least one
        /// file name came back.
        /// </summary>
        protected override void ExecuteAdd()
        {
            if (this.CanAdd())
            {
                VMService.DialogService.OpenFileDialog(DocumentUploadHelper.GetDialogParameters(),
                    (b, result) =>
                    {
                        if (b == true)
                        {
                            if (result.FileNames != null && result.FileNames.Any())
                            {
                                this.AddAttachments(result.FileNames);
                            }
                        }
                    });
            }
        }

        /// <summary>
        /// Detaches from the previous internal view before taking the new one, so an old view no
        /// longer drives selection and a re-captured grid does not get the handler twice.
        /// </summary>
        private void OnGridViewDataCaptured()
        {
            if (_internalView != null)
            {
                _internalView.CollectionChanged -= OnInternalViewCollectionChanged;
            }
            _internalView = GridViewData.AsGridView().GetGridViewInternalView();
            if (_internalView != null)
            {
                _internalView.CollectionChanged += OnInternalViewCollectionChanged;
            }
        }

        /// <summary>
        /// Rebuilds the visible snapshot, then unchecks every row that is not in it. For example,
        /// with rows A, B and C all checked and a grid filter hiding C, only A and B stay checked.
        /// If the internal view is null, the snapshot becomes null and every row is unchecked.
        /// </summary>
        private void OnInternalViewCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            _visibleItemsList = _internalView == null ? null : _internalView.OfType<CrewScannedDocDetailsViewModel>().ToList();
            
            if (Items != null && Items.Any())
            {
                foreach (var item in Items)
                {
                    if (_visibleItemsList != null && _visibleItemsList.Contains(item))
                    {
                        continue;
                    }
                    item.ChangeSelection(false);
                }
            }

            this.UpdateIsSelectAllCheckbox();
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Same rule as CanViewAttachment, plus the view security key.
        /// </summary>
        private bool CanDownloadDocument()
        {
            return VMService.ModuleService.GetSecurityKey("Crew", "D215852F-5BE6-4F71-8C2C-F103C5029C3A").Permission && GetSelectedItem() != null;
        }

        private void DownloadDocument()
        {
            var task = this.DownloadDocumentAsync();
        }


        /// <summary>
        /// Releases the current cancellation token before creating a new one, so starting a
        /// download cancels any earlier operation still running on the shared token.
        /// </summary>
        private async Task DownloadDocumentAsync()
        {
            var selectedItem = this.GetSelectedItem();
            if (selectedItem == null)
            {
                return;
            }

            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();

            string documentPath = null;
            this.AddIsBusy();
            try
            {
                // Rows from the old system are fetched by identifier and file name; all others are
                // fetched by document id through DownloadDocument. When no table id is set, the
                // fallback literal depends on whether the parent shows pay slips.
                if (selectedItem.AttachmentSource == "Old System")
                {
                    // Here the fallback applies only when EntityTableId is null. The other branch
                    // also replaces an empty or whitespace id, so an empty id is sent as is on
                    // this path but replaced there.
                    var downloadRequest = new CloudFileDownloadRequest
                                          {
                                              Identifier = selectedItem.ScannedDocumentId,
                                              FileName = selectedItem.FileName,
                                              EtxId = selectedItem.EntityTableId ?? (_parent.IsShowPaySlips
                                                                                     ? "GLAS00000118"
                                                                                     : "GLAS00000021")
                                          };
                    documentPath = await VMService.DataService.SolmeLixDocumentServiceAPI.GetCloudEntityDocument(downloadRequest, new ProgressIndicator(), null, token);
                }
                else
                {
                    documentPath = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(new DownloadDocumentRequest
                                                                                                            {
                                                                                                                EttId = selectedItem.ScannedDocumentId,
                                                                                                                EtxId = !string.IsNullOrWhiteSpace(selectedItem.EntityTableId)
                                                                                                                    ? selectedItem.EntityTableId
                                                                                                                    : _parent.IsShowPaySlips 
                                                                                                                        ? "GLAS00000118" 
                                                                                                                        : "GLAS00000021"
                                                                                                            }, null, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
            
            // A cancelled or failed download leaves documentPath null, so nothing opens. Otherwise
            // the file is started with its associated program, and ErrorDialog lets Windows show
            // its own message when it cannot be opened.
            if (!string.IsNullOrWhiteSpace(documentPath))
            {
                if (File.Exists(documentPath))
                {
                    var pr = new Process();
                    pr.StartInfo.FileName = documentPath;
                    pr.StartInfo.ErrorDialog = true;
                    pr.Start();
                }
            }
        }

		/// <summary>
		/// Same download-and-open steps as DownloadDocumentAsync, run as the View command and also
		/// used as DownloadAs's fallback.
		/// </summary>
		private async void ViewAttachment()
        {
            var selectedItem = this.GetSelectedItem();
            if (selectedItem == null) return;
            
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            
            string documentPath = null;
            this.AddIsBusy();
            try
            {
                if (selectedItem.AttachmentSource == "Old System")
                {
                    var downloadRequest = new CloudFileDownloadRequest
                                          {
                                              Identifier = selectedItem.ScannedDocumentId,
                                              FileName = selectedItem.FileName,
                                              EtxId = selectedItem.EntityTableId ?? (_parent.IsShowPaySlips
                                                                ? "GLAS00000118"
                                                                : "GLAS00000021")
                                          };
                    documentPath = await VMService.DataService.SolmeLixDocumentServiceAPI.GetCloudEntityDocument(downloadRequest, new ProgressIndicator(), null, token);
                }
                else
                {
                    documentPath = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(new DownloadDocumentRequest
                                                                                                     {
                                                                                                         EttId = selectedItem.ScannedDocumentId,
                                                                                                         EtxId = !string.IsNullOrWhiteSpace(selectedItem.EntityTableId) 
                                                                                                                ? selectedItem.EntityTableId 
                                                                                                                : _parent.IsShowPaySlips 
                                                                                                                    ? "GLAS00000118" 
                                                                                                                    : "GLAS00000021"
                                                                                                     }, null, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
            
            if (!string.IsNullOrWhiteSpace(documentPath))
            {
                if (File.Exists(documentPath))
                {
                    var pr = new Process();
                    pr.StartInfo.FileName = documentPath;
                    pr.StartInfo.ErrorDialog = true;
                    pr.Start();
                }
            }
        }

        /// <summary>
        /// True only when GetSelectedItem resolves exactly one row: a single checked visible row,
        /// or the focused row when nothing is checked.
        /// </summary>
        private bool CanViewAttachment()
        {
            return GetSelectedItem() != null;
        }

        /// <summary>
        /// Prepares the parameter for the add-attachment dialog, which does the upload. In pay-slip
        /// mode the matched id and category are cleared, and the first file alone decides the
        /// group.
        /// </summary>
        private void AddAttachments(IEnumerable<string> files)
        {
			var crewingAttachmentParam = new AttachmentParameter();

            if (IsPaySlipsSelected)
            {
                crewingAttachmentParam.ForeignKeyMatchedId = null;
                crewingAttachmentParam.DocumentCategoryType = null;

                var filePath = files != null && files.Any() ? files.FirstOrDefault() : null;
                // Uses the pay-receipts group when there is no first path or its extension exactly
                // equals the PDF key value; string Equals is case-sensitive. Any other extension
                // leaves the group unset.
                if (string.IsNullOrWhiteSpace(filePath) || Equals(Path.GetExtension(filePath), DocumentFileType.Pdf.GetKeyValue()))
                {
                    crewingAttachmentParam.DocumentScannedGroup = CrewDocumentScannedGroup.PayReceipts;
                }
            }

            crewingAttachmentParam.CrewId = _crewId;
            // The e-mail notification details are attached in both modes.
            crewingAttachmentParam.PayslipEmailNotification = new Contracts.Custom.Crew.PayslipEmailNotification
                                                              {
                                                                  CrewEmailId = CrewPrimaryEmailId,
                                                                  CrewForeName = CrewForeName,
                                                                  CrewMiddleName = CrewMiddleName,
                                                                  CrewSurName = CrewLastName
                                                              };

			// Passes null where existing documents would go, so the dialog receives only the new
			// file paths.
			this.VMService.ModuleNavigationService.Crew.CrewingNavigateAddAttachmentEditableDialogView(
				NavigationContext,
				files,
				_crewId,
				null,
				crewingAttachmentParam,
				null);
        }

        /// <summary>
        /// Reloads after an attachment change in this navigation context; messages from other
        /// contexts are ignored.
        /// </summary>
        private void EntityDeleted(EntityChangedMessage<AttachmentWrapper> message)
        {
            if(message != null && NavigationContext != null && message.ContextId.Equals(NavigationContext.ID))
            {
                this.Refresh();
            }
        }
		
		/// <summary>
		/// Same context check as EntityDeleted, for changes to a scanned-document record.
		/// </summary>
		private void EntityUpdated(EntityChangedMessage<EvraTo.Contracts.Custom.Crew.CrewScannedDocDetails> message)
        {
            if(message != null && NavigationContext != null && message.ContextId.Equals(NavigationContext.ID))
            {
                this.Refresh();
            }
        }

        /// <summary>
        /// True with any checked visible row, or with a focused row.
        /// </summary>
        private bool CanDeleteAttachment()
        {
            return CheckIsAnyItemSelected() || SelectedItem != null;
        }

        /// <summary>
        /// Deletion runs only on an explicit yes; a null result from the dialog counts as no.
        /// </summary>
        private void DeleteAttachmentConfirmation()
        {
            if (CheckIsAnyItemSelected() || SelectedItem != null)
            {
                VMService.DialogService.Confirm("Are you sure you want to delete the selected attachment(s)?", result =>
                    {
                        if (result.HasValue && result.Value)
                        {
                            this.DeleteAttachment();
                        }
                    });
            }
        }

        /// <summary>
        /// Selection is checked again because it may have changed while the confirmation was open.
        /// </summary>
        private async void DeleteAttachment()
        {
            if (CheckIsAnyItemSelected() || SelectedItem != null)
            {
                var documentResponse = false;
                var oldDocumentId = new List<string>();
                var newDocumentId = new List<string>();

                // Both the checked rows and the focused row are tested, so a locked focused row
                // blocks the delete even when the checked rows are unlocked. The whole operation
                // stops and nothing is deleted.
                if (_visibleItemsList != null && _visibleItemsList.Any(item => item.IsSelected && item.IsCrewPersonalNotesLocked) ||
                    SelectedItem != null && SelectedItem.IsCrewPersonalNotesLocked)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Crew Personal Locked Notes Attachments cannot be deleted.");
                    return;
                }

                // Stops the delete if it would remove every mandatory attachment of a statutory
                // waiver record.
                if (this.IsMandatoryWaiverLastRecordSelected(_visibleItemsList, SelectedItem))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "The attachment(s) cannot be deleted because at least one mandatory attachment is required for the linked waiver record.");
                    return;
                }
                
                // Checked rows take precedence; the focused row is used only when nothing is
                // checked. The source description decides where ids go: Old puts ScannedDocumentId
                // in the old list, New puts it in the new list, and Both puts EntityReference1 in
                // the old list and ScannedDocumentId in the new list. A row with any other source
                // adds nothing.
                if (_visibleItemsList != null && _visibleItemsList.Any(item => item.IsSelected))
                {
                    foreach (var selectedItem in _visibleItemsList.Where(item => item.IsSelected && !item.IsCrewPersonalNotesLocked))
                    {
                        if (selectedItem.AttachmentSource == EnumsHelper.GetDescription(CrewDocumentSource.Old))
                        {
                            oldDocumentId.Add(selectedItem.ScannedDocumentId);
                        }
                        if (selectedItem.AttachmentSource == EnumsHelper.GetDescription(CrewDocumentSource.New))
                        {
                            newDocumentId.Add(selectedItem.ScannedDocumentId);
                        }
                        if (selectedItem.AttachmentSource == EnumsHelper.GetDescription(CrewDocumentSource.Both))
                        {
                            oldDocumentId.Add(selectedItem.EntityReference1);
                            newDocumentId.Add(selectedItem.ScannedDocumentId);
                        }
                    }
                }
                else if (SelectedItem != null && !SelectedItem.IsCrewPersonalNotesLocked)
                {
                    if (SelectedItem.AttachmentSource == EnumsHelper.GetDescription(CrewDocumentSource.Old))
                    {
                        oldDocumentId.Add(SelectedItem.ScannedDocumentId);
                    }
                    if (SelectedItem.AttachmentSource == EnumsHelper.GetDescription(CrewDocumentSource.New))
                    {
                        newDocumentId.Add(SelectedItem.ScannedDocumentId);
                    }
                    if (SelectedItem.AttachmentSource == EnumsHelper.GetDescription(CrewDocumentSource.Both))
                    {
                        oldDocumentId.Add(SelectedItem.EntityReference1);
                        newDocumentId.Add(SelectedItem.ScannedDocumentId);
                    }
                }

                // The service deletes both lists in one request; a cancelled request yields false.
                this.AddIsBusy();
                try
                {
                    documentResponse = await DeleteCrewScannedDocument(oldDocumentId, newDocumentId);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }
                
                // On success the list reloads and an empty AttachmentWrapper is broadcast with
                // this context id, or an empty string when there is no context, so other views in
                // the same context reload too.
                if (documentResponse)
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Info, "Success! This attachment has been deleted.");
                    this.Refresh();
                    Messenger.Default.Send(new EntityChangedMessage<AttachmentWrapper>(new AttachmentWrapper(), ChangeTypes.Updated, this.NavigationContext != null ? this.NavigationContext.ID : string.Empty));
                }
            }
        }

        /// <summary>
        /// Sends both id lists in one request using the current cancellation token. Cancellation
        /// returns false; other exceptions propagate to the caller.
        /// </summary>
        private async Task<bool> DeleteCrewScannedDocument(List<string> oldDocumentId, List<string> newDocumentId)
        {
            var result = false;
            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.DeleteCrewDocumentScanned(new DeleteCrewDocumentScannedRequest
                                                                                                      {
                                                                                                          OldSystemDocumentId = oldDocumentId,
                                                                                                          NewSystemDocumentId = newDocumentId
                                                                                                      }, base.GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            return result;
        }

        /// <summary>
        /// Groups the visible rows that are statutory waiver documents from this literal table and
        /// whose MandatoryDsgId equals EntityReference2, keyed by crew document id and mandatory
        /// id. The query is deferred, so each Any, Count or FirstOrDefault reads the rows' current
        /// IsSelected.
        /// </summary>
        private bool IsMandatoryWaiverLastRecordSelected(List<CrewScannedDocDetailsViewModel> visibleItemsList, CrewScannedDocDetailsViewModel selectedItem)
        {
            if (visibleItemsList == null || !visibleItemsList.Any())
                return false;

            var waiverGroups = from x in visibleItemsList
                               where x.Entity != null
                                     && x.Entity.IsWaiverTypeStatutory
                                     && x.Entity.EntityTableId == "VGRP00000035"
                                     && x.Entity.MandatoryDsgId == x.Entity.EntityReference2
                               group x by new
                               {
                                   CrewDocumentId = x.Entity.CrewDocumentId,
                                   MandatoryDsgId = x.Entity.MandatoryDsgId
                               };

            if (!waiverGroups.Any())
                return false;

            // With checked rows, the answer is true when some group has all its members checked.
            // For example, a group of two with both checked gives true; with one of the two
            // checked it gives false.
            if (visibleItemsList.Any(x => x.IsSelected))
            {
                return waiverGroups.Any(group => group.Count(x => x.IsSelected) == group.Count());
            }
            
            // With nothing checked, the focused row blocks the delete only when it qualifies and
            // its group has exactly one member. A focused row outside the visible list finds no
            // group and gives false.
            if (selectedItem != null
                && selectedItem.Entity != null
                && selectedItem.Entity.IsWaiverTypeStatutory
                && selectedItem.Entity.EntityTableId == "VGRP00000035"
                && selectedItem.Entity.MandatoryDsgId == selectedItem.Entity.EntityReference2
            )
            {
                var group = waiverGroups.FirstOrDefault(g => g.Key.CrewDocumentId == selectedItem.Entity.CrewDocumentId && g.Key.MandatoryDsgId == selectedItem.Entity.MandatoryDsgId);
                return group != null && group.Count() == 1;
            }
            
            return false;
        }

        /// <summary>
        /// Same rule as CanDeleteAttachment.
        /// </summary>
        private bool CanExportAttachment()
        {
            return CheckIsAnyItemSelected() || SelectedItem != null;
        }

        /// <summary>
        /// Checked visible rows take precedence over the focused row; the export-and-merge view
        /// receives the chosen rows as a new list.
        /// </summary>
        private void ExportAttachment()
        {
            if (CheckIsAnyItemSelected())
            {
                this.VMService.ModuleNavigationService.Crew.CrewExportAndMergeDocumentsView(NavigationContext, false, _visibleItemsList.Where(item => item.IsSelected).ToList());
            }
            else if (SelectedItem != null)
            {
                var selectedDocuments = new List<CrewScannedDocDetailsViewModel> { SelectedItem };
                this.VMService.ModuleNavigationService.Crew.CrewExportAndMergeDocumentsView(NavigationContext, false, selectedDocuments);
            }
        }

        /// <summary>
        /// Opens the same add/edit dialog as AddAttachments, but with no new files and with the
        /// chosen rows as existing documents. In send-to-seafarer mode a separate parameter with an
        /// empty lineup detail and no e-mail notification replaces the default one.
        /// </summary>
        private void EditAttachment()
        {
			var crewingAttachmentParam = new AttachmentParameter()
            {
                CrewId = _crewId,
                PayslipEmailNotification = new Contracts.Custom.Crew.PayslipEmailNotification
                                           {
                                               CrewEmailId = CrewPrimaryEmailId,
                                               CrewForeName = CrewForeName,
                                               CrewMiddleName = CrewMiddleName,
                                               CrewSurName = CrewLastName
                                           }
            };
            
            if (CheckIsAnyItemSelected())
            {
                this.VMService.ModuleNavigationService.Crew.CrewingNavigateAddAttachmentEditableDialogView(
					NavigationContext,
					new List<string>(),
					_crewId,
					_visibleItemsList.Where(item => item.IsSelected).ToList(),
					_parent != null && _parent.IsSendToSeafarer
						? new AttachmentParameter
						{
							CrewId = _crewId,
							CrewLineupDetail = new Contracts.Custom.Crew.CrewCloudDocumentForLineupDetail(),
						}
						: crewingAttachmentParam,
					null);
            }
            else if (SelectedItem != null )
            {
                var selectedDocuments = new List<CrewScannedDocDetailsViewModel> { SelectedItem };

	            this.VMService.ModuleNavigationService.Crew.CrewingNavigateAddAttachmentEditableDialogView(
		            NavigationContext,
		            new List<string>(),
		            _crewId,
		            selectedDocuments,
		            _parent != null && _parent.IsSendToSeafarer
			            ? new AttachmentParameter
			            {
				            CrewId = _crewId,
				            CrewLineupDetail = new Contracts.Custom.Crew.CrewCloudDocumentForLineupDetail(),
			            }
			            : crewingAttachmentParam,
		            null);
            }
        }

        /// <summary>
        /// Counts only rows in the visible snapshot; false while the snapshot is null.
        /// </summary>
        private bool CheckIsAnyItemSelected()
        {
            return _visibleItemsList != null && _visibleItemsList.Any(item => item.IsSelected);
        }

        private bool CanEditAttachment()
        {
            // A checked or focused row needs the edit key, or in send-to-seafarer mode the
            // separate key. With no parent, the command is disabled.
            return (CheckIsAnyItemSelected() || SelectedItem != null) && ((_parent != null && !_parent.IsSendToSeafarer && VMService.ModuleService.GetSecurityKey("Crew", "0936582D-AD6F-4866-AA84-C0E741ED48DD").Permission) || (_parent != null && _parent.IsSendToSeafarer && VMService.ModuleService.GetSecurityKey("Crew", "CA33E73B-DB6F-46C3-9184-3FA83387BEB3").Permission));
        }

        /// <summary>
        /// Applies the new value to visible rows and forces every other row to unchecked, so
        /// select-all never reaches filtered-out rows.
        /// </summary>
        private void OnIsSelectAllChanged()
        {
            if (Items != null && Items.Any())
            {
                foreach (var item in Items)
                {
                    if (_visibleItemsList != null && _visibleItemsList.Contains(item))
                    {
                        item.ChangeSelection(_isSelectAll);
                    }
                    else
                    {
                        item.ChangeSelection(false);
                    }
                }
            }

            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Clearing IsSelectAll unchecks rows only when it was true, that is when every visible row
        /// was checked; otherwise the setter changes nothing and checks stay. The view then re-runs
        /// the filter, and the grid's resulting collection change rebuilds the visible snapshot.
        /// </summary>
        public void RefreshView()
        {
            IsSelectAll = false;
            if (View != null)
            {
                View.Refresh();
            }
        }

        /// <summary>
        /// Row callback set in Refresh; runs when a row's check box changes.
        /// </summary>
        private void OnSelected()
        {
            this.UpdateIsSelectAllCheckbox();
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Raises the change by hand because the field is written without Set, keeping the bound
        /// checkbox in step without touching the rows.
        /// </summary>
        private void UpdateIsSelectAllCheckbox()
        {
            _isSelectAll = IsAllSelected();
            this.RaisePropertyChanged(() => IsSelectAll);
        }

        private bool IsAny()
        {
            return _visibleItemsList != null && _visibleItemsList.Any();
        }

        /// <summary>
        /// False when there are no visible rows; otherwise true only if every visible row is
        /// checked. For example, two of three checked gives false.
        /// </summary>
        private bool IsAllSelected()
        {
            var isSelected = IsAny();
            if (isSelected && _visibleItemsList != null)
            {
                _visibleItemsList.ForEach(doc => isSelected = doc.IsSelected && isSelected);
            }
            return isSelected;
        }

        /// <summary>
        /// Always clears grouping and sorting first, so calling with isGroupByType false removes
        /// both. The mode comes from the argument, not from the parent's flag; grouping is by Type
        /// normally and by AtsType in send-to-seafarer mode, always ascending.
        /// </summary>
        public void SetGroupByType(bool isGroupByType, bool isSentToSeafarer)
        {
            if (View != null)
            {
                View.GroupDescriptions.Clear();
                View.SortDescriptions.Clear();
                if (isGroupByType && !isSentToSeafarer)
                {
                    View.GroupDescriptions.Add(new PropertyGroupDescription("Type"));
                    View.SortDescriptions.Add(new SortDescription("Type", ListSortDirection.Ascending));
                }
                else if (isGroupByType && isSentToSeafarer)
                {
                    View.GroupDescriptions.Add(new PropertyGroupDescription("AtsType"));
                    View.SortDescriptions.Add(new SortDescription("AtsType", ListSortDirection.Ascending));
                }
            }
        }

		/// <summary>
		/// Rows with no parent or no entity always pass. In send-to-seafarer mode only rows with a
		/// non-blank CloudExtensionId pass, whatever their group.
		/// </summary>
		private bool FilterDocumentBasedOnSelection(object obj)
		{
			var scannedDoc = (CrewScannedDocDetailsViewModel)obj;
            
			if (_parent != null && _parent.IsSendToSeafarer && scannedDoc != null && scannedDoc.Entity != null)
			{
				return !string.IsNullOrWhiteSpace(scannedDoc.Entity.CloudExtensionId);
			}

            if (_parent != null && scannedDoc != null && scannedDoc.Entity != null)
            {
                string documentGroupId = null;
                if (scannedDoc != null && scannedDoc.Entity != null)
                {
                    // EntityReference2 takes priority; DocumentScannedGroupId is used only when it
                    // is null.
                    documentGroupId = scannedDoc.Entity.EntityReference2
                                      ?? scannedDoc.Entity.DocumentScannedGroupId;
                }

                // Pay-slip mode shows only pay-off, tax and pay-receipts groups. Attachment mode
                // excludes those three. A row with no group id shows in attachment mode.
                var isDocumentAttachment = _parent.IsShowPaySlips
                    ? Equals(documentGroupId, CrewDocumentScannedGroup.PayOff.GetKeyValue())
                      || Equals(documentGroupId, CrewDocumentScannedGroup.Tax.GetKeyValue())
                      || Equals(documentGroupId, CrewDocumentScannedGroup.PayReceipts.GetKeyValue())
                    : (!Equals(documentGroupId, CrewDocumentScannedGroup.PayOff.GetKeyValue())
                       && !Equals(documentGroupId, CrewDocumentScannedGroup.Tax.GetKeyValue())
                       && !Equals(documentGroupId, CrewDocumentScannedGroup.PayReceipts.GetKeyValue()));
            
                // Outside send-to-seafarer mode, rows already sent to a seafarer are hidden,
                // whatever their group.
                return !scannedDoc.Entity.IsSentToSeafarer && isDocumentAttachment;
            }
            
			return true;
        }

        private bool CanViewPreviousVersions()
        {
            return GetSelectedItem() != null;
        }

        /// <summary>
        /// Repeats the predicate check and the null check before opening the dialog.
        /// </summary>
        private void ViewPreviousVersions()
        {
            if (CanViewPreviousVersions())
            {
                var selectedItem = GetSelectedItem();
                if (selectedItem == null)
                {
                    return;
                }
                
                // The table id falls back to the pay-slip or attachment literal when the row's id
                // is blank; file name and description identify the document in the dialog.
                VMService.ModuleNavigationService.Crew.NavigateToPreviousVersionsOfDocumentDialog(NavigationContext, new PreviousVersionsOfDocumentParam()
                                                                                                                     {
                                                                                                                         CloudTableId = !string.IsNullOrWhiteSpace(selectedItem.EntityTableId) ? selectedItem.EntityTableId : _parent.IsShowPaySlips ? "GLAS00000118" : "GLAS00000021",
                                                                                                                         FileName = selectedItem.FileName,
                                                                                                                         FileDescription = selectedItem.Description
                                                                                                                     });
            }
        }

		private bool CanDownloadAs()
		{
			return GetSelectedItem() != null;
		}

		/// <summary>
		/// Downloads a copy to the temporary folder and asks for a target type. The source type
		/// comes from the original FileName's extension; an unrecognised extension leaves fileType
		/// null, and nothing further happens.
		/// </summary>
		private async void DownloadAs()
		{
			if (this.CanDownloadAs())
			{
				var selectedItem = this.GetSelectedItem();
				if (selectedItem == null) return;
				
				var filePath = await DownloadSelectedDocumentInTempFolderAsync(selectedItem);
				if (!string.IsNullOrWhiteSpace(filePath) && File.Exists(filePath))
				{
					var fileType = selectedItem.FileName.AsFilePath().GetFileExtension().GetFileTypeEnum();
					if (fileType != null)
					{
						// The dialog's Closed callback passes the chosen target type, or null, on
						// to DownloadDocumentAsAsync together with the downloaded path.
						this.VMService.ModuleNavigationService.Crew.NavigateToDownloadAsDocumentDialog(NavigationContext, new CrewDownloadAsParam
																													   {
																														   SelectedDocumentType = fileType.Value,
																														   Closed = fileTypeToConvert => DownloadDocumentAsAsync(filePath, fileType.Value, fileTypeToConvert)
																													   });
					}
				}
			}
            else if (this.CanViewAttachment())
            {
                this.ViewAttachment();
            }
		}
		
		/// <summary>
		/// Null means no target was chosen, and nothing happens. One converted file is opened with
		/// its associated program; several cause the folder of the first to open in Explorer. A
		/// null or empty result does nothing.
		/// </summary>
		private async Task DownloadDocumentAsAsync(string filePath, DocumentFileType fileType, DocumentFileType? fileTypeToConvert)
		{
			if (fileTypeToConvert != null)
			{
				this.AddIsBusy();
				var files = await FileProcessingHelper.GetConvertedFileAsync(filePath, fileTypeToConvert.Value);
				this.RemoveIsBusy();
				
				if (files != null && files.Count == 1)
				{
					var selectedFilePath = files.First();
					if (File.Exists(selectedFilePath))
					{
						var pr = new Process();
						pr.StartInfo.FileName = selectedFilePath;
						pr.StartInfo.ErrorDialog = true;
						pr.Start();
					}
					else
					{
						this.VMService.DialogService.AlertOnUI(MessageType.Error, "Sorry! Document view unavailable as this file does not exist.");
					}
				}
				else if (files != null && files.Count > 1)
				{
					FileDialogHelper.OpenWindowsFileExplorer(files.First().AsFilePath().GetFolderPath());
				}
			}
		}

		/// <summary>
		/// IsImageOrPdfFile already returns false for null, so the order of the null check does not
		/// matter here.
		/// </summary>
		private bool CanEditFile()
		{
			var selectedItem = GetSelectedItem();
			return IsImageOrPdfFile(selectedItem) && selectedItem != null && selectedItem.EntityTableEnum != null;
		}

		/// <summary>
		/// Edits a downloaded copy in the image editor; OnFileEdited uploads the result when the
		/// editor saves.
		/// </summary>
		private async void EditFile()
		{
			if (this.CanEditFile())
			{
				var selectedItem = GetSelectedItem();
				if (selectedItem == null) return;
				
				var filePath = await DownloadSelectedDocumentInTempFolderAsync(selectedItem);
				if (string.IsNullOrWhiteSpace(filePath) || !File.Exists(filePath))
				{
					return;
				}

				// Here the type is read from the downloaded path, whose extension is taken from
				// the original FileName, so it matches the check in CanEditFile.
				var fileType = filePath.AsFilePath().GetFileExtension().GetFileTypeEnum();
				if (fileType != null && fileType.Value.IsPdf())
				{
					// A PDF must have exactly one page; a multi-page PDF gets an alert and the
					// editor is not opened.
					if (await InvalidPageCountDetectedAsync(filePath, pdfPagesCount => pdfPagesCount == 1, "Only single page PDF is editable"))
					{
						return;
					}
				}

				this.VMService.ModuleNavigationService.Crew.NavigateToImageEditorToolDialog(NavigationContext, new ImageEditorNavParam
																												 {
																													 FilePath = filePath,
																													 FileSaved = OnFileEdited
																												 });
			}
		}
		
		/// <summary>
		/// Runs when the editor saves. The target row is resolved again at that moment, so if the
		/// selection changed while editing, the upload replaces whichever single row is resolved
		/// then; with none resolved, nothing is uploaded.
		/// </summary>
		private async void OnFileEdited(string filePath)
		{
			if (string.IsNullOrWhiteSpace(filePath) || !File.Exists(filePath)) return;

			var selectedItem = GetSelectedItem();
			if (selectedItem == null)
			{
				return;
			}
			
			this.AddIsBusy();
			// Replaces the existing cloud document with the edited file, keeping the row's ids,
			// reference and description.
			var isUploadeSuccessfully = await DocumentUploadHelper.UpdateDocumentOnCloudAsync(new CloudFileRequestNew
																							  {
																								  EttId = selectedItem.ScannedDocumentId,
																								  CrewId = _crewId,
																								  Reference2 = selectedItem.EntityReference2,
																								  EtxId = selectedItem.EntityTableId
                                                                                              }, selectedItem.CrewDocumentId, filePath, selectedItem.Description, base.GetCurrentCancellationToken());
			this.RemoveIsBusy();
			
			if (isUploadeSuccessfully)
			{
				VMService.DialogService.AlertOnUI(MessageType.Info, "Document uploaded successfully");
				this.Refresh();
			}
		}

		/// <summary>
		/// Same test as CanRemovePdfPages: one resolved PDF row with an EntityTableEnum.
		/// </summary>
		private bool CanSplitPdfPages()
		{
			var selectedItem = GetSelectedItem();
			return IsPdf(selectedItem) && selectedItem != null && selectedItem.EntityTableEnum != null;
		}

		/// <summary>
		/// Returns true to mean "stop". A missing path stops silently, with no alert. A failed
		/// count is swallowed and leaves 0, which fails both comparators used here, so an alert
		/// follows. A null comparator never stops. For example, with pdfPagesCount &gt; 1 a
		/// one-page file shows the message and returns true.
		/// </summary>
		private async Task<bool> InvalidPageCountDetectedAsync(string filePath, Func<int, bool> comparator, string errorMessage)
		{
			if (string.IsNullOrWhiteSpace(filePath) || !File.Exists(filePath))
			{
				return true;
			}
				
			var pdfPagesCount = 0;
			this.AddIsBusy();
			try
			{
				pdfPagesCount = await FileProcessingHelper.GetPdfPagesCountAsync(filePath);
			}
			catch { }
			this.RemoveIsBusy();

			if (comparator != null && !comparator(pdfPagesCount))
			{
				this.VMService.DialogService.Alert(errorMessage);
				return true;
			}

			return false;
		}

		/// <summary>
		/// Downloads the PDF, requires at least two pages, splits it into files in the temporary
		/// folder and uploads each part as a new document under the original row's ids and
		/// description.
		/// </summary>
		private async void SplitPdfPages()
		{
			if (!this.CanSplitPdfPages()) return;
						
			var selectedItem = GetSelectedItem();
			if (selectedItem == null)
			{
				return;
			}
			
			var filePath = await DownloadSelectedDocumentInTempFolderAsync(selectedItem);
			if (await InvalidPageCountDetectedAsync(filePath, pdfPagesCount => pdfPagesCount > 1, "To split pages from PDF at least 2 pages required"))
			{
				return;
			}
			
			var folderPath = _documentLoadFolder;
			if (!Directories.EnsureDirectoryExists(folderPath, this.VMService.LoggerService))
			{
				return;
			}

			List<string> splitPdfFilePaths = null;
			this.AddIsBusy();
			try
			{
				// A split failure shows an alert and leaves the list null, so nothing is uploaded.
				splitPdfFilePaths = await FileProcessingHelper.GetSplitPdfFilesAsync(filePath, folderPath);
			}
			catch
			{
				this.VMService.DialogService.Alert("Unable to split pdf file");
			}
			finally
			{
				this.RemoveIsBusy();
			}

			if (splitPdfFilePaths != null && splitPdfFilePaths.Any())
			{

                if (selectedItem != null)
                {
                    this.AddIsBusy();
                    var isUploadeSuccessfully = await DocumentUploadHelper.UploadNewDocumentOnCloudAsync(new CloudFileRequestNew
                                                                                                         {
                                                                                                             EttId = selectedItem.ScannedDocumentId,
                                                                                                             CrewId = _crewId,
                                                                                                             Reference2 = selectedItem.EntityReference2,
                                                                                                             EtxId = selectedItem.EntityTableId
                                                                                                         }, selectedItem.CrewDocumentId, splitPdfFilePaths, selectedItem.Description, this.GetCurrentCancellationToken());
                    this.RemoveIsBusy();
                    if (isUploadeSuccessfully)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Info, "Documents uploaded successfully");
                        this.Refresh();
						// Broadcasts the change so other views in the same context reload as well.
						Messenger.Default.Send(new EntityChangedMessage<AttachmentWrapper>(new AttachmentWrapper(), ChangeTypes.Updated, this.NavigationContext != null ? this.NavigationContext.ID : string.Empty));
                    }
                }
			}
		}
		
		private bool CanRemovePdfPages()
		{
			var selectedItem = GetSelectedItem();
			return IsPdf(selectedItem) && selectedItem != null && selectedItem.EntityTableEnum != null;
		}

		/// <summary>
		/// Downloads the PDF and checks it has at least two pages; the removal itself and its
		/// upload are left to the dialog, which gets the ids, the local copy and the temporary
		/// folder.
		/// </summary>
		private async void RemovePdfPages()
		{
			if (!this.CanRemovePdfPages()) return;
						
			var selectedItem = GetSelectedItem();
			if (selectedItem == null)
			{
				return;
			}
			
			var filePath = await DownloadSelectedDocumentInTempFolderAsync(selectedItem);
			if (await InvalidPageCountDetectedAsync(filePath, pdfPagesCount => pdfPagesCount > 1, "To remove pages from PDF at least 2 pages required"))
			{
				return;
			}

			var folderPath = _documentLoadFolder;
			if (!Directories.EnsureDirectoryExists(folderPath, this.VMService.LoggerService))
			{
				return;
			}
			
			VMService.ModuleNavigationService.Crew.NavigateToRemovePdfPagesDialog(NavigationContext, new CrewRemovePdfPagesParam
																									 {
																										 CloudDocumentIdentifier = selectedItem.ScannedDocumentId,
																										 CrewId = _crewId,
																										 EtxId = selectedItem.EntityTableId,
																										 DocumentDescription = selectedItem.Description,
																										 DocumentFilename = selectedItem.FileName,
																										 EntityReference2 = selectedItem.EntityReference2,
																										 MatchedId = selectedItem.CrewDocumentId,
																										 DocumentPath = filePath,
																										 TempFolderPath = folderPath,
                                                                                                         Closed = successful =>
                                                                                                                  {
                                                                                                                      // Reloads only when the dialog reports success.
                                                                                                                      if (successful)
                                                                                                                      {
                                                                                                                          Refresh();
                                                                                                                      }
                                                                                                                  }
                                                                                                     });
		}

		/// <summary>
		/// Writes the download to the temporary folder under a name built from the description with
		/// invalid characters removed, followed by the original file's extension. Returns null when
		/// the document id or file name is blank, the folder cannot be ensured, or the download is
		/// cancelled.
		/// </summary>
		private async Task<string> DownloadSelectedDocumentInTempFolderAsync(CrewScannedDocDetailsViewModel selectedItem)
		{
			var ettId      = selectedItem.ScannedDocumentId;
			var etxId      = selectedItem.EntityTableId;
			var fileName   = selectedItem.FileName;

			string tempPath     = null;
			string saveFilePath = null;

			if (!string.IsNullOrWhiteSpace(ettId) && !string.IsNullOrWhiteSpace(fileName) && Directories.EnsureDirectoryExists(_documentLoadFolder, this.VMService.LoggerService))
			{
				// Two rows with the same description and extension map to the same local path, so
				// a later download overwrites the earlier copy.
				fileName = selectedItem.Description.AsFilePath().RemoveInvalidChars() + fileName.AsFilePath().GetFileExtension();
				saveFilePath = Path.Combine(_documentLoadFolder, fileName);
			}

			if (string.IsNullOrWhiteSpace(saveFilePath)) return null;
			
			var customQueue = new CustomQueueRequest
							  {
								  FilePath = saveFilePath,
								  HideDownloadedDocumentOnUI = true
							  };
			
			// Removes a stale copy first; a failed delete is ignored and the download goes ahead.
			if (File.Exists(customQueue.FilePath))
			{
				try
				{
					File.Delete(customQueue.FilePath);
				}
				catch { }
			}

			this.AddIsBusy();
			try
			{
                // Old-system rows use the document service with a category that falls back by
                // pay-slip mode; an unrecognised extension becomes the enum's default value
                // through GetValueOrDefault. Other rows use DownloadDocument with the row's own
                // table id and no fallback.
                if (selectedItem.AttachmentSource == "Old System")
				{
					var downloadRequest = new CloudDocumentDownloadRequest
										  {
											  Identifier = ettId,
											  FileName = selectedItem.FileName,
											  DocumentCategory = selectedItem.EntityTableEnum ?? (_parent.IsShowPaySlips ? DocumentCategory.CrewPayslips : DocumentCategory.CrewAttachments),
											  DocumentFileType = selectedItem.FileName.AsFilePath().GetFileExtension().GetFileTypeEnum().GetValueOrDefault()
										  };
					tempPath = await VMService.DataService.DocumentService.GetCloudDocumentDownloadedPath(downloadRequest, new ProgressIndicator(), customQueue, this.CreateCurrentCancelationToken());
				}
				else
				{
					tempPath = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(new DownloadDocumentRequest
																									 {
																										 EttId = ettId,
																										 EtxId = etxId
																									 }, customQueue, base.GetCurrentCancellationToken());
				}
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				this.RemoveIsBusy();
			}

			return tempPath;
		}

		/// <summary>
		/// Checked rows win over the focused row: exactly one checked visible row is returned,
		/// while two or more give null, which disables every single-row command. The focused row is
		/// used only when nothing is checked.
		/// </summary>
		private CrewScannedDocDetailsViewModel GetSelectedItem()
		{
			CrewScannedDocDetailsViewModel selectedItem = null;
            if (CheckIsAnyItemSelected())
            {
                if (_visibleItemsList.Count(item => item.IsSelected) == 1)
                {
                    selectedItem = _visibleItemsList.FirstOrDefault(item => item.IsSelected);
                }
            }
            else if (SelectedItem != null)
            {
				selectedItem = SelectedItem;
            }
            return selectedItem;
        }

		/// <summary>
		/// These three helpers judge only the file name's extension, and all return false for a
		/// null row.
		/// </summary>
		private bool IsImage(CrewScannedDocDetailsViewModel selectedItem) => selectedItem != null && selectedItem.FileName.AsFilePath().IsImageFile();
		private bool IsPdf(CrewScannedDocDetailsViewModel selectedItem) => selectedItem != null && selectedItem.FileName.AsFilePath().IsPdfFile();
		private bool IsImageOrPdfFile(CrewScannedDocDetailsViewModel selectedItem) => IsImage(selectedItem) || IsPdf(selectedItem);
		
		/// <summary>
		/// Deletes only the files directly in the folder, not subfolders; a file that cannot be
		/// deleted, for example because it is open, is skipped silently.
		/// </summary>
		private static void CleanDownloadedCacheFiles()
        {
            if (Directory.Exists(_documentLoadFolder))
            {
                var files = Directory.GetFiles(_documentLoadFolder).ToList();
                foreach (var filePath in files)
                {
                    try
                    {
                        File.Delete(filePath);
                    }
                    catch { }
                }
            }
        }
        
        /// <summary>
        /// Runs the cleanup on the thread pool; callers discard the task.
        /// </summary>
        private static Task CleanDownloadedCacheFilesAsync()
        {
            return Task.Run(() => CleanDownloadedCacheFiles());
        }

        /// <summary>
        /// Empties the shared temporary folder, which also removes copies other instances have
        /// downloaded, then detaches the grid view handler and both message registrations before
        /// dropping the command references.
        /// </summary>
        public override void Cleanup()
        {
            var task = CleanDownloadedCacheFilesAsync();

            if (_internalView != null)
            {
                _internalView.CollectionChanged -= OnInternalViewCollectionChanged;
            }
			
			Messenger.Default.Unregister<EntityChangedMessage<AttachmentWrapper>>(this, EntityDeleted);
			Messenger.Default.Unregister<EntityChangedMessage<EvraTo.Contracts.Custom.Crew.CrewScannedDocDetails>>(this, EntityUpdated);
            #region Commands
			_deleteAttachmentCommand = null;
			_downloadAsCommand = null;
			_downloadDocumentCommand = null;
			_editAttachmentCommand = null;
			_editFileCommand = null;
			_exportAttachmentCommand = null;
			_viewAttachmentCommand = null;
            _viewPreviousVersionsCommand = null;
            #endregion
            base.Cleanup();
        }
     }
}
