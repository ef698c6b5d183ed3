/*
 * Runs a dialog that collects options for a crew list with documents report and sends the request
 * to generate it. Initialise fills three option lists from enums and picks the first entry of
 * each. RefreshAsync reads the vessel and country from a dictionary parameter, loads the active
 * document templates and picks the default one, then loads document types for the templates' doc
 * ids, then rebuilds the selected-document list from the chosen template. That list in
 * _selectedDocumentDetails is shared state: the template handler and the
 * UpdateDocumentTypeIdFilter callback write it, and the print command's can-execute and the print
 * request read it. The load order matters, because document types are requested by the ids held in
 * the templates.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Crew.Generated;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Data;
using EvraTo.Framework.Crew.Model.Enums;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public class CrewListWithDocumentsReportDialogViewModel : BaseNavigationViewModel
    {
        #region BackingVariables

        /// <summary>
        /// Set only from the RefreshAsync parameter and sent as vesselId in the report request.
        /// </summary>
        private string _vesselId = null;
        /// <summary>
        /// Used only to build HeaderDisplayText.
        /// </summary>
        private string _countryId = null;
        /// <summary>
        /// Document types keyed by Identifier, used to resolve short names; stays null until
        /// GetCrewListDocumentDetails finishes, and is left unchanged if that call is cancelled.
        /// </summary>
        private List<CrewDocumentTypeLookup> _documentList = null;
        /// <summary>
        /// Documents that go into the report; null or empty disables the print command.
        /// </summary>
        private List<SelectedDocumentDetails> _selectedDocumentDetails;
        private bool _isReportStartDateReadOnly = false;
        private DateTime? _reportStartDate = null;
        private string _vesselName = null;
        private string _headerDisplayText = null;
        private int? _selectedDocumentsCount = null;

        private List<Lookup> _dateDisplayTypeList = null;
        private Lookup _selectedDateDisplayType = null;
        private List<Lookup> _nameFormatTypeList = null;
        private Lookup _selectedNameFormatType = null;
        private List<Lookup> _crewListDocumentTypeList = null;
        private Lookup _selectedCrewListDocumentType = null;

        private List<DocumentTemplateDetailsViewModel> _documentTemplatesList;
        private DocumentTemplateDetailsViewModel _selectedDocumentTemplate;

        private RelayCommand _selectDocumentsCommand;
        private RelayCommand _printDocumentsCommand;

        #endregion

        #region Public Properties
        /// <summary>
        /// True while the "currently onboard" document type is selected, when the start date is
        /// pinned to today.
        /// </summary>
        public bool IsReportStartDateReadOnly
        {
            get
            {
                return _isReportStartDateReadOnly;
            }
            set
            {
                Set(() => IsReportStartDateReadOnly, ref _isReportStartDateReadOnly, value);
            }
        }
        public DateTime? ReportStartDate
        {
            get
            {
                return _reportStartDate;
            }
            set
            {
                Set(() => ReportStartDate, ref _reportStartDate, value);
            }
        }

        public string VesselName
        {
            get
            {
                return _vesselName;
            }
            set
            {
                Set(() => VesselName, ref _vesselName, value);
            }
        }

        public string HeaderDisplayText
        {
            get
            {
                return _headerDisplayText;
            }
            set
            {
                Set(() => HeaderDisplayText, ref _headerDisplayText, value);
            }
        }

        /// <summary>
        /// Always kept in step with _selectedDocumentDetails, and 0 when that list is null.
        /// </summary>
        public int? SelectedDocumentsCount
        {
            get
            {
                return _selectedDocumentsCount;
            }
            set
            {
                Set(() => SelectedDocumentsCount, ref _selectedDocumentsCount, value);
            }
        }

        public List<Lookup> DateDisplayTypeList
        {
            get
            {
                return _dateDisplayTypeList;
            }
            set
            {
                Set(() => DateDisplayTypeList, ref _dateDisplayTypeList, value);
            }
        }

        public Lookup SelectedDateDisplayType
        {
            get
            {
                return _selectedDateDisplayType;
            }
            set
            {
                Set(() => SelectedDateDisplayType, ref _selectedDateDisplayType, value);
            }
        }

        public List<Lookup> NameFormatTypeList
        {
            get
            {
                return _nameFormatTypeList;
            }
            set
            {
                Set(() => NameFormatTypeList, ref _nameFormatTypeList, value);
            }
        }

        public Lookup SelectedNameFormatType
        {
            get
            {
                return _selectedNameFormatType;
            }
            set
            {
                Set(() => SelectedNameFormatType, ref _selectedNameFormatType, value);
            }
        }

        public List<Lookup> CrewListDocumentTypeList
        {
            get
            {
                return _crewListDocumentTypeList;
            }
            set
            {
                Set(() => CrewListDocumentTypeList, ref _crewListDocumentTypeList, value);
            }
        }

        /// <summary>
        /// The handler runs only when Set reports a real change, so assigning the same lookup again
        /// leaves the date untouched.
        /// </summary>
        public Lookup SelectedCrewListDocumentType
        {
            get
            {
                return _selectedCrewListDocumentType;
            }
            set
            {
                if (Set(() => SelectedCrewListDocumentType, ref _selectedCrewListDocumentType, value))
                {
                    OnSelectedCrewListDocumentTypeChanged();
                }
            }
        }

        public List<DocumentTemplateDetailsViewModel> DocumentTemplatesList
        {
            get
            {
                return _documentTemplatesList;
            }
            set
            {
                Set(() => DocumentTemplatesList, ref _documentTemplatesList, value);
            }
        }

        /// <summary>
        /// The handler runs only on a real change; UpdaedDocumentTemplateDetails writes the backing
        /// field directly, so the list passed back through UpdateDocumentTypeIdFilter is not
        /// rebuilt from the template.
        /// </summary>
        public DocumentTemplateDetailsViewModel SelectedDocumentTemplate
        {
            get
            {
                return _selectedDocumentTemplate;
            }
            set
            {
                if (Set(() => SelectedDocumentTemplate, ref _selectedDocumentTemplate, value))
                {
                    OnSelectedDocumentTemplateChanged();
                }
            }
        }

        /// <summary>
        /// Created on first read; opens the view where documents and templates are picked.
        /// </summary>
        public RelayCommand SelectDocumentsCommand
        {
            get
            {
                return _selectDocumentsCommand ?? (_selectDocumentsCommand = new RelayCommand(GetSelectedDocuments));
            }
        }

        /// <summary>
        /// Can-execute depends on _selectedDocumentDetails, so RaiseCommandChange is called after
        /// that list is rebuilt or replaced.
        /// </summary>
        public RelayCommand PrintDocumentsCommand
        {
            get
            {
                return _printDocumentsCommand ?? (_printDocumentsCommand = new RelayCommand(PrintDocuments, CanPrintDocumentsCommand));
            }
        }

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="CrewListWithDocumentsReportDialogViewModel" /> class.
        /// </summary>
        public CrewListWithDocumentsReportDialogViewModel()
            : base("Crew List with Documents", "Crew List with Documents", null)
        {
        }

        #region BaseViewModel Members

        protected override void Initialise()
        {
            _selectedDocumentDetails = new List<SelectedDocumentDetails>();
            // Today's date with its kind set to Unspecified, so the value carries no local-time
            // marker.
            ReportStartDate = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);
            // Unlike the two lists below, Identifier takes the cached description and Description
            // the cached key, and no entries are dropped; Identifier is what the report receives
            // as dateFormatType.
            DateDisplayTypeList = EnumsHelper.GetValues<CrewlistWithDocuemntDisplay>().Select(e => new Lookup
            {
                Identifier = e.GetCachedDescription(),
                Description = e.GetCachedKey()
            }).ToList();

            // Enum members whose key value is empty are dropped, so they are never offered or
            // sent.
            NameFormatTypeList = EnumsHelper.GetValues<CrewNameFormat>().Select(e => new Lookup
            {
                Identifier = e.GetKeyValue(),
                Description = e.GetDescription()
            }).Where(x => !string.IsNullOrEmpty(x.Identifier)).ToList();

            CrewListDocumentTypeList = EnumsHelper.GetValues<CrewListDocumentsType>().Select(e => new Lookup
            {
                Identifier = e.GetKeyValue(),
                Description = e.GetDescription()
            }).Where(x => !string.IsNullOrEmpty(x.Identifier)).ToList();

            // First() throws on an empty list, so each enum must yield at least one usable entry;
            // setting SelectedCrewListDocumentType also runs its handler, which sets the date lock
            // at startup.
            SelectedDateDisplayType = DateDisplayTypeList.First();
            SelectedNameFormatType = NameFormatTypeList.First();
            SelectedCrewListDocumentType = CrewListDocumentTypeList.First();

            DocumentTemplatesList = new List<DocumentTemplateDetailsViewModel>();

            CreateValidationRule();
        }

        public override async Task RefreshAsync(Object parameter)
        {
            // Every key is optional, and a missing key keeps the earlier value; a value that is
            // not a string becomes null through "as".
            if (parameter != null && parameter is Dictionary<string, object>)
            {
                Dictionary<string, object> parameters = parameter as Dictionary<string, object>;
                if (parameters.ContainsKey("VesselName"))
                {
                    VesselName = parameters["VesselName"] as string;
                }

                if (parameters.ContainsKey("VesselId"))
                {
                    _vesselId = parameters["VesselId"] as string;
                }

                if (parameters.ContainsKey("CountryId"))
                {
                    _countryId = parameters["CountryId"] as string;
                }

                // Vessel "A" with country "B" gives "A - B", vessel "A" alone gives "A", and no
                // vessel gives null even when a country is set.
                HeaderDisplayText = !string.IsNullOrWhiteSpace(_vesselName) ? !string.IsNullOrWhiteSpace(_countryId) ? _vesselName + " - " + _countryId : _vesselName : null;
            }

            // The same token is shared by both loads below.
            var cancellationToken = GetCurrentCancellationToken();

            // Templates load first because GetCrewListDocumentDetails takes its doc ids from
            // DocumentTemplatesList; picking the default template inside it runs the handler
            // before _documentList exists, hence the explicit rebuild after the second load.
            await GetDocumentTemplateDetails(cancellationToken);
            await GetCrewListDocumentDetails(cancellationToken);
            OnSelectedDocumentTemplateChanged();

            CreateValidations();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Fetches only active templates, with their items; cancellation leaves the result null,
        /// and the finally keeps AddIsBusy and RemoveIsBusy balanced.
        /// </summary>
        private async Task GetDocumentTemplateDetails(CancellationToken token)
        {
            List<DocumentTemplateDetails> documentTemplateList = null;
            AddIsBusy();

            try
            {
                documentTemplateList = await VMService.DataService.CrewingDataserviceAPI.GetDocumentTemplateDetails(
                        new DocumentTemplateDetailsRequest()
                        {
                            FetchTemplateItemsDetails = true,
                            IsFetchOnlyActiveTemplates = true
                        }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null or empty result keeps the existing list, which on first load is the empty one
            // from Initialise.
            if (documentTemplateList != null && documentTemplateList.Any())
            {
                // Replaces the list created in Initialise.
                DocumentTemplatesList = documentTemplateList.Select(x => new DocumentTemplateDetailsViewModel(x, NavigationContext)).ToList();
            }

            // Picks the first template flagged IsDefault; with no default the current selection
            // stays.
            if (DocumentTemplatesList != null && DocumentTemplatesList.Any(x => x.IsDefault))
            {
                string tempalteId = DocumentTemplatesList.First(x => x.IsDefault).Id;
                SelectedDocumentTemplate = DocumentTemplatesList.FirstOrDefault(x => x.Id == tempalteId);
            }
        }

        /// <summary>
        /// Keeps only template items whose DocId is among the fetched document types, takes the
        /// first item per DocId, then sorts by SortOrder; items (D2,2),(D1,1),(D2,3),(D9) with D9
        /// unknown yield D1 then D2 with sort order 2.
        /// </summary>
        private void OnSelectedDocumentTemplateChanged()
        {
            if (SelectedDocumentTemplate != null && SelectedDocumentTemplate.DocumentTemplateItemDetails != null && _documentList != null)
            {
                // ToDictionary throws if two document types share an Identifier.
                var documentLookup = _documentList.ToDictionary(x => x.Identifier);
                // HashSet.Add returns false for a repeated id, which filters duplicates within the
                // Where as ToList enumerates it once.
                var addedDocumentIds = new HashSet<string>();

                _selectedDocumentDetails = SelectedDocumentTemplate.DocumentTemplateItemDetails
                .Where(item => documentLookup.ContainsKey(item.DocId) && addedDocumentIds.Add(item.DocId))
                .OrderBy(item => item.SortOrder)
                .Select(item => new SelectedDocumentDetails
                {
                    DocId = item.DocId,
                    DocShortCode = documentLookup[item.DocId].DocumentShortName,
                    DocSortOrder = item.SortOrder,
                })
                .ToList();

                // Lets the print command re-check that documents are now selected.
                RaiseCommandChange();
            }
            else
            {
                // Reached when no template is selected, it has no items, or document types are not
                // loaded yet.
                _selectedDocumentDetails = null;
            }

            SelectedDocumentsCount = _selectedDocumentDetails != null ? _selectedDocumentDetails.Count() : 0;
        }

        /// <summary>
        /// "Currently onboard" locks the date to today; any other type unlocks it and keeps the
        /// current date.
        /// </summary>
        private void OnSelectedCrewListDocumentTypeChanged()
        {
            if (SelectedCrewListDocumentType != null && SelectedCrewListDocumentType.Identifier == CrewListDocumentsType.CurrentlyOnboard.GetKeyValue())
            {
                IsReportStartDateReadOnly = true;
                ReportStartDate = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);
            }
            else
            {
                IsReportStartDateReadOnly = false;
            }
        }

        /// <summary>
        /// An empty string means valid; any other text is shown as the error for ReportStartDate.
        /// </summary>
        private void CreateValidations()
        {
            AddPropertyValidation(() => ReportStartDate, () =>
            {
                string error = string.Empty;
                if (ReportStartDate == null)
                {
                    error = "Status cannot be empty.";
                }

                return error;
            });
        }

        private void RaiseCommandChange()
        {
            // The command exists only after its property is first read, and before that there is
            // nothing to notify.
            if (_printDocumentsCommand != null)
            {
                _printDocumentsCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Printing needs at least one selected document.
        /// </summary>
        private bool CanPrintDocumentsCommand()
        {
            return _selectedDocumentDetails != null && _selectedDocumentDetails.Any();
        }

        /// <summary>
        /// async void so it can serve as the RelayCommand action; the dialog closes after the
        /// request whether it succeeded or failed, but only when validation passes.
        /// </summary>
        private async void PrintDocuments()
        {
            if (Validate())
            {
                await PrintDocumentsAsync();
                CloseAfterSave();
            }
        }

        private async Task PrintDocumentsAsync()
        {
            if (_selectedDocumentDetails != null) 
            {
                // Sorting by DocSortOrder keeps template order even when the list came back from
                // the selection view.
                var sortedlist = _selectedDocumentDetails.OrderBy(x => x.DocSortOrder).ToList();
                AddIsBusy();

                bool isSaved = false;

                try
                {
                    // Start and end dates are both ReportStartDate, so the report covers one day;
                    // each option is sent by Identifier, or null when nothing is selected.
                    JsReportRequest jsReportRequest = new JsReportRequest(
                        JsReportEnums.ReportShortId.CrewListWithDocuments,
                        new
                        {
                            vesselId = _vesselId,
                            vesselName = VesselName,
                            startDate = ReportStartDate,
                            endDate = ReportStartDate,
                            documents = sortedlist
                            .Select(entry => new
                            {
                                DocId = entry.DocId,
                                DocShortCode = entry.DocShortCode
                            }).ToList(),
                            dateFormatType = SelectedDateDisplayType != null ? SelectedDateDisplayType.Identifier : null,
                            crewListDocumentsType = SelectedCrewListDocumentType != null ? SelectedCrewListDocumentType.Identifier : null,
                            nameFormatType = SelectedNameFormatType != null ? SelectedNameFormatType.Identifier : null,
                        });

                    // Stays false if the request is cancelled, which then shows the failure alert.
                    isSaved = await VMService.DataService.JSReportManagementAPI.GetReportData(jsReportRequest, null, GetCurrentCancellationToken());

                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (isSaved)
                {
                    // The message reports only that generation was requested, not that the report
                    // is ready.
                    VMService.DialogService.AlertOnUI(MessageType.Info, @"A request for generating report has been initiated.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, @"Failed to generate report.");
                }
            }
        }

        /// <summary>
        /// Called once from Initialise, before any refresh.
        /// </summary>
        private void CreateValidationRule()
        {
            AddPropertyValidation(() => ReportStartDate, () =>
            {
                if (ReportStartDate == null) return "Date cannot be blank";

                return string.Empty;
            });
        }

        private async Task GetCrewListDocumentDetails(CancellationToken cancellationToken)
        {
            // Collects the doc ids of every template's items, with repeats kept, and each template
            // must have non-null items; with no template list the request stays null.
            var docIds = DocumentTemplatesList != null ? DocumentTemplatesList.SelectMany(x => x.DocumentTemplateItemDetails.Select(y => y.DocId)).ToList() : null;
            CrewDocumentTypeRequest request = null;
            if (docIds != null) request = new CrewDocumentTypeRequest { DocIds = docIds };
            AddIsBusy();

            try
            {
                // On cancellation the earlier _documentList is kept.
                this._documentList = await VMService.DataService.SSCrewingAPI.GetCrewDocumentType(request, cancellationToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Passes the results of GetClone on the template entities and the document types, while
        /// _selectedDocumentDetails and the template id are passed as they are, along with two
        /// callbacks for the results.
        /// </summary>
        private void GetSelectedDocuments()
        {
            List<DocumentTemplateDetails> documentTemplateList = null;
            List<CrewDocumentTypeLookup> documentDetails = null;

            if (DocumentTemplatesList != null)
            {
                // Unwraps each view model to its Entity before cloning.
                documentTemplateList = DocumentTemplatesList.Select(x => x.Entity).ToList().GetClone();
            }

            if (_documentList != null)
            {
                documentDetails = _documentList.GetClone();
            }

            string tempalteId = SelectedDocumentTemplate != null ? SelectedDocumentTemplate.Id : null;
            // UpdateDocumentTypeIdFilter receives the chosen documents and
            // UpdaedDocumentTemplateDetails the chosen template id.
            VMService.ModuleNavigationService.Crew.CrewingNavigateAddDocumentForCrewListReportView(NavigationContext, documentDetails, documentTemplateList, _selectedDocumentDetails, tempalteId, UpdateDocumentTypeIdFilter, UpdaedDocumentTemplateDetails);
        }

        /// <summary>
        /// Callback from the selection view; an unknown or blank id clears the selection.
        /// </summary>
        private void UpdaedDocumentTemplateDetails(string tempalteId)
        {
            if (!string.IsNullOrWhiteSpace(tempalteId) && DocumentTemplatesList != null)
            {
                _selectedDocumentTemplate = DocumentTemplatesList.FirstOrDefault(x => x.Id == tempalteId);
            }
            else
            {
                _selectedDocumentTemplate = null;
            }

            // Raised by hand because the backing field was set directly, so bindings update
            // without rebuilding the document list.
            RaisePropertyChanged(() => SelectedDocumentTemplate);
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Callback with the final document choice; a null list gives a count of 0 and disables
        /// printing.
        /// </summary>
        public void UpdateDocumentTypeIdFilter(List<SelectedDocumentDetails> selectedDocument)
        {
            _selectedDocumentDetails = selectedDocument;
            SelectedDocumentsCount = _selectedDocumentDetails != null ? _selectedDocumentDetails.Count() : 0;
            RaiseCommandChange();
        }

        #endregion
        #region Cleanup

        /// <summary>
        /// Clears and drops every list, and the selections through their properties, so bindings
        /// see null.
        /// </summary>
        public override void Cleanup()
        {
            if (_selectedDocumentDetails != null)
            {
                _selectedDocumentDetails.Clear();
                _selectedDocumentDetails = null;
            }

            if (DateDisplayTypeList != null)
            {
                DateDisplayTypeList.Clear();
                DateDisplayTypeList = null;
            }

            if (NameFormatTypeList != null)
            {
                NameFormatTypeList.Clear();
                NameFormatTypeList = null;
            }

            if (CrewListDocumentTypeList != null)
            {
                CrewListDocumentTypeList.Clear();
                CrewListDocumentTypeList = null;
            }

            if (DocumentTemplatesList != null)
            {
                DocumentTemplatesList.Clear();
                DocumentTemplatesList = null;
            }
            if (_documentList != null)
            {
                _documentList.Clear();
                _documentList = null;
            }

            SelectedDateDisplayType = null;
            SelectedNameFormatType = null;
            // Setting this to null runs its handler, which unlocks the date field.
            SelectedCrewListDocumentType = null;

            // Cleared through the field so the template handler does not run.
            _selectedDocumentTemplate = null;

            // Dropping the commands means a later property read builds new ones.
            _printDocumentsCommand = null;
            _selectDocumentsCommand = null;

            // Base cleanup runs last, after this class's own state is released.
            base.Cleanup();
        }
        #endregion
    }
}
