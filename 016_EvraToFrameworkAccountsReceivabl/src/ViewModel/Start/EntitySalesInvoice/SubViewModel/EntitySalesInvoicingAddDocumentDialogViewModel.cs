/*
 * Runs a dialog in which a sales invoice's documents are listed, added or removed, and on
 * confirmation hands them back through a callback. Refresh reads the caller's documents, callback,
 * view mode and optional per-extension upload limits from a dictionary. It creates the document
 * collection once, with OnDocumentsAdded and OnDocumentsRemoved as its callbacks, and replaces its
 * items with the caller's. AddDocument accepts at most one document and checks each file's size
 * against the limit for its extension before calling back and closing. Cleanup discards the
 * collection, so a later Refresh builds a new one.
 */
#region Using Directives

using GalaSoft.MvvmLight.Command;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Documents;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.AccountsReceivable.ViewModel.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;

#endregion Using Directives

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.EntitySalesInvoice.SubViewModel
{
    /// <summary>
    /// ViewModel for adding documents to a sales invoice.
    /// </summary>
    public class EntitySalesInvoicingAddDocumentDialogViewModel : BaseNavigationViewModel
    {
        #region Variables

        /// <summary>
        /// Appears in the too-many-files warning. AddDocument itself compares the count against 1.
        /// </summary>
        private const int StepLimit = 1;

        private EntitySalesInvoicingDocumentCollectionViewModel _documentList;
        private Action<SpecialisedObservableCollection<EntitySalesInvoicingCloudDocumentWrapper>> _addDocuments;
        private bool _isViewOnly;
        /// <summary>
        /// Per-extension upload limits from the last Refresh, reset to null on each call. A Refresh
        /// without the key leaves no limits, so every non-empty file is refused.
        /// </summary>
        private List<CloudEntityExtensionDetail> _cloudEntityExtensionDetails;

        #endregion Variables

        #region Properties

        /// <summary>
        /// Gets or sets the <see cref="EntitySalesInvoicingDocumentCollectionViewModel" />.
        /// </summary>
        public EntitySalesInvoicingDocumentCollectionViewModel DocumentList
        {
            get => _documentList;
            set => Set(() => DocumentList, ref _documentList, value);
        }

        /// <summary>
        /// Gets or sets whether the view is view only mode.
        /// </summary>
        public bool IsViewOnly
        {
            get => _isViewOnly;
            set => Set(() => IsViewOnly, ref _isViewOnly, value);
        }

        #region RelayCommand

        private RelayCommand _addCommand;

        /// <summary>
        /// Gets <see cref="RelayCommand"/> Add Command.
        /// </summary>
        public RelayCommand AddCommand
        {
            get
            {
                return _addCommand ??
                       (_addCommand = new RelayCommand(AddDocument));
            }
        }

        #endregion RelayCommand

        #endregion Properties

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="EntitySalesInvoicingAddDocumentDialogViewModel" /> class.
        /// </summary>
        public EntitySalesInvoicingAddDocumentDialogViewModel()
            : base("Add Document", "Add Document", null)
        {
            
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Refresh parameters.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                var parameters = parameter as Dictionary<string, object>;

                var list = (SpecialisedObservableCollection<EntitySalesInvoicingCloudDocumentWrapper>)parameters["DocumentList"];
                _addDocuments = (Action<SpecialisedObservableCollection<EntitySalesInvoicingCloudDocumentWrapper>>)parameters["DocumentAction"];
                // The keys DocumentList, DocumentAction and IsViewMode are read without a check,
                // so the caller must always supply them, with IsViewMode as a bool.
                IsViewOnly = (bool)parameters["IsViewMode"];

                Title = IsViewOnly ? "View Documents" : "Add Document";

                _cloudEntityExtensionDetails = null;

                if (parameters.ContainsKey("CloudEntityExtensionDetail") && parameters["CloudEntityExtensionDetail"] != null)
                {
                    _cloudEntityExtensionDetails = (List<CloudEntityExtensionDetail>)parameters["CloudEntityExtensionDetail"];
                }


                if (DocumentList == null)
                {
                    // Built only on the first Refresh. Later calls keep the constructor values
                    // derived from IsViewOnly and the extension details it was created with,
                    // though _cloudEntityExtensionDetails is still updated for the size check.
                    DocumentList = new EntitySalesInvoicingDocumentCollectionViewModel(NavigationContext, null, null, !IsViewOnly, true, OnDocumentsAdded, OnDocumentsRemoved, _cloudEntityExtensionDetails);
                    // Selection changes re-evaluate command state through RaiseCommandChanges.
                    DocumentList.OnSelectedItemsChanged += RaiseCommandChanges;
                }

                if (list != null)
                {
                    // The caller's list replaces the current items rather than extending them.
                    DocumentList.CleanupItems();
                    DocumentList.AddRange(list);
                }

                if (DocumentList != null)
                    DocumentList.Refresh();
            }
            base.Refresh(parameter);
        }

        #endregion Methods

        #region Command Methods

        private void AddDocument()
        {
            if (DocumentList != null)
            {
                // Zero or one document passes. With zero, the loop is skipped and the callback
                // receives the empty collection.
                if (DocumentList.Count <= 1)
                {
                    bool isAllow = true;
                    foreach (var item in DocumentList)
                    {
                        double fileLimit = 0;
                        double fileSize = 0;
                        System.IO.FileInfo fi = new System.IO.FileInfo(item.FileName);
                        if (fi != null && fi.Extension != null)
                        {
                            // Extensions compare case-insensitively, so .PDF matches a detail of
                            // .pdf. Without a match fileLimit stays 0, and any non-empty file is
                            // refused.
                            if (_cloudEntityExtensionDetails != null && _cloudEntityExtensionDetails.Any(x => x.DetExtension != null && x.DetExtension.ToLower() == fi.Extension.ToLower()))
                            {
                                var extFileSize = _cloudEntityExtensionDetails.FirstOrDefault(x => x.DetExtension != null && x.DetExtension.ToLower() == fi.Extension.ToLower());
                                if (extFileSize != null)
                                {
                                    // The upload size is divided into MB, so 5242880 / 1048576
                                    // gives a limit of 5.
                                    fileLimit = (extFileSize.CteMaxUploadSize / 1048576.0);
                                }
                            }


                            // FileInfo.Length throws if FileName names no existing file. For
                            // example, a file of 6291456 bytes is 6 MB, which exceeds a 5 MB
                            // limit.
                            fileSize = (fi.Length / 1048576.0);




                            if (fileSize > fileLimit)
                            {
                                // The loop carries on, so every oversized file gets its own
                                // warning with the limit rounded to two decimals.
                                isAllow = false;
                                VMService.DialogService.AlertOnUI(MessageType.Warning, $"File '{fi.Name}' is greater than {Math.Round(fileLimit, 2)} MB!");
                            }
                        }
                    }

                    if (isAllow)
                    {
                        // Dirty state is cleared once the documents are accepted. The callback
                        // then receives the collection itself, not a copy.
                        NavigationContext.ClearIsDirty();
                        _addDocuments(DocumentList);
                        Close();
                    }

                }
                else
                {
                    if (DocumentList.Count > 1)
                    {

                        VMService.DialogService.AlertOnUI(MessageType.Warning, $"Cannot upload more than {StepLimit} files.");
                    }
                }


            }
        }


        private void OnDocumentsAdded(IEnumerable<string> files)
        {
            // Each selected path becomes a new wrapper, with null for its other two constructor
            // values.
            var list = new SpecialisedObservableCollection<EntitySalesInvoicingCloudDocumentWrapper>(NavigationContext,
                files.Select(x => new EntitySalesInvoicingCloudDocumentWrapper(NavigationContext, null, null, x)));
            // Only a non-empty selection marks the dialog dirty, but the property change is raised
            // either way.
            if (DocumentList != null && list.Any())
            {
                DocumentList.AddRange(list);
                AddIsDirty();
                AddCommand.RaiseCanExecuteChanged();
            }
            RaisePropertyChanged(() => DocumentList);
        }

        private void OnDocumentsRemoved()
        {
            // A removal always marks the dialog dirty and refreshes command state.
            AddIsDirty();
            RaiseCommandChanges();
            RaisePropertyChanged(() => DocumentList);
        }
        #endregion Command Methods

        /// <summary>
        /// Cleans up the view model.
        /// </summary>
        public override void Cleanup()
        {
            _addCommand = null;
            _addDocuments = null;
            // AddDocument passed this same collection to the callback, so clearing it here also
            // empties it for anyone who kept that reference.
            if (DocumentList != null)
            {
                DocumentList.Cleanup();
                DocumentList.Clear();
                DocumentList = null;
            }
            base.Cleanup();
        }
    }
}
