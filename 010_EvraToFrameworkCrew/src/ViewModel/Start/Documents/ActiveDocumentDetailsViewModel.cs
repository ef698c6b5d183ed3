using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.Documents
{
    /// <summary>
    /// The details panel of a crew document beside the active documents list: a new document of
    /// the crew (from <see cref="CrewDocAddDetails"/>) or an existing one, read-only in view mode.
    /// Saving checks the document and the owner's rule for several documents or countries.
    /// </summary>
    public class ActiveDocumentDetailsViewModel : BaseViewModel
    {
        #region Fields

        /// <summary>
        /// The documents of the crew the owner listed last, shared by every open panel.
        /// </summary>
        private static List<CrewDocumentEntityResponseViewModel> _persistentDocuments;

        private readonly Func<CrewDocumentEntityResponseViewModel, bool> _validateDocument;
        private readonly Action<bool> _onOpenAddNewDocument;
        private CrewDocumentEntityResponseViewModel _document;
        private bool _isDocumentDetailsExpanded;
        private bool _isInViewMode;
        private bool _isDocmentReadOnly;
        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;

        #endregion

        #region Constructors

        /// <summary>
        /// A new document for the crew, of the given document type when one is named.
        /// </summary>
        public ActiveDocumentDetailsViewModel(INavigationContext navigationContext, CrewDocAddDetails addDetails, Func<CrewDocumentEntityResponseViewModel, bool> validateDocument, List<CrewDocumentEntityResponseViewModel> documents, Action<bool> onOpenAddNewDocument)
            : base(navigationContext)
        {
            _validateDocument = validateDocument;
            _onOpenAddNewDocument = onOpenAddNewDocument;
            _persistentDocuments = documents;
            Document = new CrewDocumentEntityResponseViewModel(new CrewDocumentEntityResponse
            {
                CrwId = addDetails?.CrewId,
                DocId = addDetails?.DocumentId,
                CrdIsPrimaryDocument = addDetails != null && addDetails.IsValidPrimary
            }, navigationContext, false);
            IsDocumentDetailsExpanded = true;
            _onOpenAddNewDocument?.Invoke(true);
        }

        /// <summary>
        /// An existing document, read-only when <paramref name="isInViewMode"/>.
        /// </summary>
        public ActiveDocumentDetailsViewModel(INavigationContext navigationContext, CrewDocumentEntityResponseViewModel document, Func<CrewDocumentEntityResponseViewModel, bool> validateDocument, bool isInViewMode, List<CrewDocumentEntityResponseViewModel> documents)
            : base(navigationContext)
        {
            _validateDocument = validateDocument;
            _persistentDocuments = documents;
            Document = document;
            IsInViewMode = isInViewMode;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The document shown and edited.
        /// </summary>
        public CrewDocumentEntityResponseViewModel Document
        {
            get { return _document; }
            set { Set(() => Document, ref _document, value); }
        }

        public bool IsDocumentDetailsExpanded
        {
            get { return _isDocumentDetailsExpanded; }
            set { Set(() => IsDocumentDetailsExpanded, ref _isDocumentDetailsExpanded, value); }
        }

        public bool IsInViewMode
        {
            get { return _isInViewMode; }
            set
            {
                if (Set(() => IsInViewMode, ref _isInViewMode, value))
                {
                    SaveCommand.RaiseCanExecuteChanged();
                }
            }
        }

        /// <summary>
        /// Whether the document may not be edited at all (as during recruitment).
        /// </summary>
        public bool IsDocmentReadOnly
        {
            get { return _isDocmentReadOnly; }
            set
            {
                if (Set(() => IsDocmentReadOnly, ref _isDocmentReadOnly, value))
                {
                    SaveCommand.RaiseCanExecuteChanged();
                }
            }
        }

        /// <summary>
        /// Told the document type id of a document once it is saved.
        /// </summary>
        public Action<string> RefreshDocumentAfterSave { get; set; }

        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(async () => await SaveAsync(), () => !IsInViewMode && !IsDocmentReadOnly && Document != null));

        public RelayCommand CancelCommand => _cancelCommand ?? (_cancelCommand = new RelayCommand(() => IsDocumentDetailsExpanded = false));

        #endregion

        #region Methods

        /// <summary>
        /// Forgets the documents shared by the panels, so the next list load sets them again.
        /// </summary>
        public static void CleanupPersitentCache()
        {
            _persistentDocuments = null;
        }

        private async Task SaveAsync()
        {
            if (!Document.Validate() || (_validateDocument != null && !_validateDocument(Document)))
            {
                return;
            }

            AddIsBusy();
            try
            {
                var response = await VMService.DataService.CrewingDataserviceAPI.SaveCrewDocument(Document.Entity, null, true, GetCurrentCancellationToken());
                if (response != null && response.IsSuccessful)
                {
                    Document.Entity.CrdId = response.CrewDocumentId;
                    IsDocumentDetailsExpanded = false;
                    RefreshDocumentAfterSave?.Invoke(Document.Entity.DocId);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        public override void Cleanup()
        {
            Document?.Cleanup();
            base.Cleanup();
        }

        #endregion
    }
}
