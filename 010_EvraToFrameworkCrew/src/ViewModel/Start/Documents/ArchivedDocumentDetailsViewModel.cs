/*
 * Holds one archived crew document for a details popup and loads that document's course records in
 * the background. The constructor hands the document to InitialArchivedDocument, opens the popup,
 * and turns on edit mode from a permission check only when the document has an id. A close command
 * and a vaccine-details command act on the selected document, and the second is enabled only for
 * vaccine-type documents. Cleanup releases the course list, the document and both commands.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using static EvraTo.Framework.Common.Constant;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Crew;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Crew.ViewModel.Start.Documents
{
    /// <summary>
    /// ArchivedDocumentDetailsViewModel is contains the view model method for DocumentDetails Popup.
    /// </summary>
    public class ArchivedDocumentDetailsViewModel : BaseNavigationViewModel
    {
        #region Private Properties
        /// <summary>
        /// Backing fields for the bound properties; the two commands are built lazily by their
        /// getters and set back to null in Cleanup.
        /// </summary>
        private CrewArchiveDocumentDetailsResponseViewModel _selectedDocument;
        private bool _isDocumentDetailsExpanded = false;
        private SpecialisedObservableCollection<CrewLMSCourseDetailsViewModel> _lMSCourseDetailsList;
        private bool _isEditMode;
        private RelayCommand _cancelCommand;
        private RelayCommand _navigateCovidVaccineDetailsCommand;
        #endregion

        #region Public Properties
        /// <summary>
        /// CrewArchiveDocumentDetailsResponseViewModel selecteDocument
        /// </summary>
        public CrewArchiveDocumentDetailsResponseViewModel SelectedDocument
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

        /// <summary>
        /// bool IsDocumentDetailsExpanded describing whether the pop up is expanded or not
        /// </summary>
        public bool IsDocumentDetailsExpanded
        {
            get
            {
                return _isDocumentDetailsExpanded;
            }
            set
            {
                Set(() => IsDocumentDetailsExpanded, ref _isDocumentDetailsExpanded, value);
            }
        }

        /// <summary>
        /// Specialised observable collection of crew LMS Course details view model
        /// </summary>
        public SpecialisedObservableCollection<CrewLMSCourseDetailsViewModel> LMSCourseDetailsList
        {
            get
            {
                return _lMSCourseDetailsList;
            }

            set
            {
                Set(() => LMSCourseDetailsList, ref _lMSCourseDetailsList, value);
            }
        }

        /// <summary>
        /// Gets or sets IsEditMode.
        /// </summary>
        public bool IsEditMode
        {
            get
            {
                return _isEditMode;
            }
            set
            {
                Set(() => IsEditMode, ref _isEditMode, value);
            }
        }

        /// <summary>
        /// ICommand for Cancel
        /// </summary>
        public RelayCommand CancelCommand
        {
            get
            {
                // Built on first read; because Cleanup nulls the field, a later read builds a
                // fresh command.
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel));
            }
        }

        /// <summary>
        /// ICommand for navigating to covid vaccine details
        /// </summary>
        public RelayCommand NavigateCovidVaccineDetailsCommand
        {
            get
            {
                // Enabled state comes from CanNavigateToCovidVaccineDetails, which depends on
                // SelectedDocument, so it must be re-queried whenever the document changes.
                return _navigateCovidVaccineDetailsCommand ?? (_navigateCovidVaccineDetailsCommand = new RelayCommand(NavigateToCovidVaccineDetails, CanNavigateToCovidVaccineDetails));
            }
        }
        #endregion

        #region constructor
        /// <summary>
        /// Passes empty strings and null to the base, loads the document, then expands the popup;
        /// IsEditMode stays false unless the document has a non-blank CrdId.
        /// </summary>
        public ArchivedDocumentDetailsViewModel(CrewArchiveDocumentDetailsResponseViewModel archivedDocument, string crewId)
            : base(string.Empty, string.Empty, null)
        {
            InitialArchivedDocument(archivedDocument, crewId);
            IsDocumentDetailsExpanded = true;
            if (archivedDocument != null && !string.IsNullOrWhiteSpace(archivedDocument.CrdId))
            {
                // Editing follows the Permission flag of the Crew module security key for this
                // identifier.
                IsEditMode = VMService.ModuleService.GetSecurityKey("Crew", "85CDCD85-3554-4D67-9A2F-4BAC05ADD750").Permission;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ArchivedDocumentDetailsViewModel"/> class.
        /// </summary>
        public ArchivedDocumentDetailsViewModel()
            : base(string.Empty, string.Empty, null)
        {
            // Design-time sample data only; at runtime this constructor leaves SelectedDocument
            // null.
            if (IsInDesignMode)
            {
                CrewArchiveDocumentDetailsResponseViewModel selectedDocument = new CrewArchiveDocumentDetailsResponseViewModel(NavigationContext, false)
                {
                    Entity = new CrewArchiveDocumentDetailsResponse
                    {
                        CrdApprovedBy = "EvraTo Glas",
                        CrdNumber = "12345",
                        CrdComments = "Comments",
                        CrdCountry = "IND",
                        DstId = "HBS",
                        CrdIssued = DateTime.Today,
                        CrdExpiry = DateTime.Today.AddDays(1),

                        DocId = "P",
                        CrewDocumentType = new CrewDocumentTypeDetails { DocDesc = "Passport" },
                        CrewDocumentStatu = new CrewDocumentStatusDetials { DstDescription = "Held By Seafarer" }
                    },
                    IsCovidVaccineTypeDocument = true
                };
                SelectedDocument = selectedDocument;
            }
            // Set outside the design-mode branch so the parameterless instance also starts
            // expanded.
            IsDocumentDetailsExpanded = true;
        }
        #endregion

        /// <summary>
        /// To intialize the document details.
        /// </summary>
        public void InitialArchivedDocument(CrewArchiveDocumentDetailsResponseViewModel archivedDocument, string crewId)
        {
            SelectedDocument = archivedDocument;
            // The returned task is discarded, so the caller carries on while the course list fills
            // in later.
            _ = GetCrewLMSCourseDetails(crewId, archivedDocument.CrdId);

            // Reading the property creates the command if needed; raising CanExecuteChanged makes
            // bound controls re-check it against the newly selected document.
            if (NavigateCovidVaccineDetailsCommand != null)
            {
                NavigateCovidVaccineDetailsCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// To get crew LMS Course details for the crew and document
        /// </summary>
        private async Task GetCrewLMSCourseDetails(string crewId, string documentId)
        {
            // The collection is created once and reused; Reset empties it so a reload never
            // appends to the previous document's courses.
            if (LMSCourseDetailsList == null)
            {
                LMSCourseDetailsList = new SpecialisedObservableCollection<CrewLMSCourseDetailsViewModel>();
            }

            LMSCourseDetailsList.Reset();
            System.Collections.Generic.List<CrewLMSCourseDetails> data = null;
            // The current cancellation token is released and a new one created for this request;
            // on OperationCanceledException the method returns with the list left empty after the
            // Reset above.
            ReleaseCurrentCancelationToken();
            // AddIsBusy is paired with RemoveIsBusy in the finally block, so the busy state is
            // cleared on success, cancellation or any other exception.
            AddIsBusy();
            try
            {
                data = await VMService.DataService.CrewingDataserviceAPI.GetCrewLMSCourseDetails(null, documentId, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
                return;
            }
            finally
            {
                // Remove Busy
                RemoveIsBusy();
            }

            // A null or empty result leaves the list empty; otherwise every record is wrapped in a
            // view model sharing this NavigationContext and added in one AddRange.
            if (data != null && data.Any())
            {
                LMSCourseDetailsList.AddRange(data.Select(x => new CrewLMSCourseDetailsViewModel(x, this.NavigationContext)));
            }
        }

        /// <summary>
        /// On closing the document details pop up
        /// </summary>
        private void Cancel()
        {
            // Only collapses the popup; the view model and its data stay alive until Cleanup.
            IsDocumentDetailsExpanded = false;
        }
        /// <summary>
        /// Method to check if us eprovides Navigate Covid vaccination detils command
        /// </summary>
        /// <returns></returns>
        private bool CanNavigateToCovidVaccineDetails()
        {
            // False while no document is selected, so the command is disabled before
            // initialization and after Cleanup.
            return SelectedDocument != null && SelectedDocument.IsCovidVaccineTypeDocument;
        }
        /// <summary>
        /// Method to navigate to CovidVaccine details
        /// </summary>
        private void NavigateToCovidVaccineDetails()
        {
            // Checked again because Execute can be called without the bound control first
            // consulting CanExecute.
            if (CanNavigateToCovidVaccineDetails())
            {
                // Keys sent to the dialog: this view model's ID as ParentId, the document and crew
                // ids, IsViewMode true, and the type description as CrewDocumentName, e.g.
                // "Passport" for a type with that DocDesc, or an empty string when the type or its
                // description is missing.
                var parameter = new System.Collections.Generic.Dictionary<string, object>() { { "ParentId", ID }, { "CrdId", SelectedDocument.CrdId }, { "CrewId", SelectedDocument.CrwId }, { "IsViewMode", true }, { "CrewDocumentName", (SelectedDocument.CrewDocumentType != null && !string.IsNullOrEmpty(SelectedDocument.CrewDocumentType.DocDesc)) ? SelectedDocument.CrewDocumentType.DocDesc : string.Empty} };


                // Navigation uses the selected document's own NavigationContext, not this popup's.
                VMService.ModuleNavigationService.Crew.NavigateAddEditDocumentVaccineDialogView(SelectedDocument.NavigationContext, parameter); ;
            }
        }

        /// <summary>
        /// Cleanup method
        /// </summary>
        public override void Cleanup()
        {
            // The course list is cleaned before being dropped; SelectedDocument is cleared through
            // its setter so bindings are notified, and base cleanup runs last.
            if (_lMSCourseDetailsList != null)
            {
                _lMSCourseDetailsList.Cleanup();
                _lMSCourseDetailsList = null;
            }

            SelectedDocument = null;
            _cancelCommand = null;
            _navigateCovidVaccineDetailsCommand = null;
            base.Cleanup();
        }

    }
}
