/*
 * Shows and manages the documents attached to one budget option. Refresh loads them from the
 * accounts service, wraps each one in a row view model and selects the first row. Adding (by file
 * dialog or by dropping files) and editing do not change the list here; they navigate to the
 * budget add-supporting-document screen with the option id. A messenger registration reloads the
 * list whenever a document-changed message arrives, and Cleanup must run to remove that
 * registration. Allowed extensions are fetched after a load, cached, and used to build the
 * open-file dialog filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.NotesAndAttachments
{
    /// <summary>
    /// Collection view model over document rows that also accepts files dropped onto it.
    /// </summary>
    public class BudgetDocumentListViewModel : BaseEntityCollection<BudgetOptionDocumentViewModel>, IDropTarget
    {
        #region Private Members

        /// <summary>
        /// Set once in the constructor from a module security key; it gates editing only.
        /// </summary>
        private bool _hasRights;
        private bool _isBudget8;

        /// <summary>
        /// Passed to both the document load and every navigation to the add-document screen.
        /// </summary>
        private string _budgetOptionId;
        /// <summary>
        /// Null until a fetch succeeds, and the fetch is skipped once it is set. Cleanup clears it.
        /// </summary>
        private List<CloudEntityExtensionDetail> _cloudEntityExtensionDetails;
        /// <summary>
        /// Stays null when no extensions are known; it is handed to the dialog parameters as it is.
        /// </summary>
        private string _fileFilterString;
        private RelayCommand _viewFileCommand;
        private RelayCommand<BudgetOptionDocumentViewModel> _viewFilCommandForRow;

        #endregion

        #region Public members

        public bool HasRights
        {
            get
            {
                return _hasRights;
            }
            set
            {
                Set(() => HasRights, ref _hasRights, value);
            }
        }
        public bool IsBudget8
        {
            get
            {
                return _isBudget8;
            }
            set
            {
                Set(() => IsBudget8, ref _isBudget8, value);
            }
        }

        public RelayCommand ViewFileCommand
        {
            get
            {
                // Created lazily. Its enablement follows SelectedItem, so RaiseCommandChanges must
                // re-query it when the selection changes.
                return _viewFileCommand ??
                       (_viewFileCommand = new RelayCommand(ViewFile, CanViewFile));
            }
        }

        public RelayCommand<BudgetOptionDocumentViewModel> ViewFileCommandForRow
        {
            get
            {
                // Takes the row as its parameter and has no can-execute check, so it works without
                // a selection.
                return _viewFilCommandForRow ??
                       (_viewFilCommandForRow = new RelayCommand<BudgetOptionDocumentViewModel>(ViewFileForRow));
            }
        }
        #endregion


        public BudgetDocumentListViewModel(INavigationContext navigationContext, string budgetOptionId, bool isBudget8) : base(navigationContext)
        {
            _budgetOptionId = budgetOptionId;
            IsBudget8 = isBudget8;
            // The IsBudget8 flag picks which key is checked, and only its Permission flag is kept.
            HasRights = VMService.ModuleService.GetSecurityKey("Budget",
                IsBudget8 ? "7EEC0D56-725F-4EFD-B4FE-E3A03BA58864" : "0F2EC792-47CD-4707-B1F4-C42175002EF4").Permission;

            // The recipient is this instance; Cleanup removes the registration.
            Messenger.Default.Register<EntityChangedMessage<BudgetOptionDocumentViewModel>>(this, AttachmentUpdated);
        }
        private async void AttachmentUpdated(EntityChangedMessage<BudgetOptionDocumentViewModel> message)
        {
            await Refresh(CreateCurrentCancelationToken());
        }

        /// <summary>
        /// A null sequence, a busy list, or data with no file items all give false.
        /// </summary>
        public bool CanDrop(IEnumerable<IDragData> data)
        {
            if (data != null)
            {
                var newdata = data.OfType<FileDragData>();
                return !IsBusy
                    && newdata != null
                    && newdata.Any();
            }

            return false;
        }
        /// <summary>
        /// Drag items that are not files are dropped, and only the file names are forwarded.
        /// </summary>
        public void Drop(IEnumerable<IDragData> data)
        {
            var archiveItems = data.OfType<FileDragData>().ToList();
            AddAttachments(archiveItems.Select(x => x.FileName));
        }

        /// <summary>
        /// Passes a null document id with the files, whereas ExecuteEdit passes an existing
        /// document id and no files.
        /// </summary>
        public void AddAttachments(IEnumerable<string> files)
        {
            VMService.ModuleNavigationService.Budget.NavigateAddSupportingDocument(NavigationContext, _budgetOptionId, null, files);
        }

        private async void ViewFile()
        {
            // The check is repeated because the method can be reached without going through the
            // command's can-execute.
            if (CanViewFile())
            {
                AddIsBusy();
                if (SelectedItem != null)
                {
                    await SelectedItem.ViewFile();
                }
                RemoveIsBusy();
            }
        }
        private async void ViewFileForRow(BudgetOptionDocumentViewModel item)
        {
            if (item != null)
            {
                await item.ViewFile();
            }
        }
        private bool CanViewFile()
        {
            return SelectedItem != null;
        }

        private async Task DownloadFile()
        {
            AddIsBusy();
            if (SelectedItem != null)
            {
                await SelectedItem.ViewFile();
            }
            RemoveIsBusy();
        }

        /// <summary>
        /// A cancelled fetch is swallowed and leaves the cache null, so the next refresh tries
        /// again.
        /// </summary>
        private async Task GetAllowedExtension(CancellationToken token)
        {
            try
            {
                if (_cloudEntityExtensionDetails == null)
                {

                    _cloudEntityExtensionDetails = await VMService.DataService.SolmeLixDocumentServiceAPI.GetAllowedExtension("VGRP00000009", null, token);
                }
            }
            catch (OperationCanceledException)
            {

            }

            if (_cloudEntityExtensionDetails != null && _cloudEntityExtensionDetails.Any())
            {
                string fileFilters = null;
                var allFileFilters = new List<string>();


                // Example: entries ("PDF", ".pdf") and ("Word", ".docx") build
                // "PDF|*.pdf|Word|*.docx|", and appending to the initially null string works
                // because null concatenates as empty.
                foreach (var item in _cloudEntityExtensionDetails)
                {
                    allFileFilters.Add("*" + item.DetExtension);
                    fileFilters += item.DetName + "|*" + item.DetExtension + "|";
                }
                // Strips the trailing pipe. After the next step the example reads
                // "PDF|*.pdf|Word|*.docx|All Files|*.pdf;*.docx".
                fileFilters = fileFilters.Trim(new[] { '|' });
                if (allFileFilters != null && allFileFilters.Any())
                {
                    fileFilters += "|All Files|" + String.Join(";", allFileFilters);
                }
                this._fileFilterString = fileFilters;
            }


        }


        #region OVERRIDES

        /// <summary>
        /// Adding is not gated by HasRights, unlike editing.
        /// </summary>
        protected override bool CanAdd()
        {
            return true;
        }

        protected override void ExecuteAdd()
        {
            VMService.DialogService.OpenFileDialog(BudgetOptionDocumentViewModel.GetDialogParameters(_fileFilterString, _cloudEntityExtensionDetails),
                (b, result) =>
                {
                    // Only a confirmed dialog that returns at least one file leads to navigation.
                    if (b == true && result.FileNames != null && result.FileNames.Any())
                    {
                        AddAttachments(result.FileNames);
                    }
                });
        }

        protected override bool CanEdit()
        {
            return HasRights && SelectedItem != null;
        }

        protected override void ExecuteEdit(BudgetOptionDocumentViewModel item)
        {
            if (item != null && item.Entity != null)
            {
                VMService.ModuleNavigationService.Budget.NavigateAddSupportingDocument(NavigationContext, _budgetOptionId, item.Entity.DocumentId, null);
            }
        }
        /// <summary>
        /// Deletion rules are left to the row itself.
        /// </summary>
        protected override bool CanDelete()
        {
            return SelectedItem != null && SelectedItem.CanDelete();
        }

        protected override Task ExecuteDelete(BudgetOptionDocumentViewModel item)
        {
            return item.Delete();
        }
        protected override async Task Refresh(CancellationToken token)
        {
            // Starts as an empty list, so a cancelled load still clears the existing rows and adds
            // none. A null result from the service keeps the old rows.
            var listOfDocuments = new List<BudgetDocument>();
            AddIsBusy();
            // Drops the previous load's token before creating a fresh one for this call. The token
            // parameter is used only for the extension fetch.
            ReleaseCurrentCancelationToken();

            try
            {
                listOfDocuments = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetDocument(_budgetOptionId, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (listOfDocuments != null)
            {
                if (Items.Any())
                {
                    ClearItems();
                }
                AddRange(listOfDocuments.Select(y => new BudgetOptionDocumentViewModel(NavigationContext, y)));
                await GetAllowedExtension(token);
            }
            if (Items != null && Items.Any())
            {
                // Selecting the first row enables viewing and editing right after every load.
                SelectedItem = Items.FirstOrDefault();
            }
        }

        protected override void RaiseCommandChanges()
        {
            // Only this command is re-queried here because the row command has no can-execute.
            if (ViewFileCommand != null)
            {
                ViewFileCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }
        public override void Cleanup()
        {
            // Nulled commands are rebuilt by their getters if they are read again.
            _viewFileCommand = null;
            _viewFilCommandForRow = null;
            if (_cloudEntityExtensionDetails != null)
            {
                _cloudEntityExtensionDetails.Clear();
                _cloudEntityExtensionDetails = null;
            }
            Messenger.Default.Unregister<EntityChangedMessage<BudgetOptionDocumentViewModel>>(this, AttachmentUpdated);

            base.Cleanup();
        }
        #endregion
    }
}
