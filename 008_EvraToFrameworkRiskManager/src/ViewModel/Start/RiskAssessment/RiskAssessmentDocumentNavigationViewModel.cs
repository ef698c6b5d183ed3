/*
 * Builds and tracks a batch of cloud document uploads for a risk assessment. Refresh takes file
 * paths and ids from a dictionary parameter, keeps only the files that
 * RiskAssessmentCloudDocumentWrapper.CanUploadFiles accepts, and wraps each one. It subscribes to
 * each wrapper's SaveExecuted so every save moves the selection forward. Once every wrapper
 * reports DocumentUploadedOk, it clears the busy state and closes. Refresh and Cleanup both call
 * CleanupDocuments first, so the handlers and wrappers from an earlier batch are released before
 * anything new is built.
 */
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.RiskManager.ViewModel.Start.Data;

namespace EvraTo.Framework.RiskManager.ViewModel.Start.RiskAssessment
{
    /// <summary>
    /// Document Cloud Navigation View Model
    /// </summary>
    public class RiskAssessmentDocumentNavigationViewModel
        : BaseNavigationViewModel

    {
        #region Variables

        private SpecialisedObservableCollection<RiskAssessmentCloudDocumentWrapper> _documents;
        private RiskAssessmentCloudDocumentWrapper _selectedDocument;

        #endregion

        #region Properties

        /// <summary>
        /// Documents
        /// </summary>
        public SpecialisedObservableCollection<RiskAssessmentCloudDocumentWrapper> Documents
        {
            get
            {
                return _documents;
            }
            set
            {
                Set(() => Documents, ref _documents, value);
            }
        }

        /// <summary>
        /// Selected Document
        /// </summary>
        public RiskAssessmentCloudDocumentWrapper SelectedDocument
        {
            get
            {
                return _selectedDocument;
            }
            set
            {
                Set(() => SelectedDocument, ref _selectedDocument, value);
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public RiskAssessmentDocumentNavigationViewModel()
            : base(
                "Add Attachments", "Add Attachments",
                new ResourceIcon("NotesGeometry"))
        {
            // In the designer only, one sample document is created and selected so the view has
            // data to render.
            if (IsInDesignMode)
            {
                Documents = new SpecialisedObservableCollection<RiskAssessmentCloudDocumentWrapper>();
                Documents.Add(new RiskAssessmentCloudDocumentWrapper(NavigationContext, new CloudDocumentSearchResponseViewModel(new Contracts.Custom.Document.CloudDocumentSearchResponse(), NavigationContext)){
                    DocumentDescription = "Test title."
                });
                SelectedDocument = Documents.FirstOrDefault();
            }
        }
        #endregion

        #region Overrides

        protected override void Refresh(object parameter)
        {
            // If the parameter is not a dictionary, only the cleanup and base refresh run, leaving
            // no documents.
            Dictionary<string, object> dictionary = parameter as Dictionary<string, object>;

            CleanupDocuments();

            if (dictionary != null)
            {
                // Each key must be present and hold the shown type, otherwise the indexer or the
                // cast throws.
                List<string> filesToUpload = (List<string>)dictionary["FilesToUpload"];
                string coyId = (string)dictionary["AccountingCompanyId"];
                string matchingId = (string)dictionary["RiskAssesssmentVesselId"];
                string vesselId = (string)dictionary["VesselId"];

                var canUploadFiles = RiskAssessmentCloudDocumentWrapper.CanUploadFiles(filesToUpload.ToArray());
                // The caller's list is emptied after CanUploadFiles has received a copy of it as
                // an array.
                filesToUpload.Clear();
                if (canUploadFiles != null && canUploadFiles.Any())
                {
                    filesToUpload = canUploadFiles;

                    // Each accepted path gets its own wrapper, sharing the same company, matching
                    // and vessel ids.
                    Documents = new SpecialisedObservableCollection<RiskAssessmentCloudDocumentWrapper>(
                            NavigationContext, filesToUpload.Select(x => new RiskAssessmentCloudDocumentWrapper
                                (NavigationContext, coyId, x, matchingId, vesselId)));

                    Documents.ToList().ForEach(x => x.SaveExecuted += DocumentOnSaveExecuted);
                    SelectedDocument = Documents.FirstOrDefault();
                }
                else
                {
                    // When no file can be uploaded, an empty wrapper is selected and the view
                    // closes at once.
                    SelectedDocument = new RiskAssessmentCloudDocumentWrapper();
                    ClearIsBusy();
                    CloseAfterSave();
                }
            }
            base.Refresh(parameter);
        }

        private void DocumentOnSaveExecuted()
        {
            int index = Documents.IndexOf(SelectedDocument);
            // With three documents, a save at index 0 selects index 1, while a save at the last
            // index (2) leaves it selected.
            SelectedDocument = Documents.Count - 1 == index ? Documents[index] : Documents[index + 1];

            // Closing waits until all wrappers have uploaded, not only the one just saved.
            if (Documents.All(x => x.UploadState == UploadStates.DocumentUploadedOk))
            {
                ClearIsBusy();
                CloseAfterSave();
            }

        }

        private void CleanupDocuments()
        {
            if (Documents != null)
            {
                // Handlers are detached before the items are cleaned up, so a disposed wrapper
                // cannot call back into this view model.
                Documents.ToList().ForEach(x => x.SaveExecuted -= DocumentOnSaveExecuted);

                // The backing field is used directly, so clearing it raises no Documents change
                // notification.
                _documents.CleanupItems();
                _documents.Cleanup();
                _documents = null;
            }

            if (SelectedDocument != null)
            {
                SelectedDocument.Cleanup();
                SelectedDocument = null;
            }
        }

        /// <summary>
        /// Cleanup
        /// </summary>
        public override void Cleanup()
        {
            CleanupDocuments();
            base.Cleanup();
        }

        #endregion
    }
}
