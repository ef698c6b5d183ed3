/*
 * Shows the onboard documents attached to a crew payment entry as a list of document view models,
 * and lets the user view, add, delete and drag-drop PDF attachments. A caller passes parameters, a
 * currency lookup list and an id to FetchAttachmentList, which triggers Refresh; Refresh queries
 * the marine document API and rebuilds the list newest first. Adding from the file dialog or from
 * a drop ends in a navigation call that opens an add-attachment dialog, and a "RefreshAttachments"
 * message carrying true reloads the list. Commands are gated by security-key permissions and by
 * the navigation context not being dirty, and every dirty-state change re-evaluates them.
 */
using System.IO;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.Document;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.OnboardCrewing.Model;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Common;
using GalaSoft.MvvmLight.Ioc;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;


namespace EvraTo.Framework.OnboardCrewing.ViewModel.Attachments
{
     /// <summary>
     /// Besides the base collection behaviour, the class acts as a drop target, so files dragged
     /// onto its view pass through CanDrop and then Drop.
     /// </summary>
     public class CrewOBAttachmentCollectionViewModel : BaseEntityCollection<OnboardDocumentDetailsViewModel>, IDropTarget
    {
        #region Members

        /// <summary>
        /// Static, so every instance shares it; the static constructor builds it once as the local
        /// directory combined with the config's temp folder and sub-folder names.
        /// </summary>
        private static string _documentLoadFolder;

        private static DocStoreConfig _config;

        private List<CrewScannedDocDetails> _documentList;

        private List<Lookup> _currencyList;

        /// <summary>
        /// Set only by FetchAttachmentList. When it is blank, Refresh empties the list instead of
        /// querying; for cash accounts it is also sent as an extra source id.
        /// </summary>
        private string _ophId;

        /// <summary>
        /// Fixed at construction. Cash adds one more document category when adding and one more
        /// source and sub-module when refreshing.
        /// </summary>
        private OBAccountType _accountType;

        #endregion

        #region Constructor

        public CrewOBAttachmentCollectionViewModel(INavigationContext context, OBAccountType accountType)
        : base(context)
        {
            _accountType = accountType;

            // Listens for bool messages under the "RefreshAttachments" token; AttachmentUpdated
            // reloads only when the value is true.
            Messenger.Default.Register<bool>(this, "RefreshAttachments", AttachmentUpdated);

            // Re-raises CanExecute so that View, Add and Delete turn off while the context holds
            // unsaved edits and come back once it is clean.
            NavigationContext.IsDirtyChanged += (sender, args) => RaiseCommandChanges();
        }

        /// <summary>
        /// Runs once, before the first instance is used, and makes sure the download folder exists;
        /// the logger is resolved through the service locator because no instance context is
        /// available yet.
        /// </summary>
        static CrewOBAttachmentCollectionViewModel()
        {
            _config = new DocStoreConfig("Crew Attachments");
            _documentLoadFolder = Path.Combine(Directories.GetLocalDirectory(), _config.TempFolderName, _config.SubFolderName);
            ILoggerService logger = ServiceLocator.Current.GetInstance<IViewModelService>().LoggerService;
            Directories.EnsureDirectoryExists(_documentLoadFolder, logger);
        }


        #endregion

        #region Properties

        /// <summary>
        /// Created lazily while a download runs and discarded either when it reports completion or
        /// at the end of ViewAttachment.
        /// </summary>
        public ProgressIndicator Progress
        {
            get { return _progress; }
            set
            {
                Set(() => Progress, ref _progress, value);
            }
        }

        private ProgressIndicator _progress;

        public AttachmentParameters AttachmentParam
        {
            get { return _attachmentParam; }
            set
            {
                Set(() => AttachmentParam, ref _attachmentParam, value);
            }
        }
        private AttachmentParameters _attachmentParam;

        /// <summary>
        /// Set directly by the caller rather than through FetchAttachmentList; it is passed to the
        /// add dialog, or null when blank.
        /// </summary>
        public string OahId { get; set; }

        #endregion

        #region Command

        /// <summary>
        /// Created on first access; the RaiseCommandChanges override re-queries its CanExecute.
        /// </summary>
        public RelayCommand ViewAttachmentCommand
        {
            get
            {
                return _viewAttachmentCommand ??
                       (_viewAttachmentCommand = new RelayCommand(ViewAttachment, CanViewAttachment));
            }
        }
        private RelayCommand _viewAttachmentCommand;
        #endregion

        #region Methods

        /// <summary>
        /// The fields are stored before Refresh runs because Refresh reads _ophId and _currencyList
        /// to decide whether to query at all.
        /// </summary>
        public void FetchAttachmentList(AttachmentParameters attachmentParam, List<Lookup> currencyList, string ophId)
        {
            _ophId = ophId;

            AttachmentParam = attachmentParam;
            _currencyList = currencyList;

            Refresh();
        }

        private void AttachmentUpdated(bool isAttachmnetUpdated)
        {
            if (isAttachmnetUpdated)
            {
                Refresh();
            }
        }

        private bool CanViewAttachment()
        {
            // Needs the view permission key, a selected item with a non-null entity, and a context
            // without unsaved changes.
            return VMService.ModuleService.GetSecurityKey("OnboardCrewing", "C182538F-D261-4151-903A-2CE4863BBBEB").Permission && SelectedItem != null && SelectedItem.Entity != null && NavigationContext != null && !NavigationContext.IsDirty;

        }

        /// <summary>
        /// Subscribes only when no indicator exists, so repeated calls reuse the same one and never
        /// attach the handler twice.
        /// </summary>
        private void CreateProgess()
        {
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            CleanupProgess();
        }

        /// <summary>
        /// The handler is detached before the reference is dropped, so a finished indicator no
        /// longer calls back into this view model.
        /// </summary>
        private void CleanupProgess()
        {
            if (Progress != null)
            {
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }

        /// <summary>
        /// The document is downloaded by the selected item's two ids and then opened. A blank EttId
        /// skips the download, leaving the path null so nothing opens. A cancellation is swallowed
        /// and also leaves the path null.
        /// </summary>
        private async void ViewAttachment()
        {

            #region document id 

            string documentPath = null;

            if (!string.IsNullOrWhiteSpace(SelectedItem.EttId))
            {
                AddIsBusy();
                var cancelToken = GetCurrentCancellationToken();
                CreateProgess();

                try
                {
                    documentPath = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(
                            new DownloadDocumentRequest
                            {
                                EttId = SelectedItem.EttId,
                                EtxId = SelectedItem.EtxId
                            }, null, cancelToken);
                }
                    catch (OperationCanceledException ex)
                {
                    //Ignore
                }
                finally
                {
                    // Releases the busy counter taken above whether the download succeeded, threw
                    // or was cancelled.
                    RemoveIsBusy();
                }
            }
            if (!string.IsNullOrWhiteSpace(documentPath))
            {
                // The service can return a path that is not on disk; in that case the user gets an
                // information alert instead of an exception from Process.Start.
                if (File.Exists(documentPath))
                {
                    System.Diagnostics.Process.Start(documentPath);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Sorry! Document view unavailable as this file does not exist.");
                }
            }
            #endregion 

            CleanupProgess();
        }


        /// <summary>
        /// Builds the parameter object for the add dialog. A cash account gets two category ids,
        /// the cash-only one first and then the common one; any other type gets only the common
        /// one. Blank ids are passed as null, so the dialog receives either a usable value or null.
        /// </summary>
        private  void AddAttachments(IEnumerable<string> files)
        {
            var docCatIds = new List<string>();

            if (IsAccountTypeCash())
            {
                docCatIds.Add("GLAS00000213");
            }

            docCatIds.Add("GLAS00000214");

            var attachmentParameter = new AttachmentParameter
            {
                AttachmentParam = AttachmentParam != null ? AttachmentParam : null,
                CurrencyList = _currencyList != null ? _currencyList.GetClone() : null,
                EtxIds = docCatIds,
                Files = files.ToList(),
                OphId = !string.IsNullOrWhiteSpace(_ophId) ? _ophId : null,
                OahId = !string.IsNullOrWhiteSpace(OahId) ? OahId : null,
                AccountType = _accountType,
             
            };

            // No upload happens here; the files and parameters are handed to the navigation
            // service, which opens the add dialog.
            VMService.ModuleNavigationService.OnboardCrewing.CrewOBNavigateAddAttachmentDialogView(NavigationContext, attachmentParameter);
        }

        private bool IsAccountTypeCash()
        {
            return _accountType == OBAccountType.Cash;
        }

        #endregion

        #region Context Menu

        /// <summary>
        /// Each item appears only when its own permission key allows it, so the menu can hold zero,
        /// one or two items.
        /// </summary>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            var items = new List<MenuItem>();

            if (VMService.ModuleService.GetSecurityKey("OnboardCrewing", "C182538F-D261-4151-903A-2CE4863BBBEB").Permission)
            {
                items.Add(new MenuItem() { Label = "View", Command = ViewAttachmentCommand, Icon = new ResourceIcon("ViewGeometry") });
            }
            if (VMService.ModuleService.GetSecurityKey("OnboardCrewing", "67557072-C509-471E-B5D0-648A4018A43F").Permission)
            {
                items.Add(new MenuItem() { Label = "Delete", Command = DeleteCommand, Icon = "DeleteGeometry", EllipseSize = 16d });
            }

            return items;
        }
 
        #endregion

        #region Refresh 

        /// <summary>
        /// A query runs only when _ophId is set and the currency list is non-empty; otherwise the
        /// list is emptied. The source ids are the currency identifiers. For example, two
        /// currencies on a cash account give three source ids (both currencies plus _ophId) and two
        /// sub-module ids.
        /// </summary>
        protected override async Task Refresh(CancellationToken token)
        {
            if(!string.IsNullOrWhiteSpace(_ophId) && _currencyList != null && _currencyList.Any())
            {
                List<string> sourceIds = _currencyList.Select(x => x.Identifier).ToList();

                AddIsBusy();

                try
                {
                    OnboardDocumentDetailRequest OBDocumentReq = new OnboardDocumentDetailRequest()
                    {
                        DctId = "GLAS00000005",
                        SsmIds = new List<string>() { SubModule.OnboardPaymentCashCurrency.GetKeyValue() },
                        SourceIds = sourceIds,
                        IsVeselView = IsVesselView
                    };

                    if (IsAccountTypeCash())
                    {
                        // These calls add to the lists created in the request above, so each
                        // refresh starts from fresh lists and ids do not pile up.
                        OBDocumentReq.SourceIds.Add(_ophId);
                        OBDocumentReq.SsmIds.Add(SubModule.OnboardPaymentCash.GetKeyValue());
                    }

                    var results = await VMService.DataService.SSMarineDocumentAPI.GetOnboardDocumentsDetails(OBDocumentReq, token);

                    // Reset runs only after the await, so the old items stay visible during the
                    // fetch; a cancelled fetch skips it and keeps them.
                    Reset();

                    if (results != null && results.Any())
                    {
                        // Sorted by CreatedOn descending, so the newest document comes first.
                        AddRange(results.OrderByDescending(x => x.CreatedOn).Select(x => new OnboardDocumentDetailsViewModel(x, NavigationContext, false)));
                    }

                    // Selects the newest item, or null when nothing came back; null disables View
                    // and Delete.
                    SelectedItem = Items.FirstOrDefault();

                }
                 catch (OperationCanceledException ex)
                {
                    //Ignore
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            else
            {
                Reset();
            }

        }

        #endregion

        /// <summary>
        /// Adds the view command, which the base class does not own, to the base notification.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (_viewAttachmentCommand != null)
            {
                _viewAttachmentCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        #region Add
        /// <summary>
        /// Needs the add permission key, a clean context and attachment parameters with a non-blank
        /// VesselId; the drop path reuses the same check.
        /// </summary>
        protected override bool CanAdd()
        {
            return VMService.ModuleService.GetSecurityKey("OnboardCrewing", "D1ABD612-A806-4683-BBFB-15E860A5CB58").Permission && NavigationContext != null && !NavigationContext.IsDirty && AttachmentParam != null && !string.IsNullOrWhiteSpace(AttachmentParam.VesselId);
        }

        protected override void ExecuteAdd()
        {
            // CanAdd is checked again so a direct call cannot bypass the permission and vessel
            // checks.
            if (CanAdd())
            {

                var parameters = new FileDialogParameters(false)
                {
                    Filter = "Pdf Files |*.pdf",
                    Title = "Open",
                    Multiselect = true
                };

                VMService.DialogService.OpenFileDialog(parameters, (b, result) =>
                {
                    // Continues only when the dialog was confirmed and at least one file was
                    // picked; cancelling does nothing.
                    if (b == true && result.FileNames != null && result.FileNames.Any())
                    {
                        AddAttachments(result.FileNames);
                    }
                });
            }
        }
        #endregion

        #region Delete
        protected override bool CanDelete()
        {
            // Same rules as CanAdd but with the delete permission key, and a selected item is also
            // required.
            return VMService.ModuleService.GetSecurityKey("OnboardCrewing", "67557072-C509-471E-B5D0-648A4018A43F").Permission && SelectedItem != null && NavigationContext != null && !NavigationContext.IsDirty && AttachmentParam != null && !string.IsNullOrWhiteSpace(AttachmentParam.VesselId);

        }

        protected override async Task ExecuteDelete(OnboardDocumentDetailsViewModel item)
        {
            if (CanDelete())
            {
                // Acts on SelectedItem, marking it deleted before awaiting its own Delete.
                SelectedItem.IsDeleted = true;
                await SelectedItem.Delete();
            }
        }
        #endregion

        #region  Drag Drop

        public bool CanDrop(IEnumerable<IDragData> data)
        {
            if (CanAdd())
            {
                // Only file drag data is considered; other drag data is ignored.
                var files = data.OfType<FileDragData>().Select(x => x.FileName).ToArray();

                if (files.Any())
                {
                    var validFiles = DocumentUploadHelper.CanUploadFiles(files);
                    // The drop is accepted only when the upload helper returns at least one
                    // acceptable file.
                    return validFiles != null && validFiles.Any();
                }
            }

            return false;
        }

        public void Drop(IEnumerable<IDragData> data)
        {
            // Every dropped file name goes to the same add-dialog path as files picked in the file
            // dialog.
            var files = data.OfType<FileDragData>().ToList();

            AddAttachments(files.Select(x => x.FileName));
        }


        #endregion

        /// <summary>
        /// Releases the lists, the progress indicator and the command reference before the base
        /// cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (AttachmentParam != null)
            {
                AttachmentParam = null;
            }

            if (_documentList != null)
            {
                _documentList.Clear();
                _documentList = null;
            }

            if (_currencyList != null)
            {
                _currencyList.Clear();
                _currencyList = null;
            }

            CleanupProgess();

            _viewAttachmentCommand = null;
            _config = null;
            base.Cleanup();
        }
    }
}
