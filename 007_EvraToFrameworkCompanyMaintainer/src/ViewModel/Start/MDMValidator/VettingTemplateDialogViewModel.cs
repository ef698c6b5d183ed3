/*
 * Drives a dialog where the user picks a vetting template for one vetting request and submits the
 * request for vetting. RefreshAsync reads the request id and labels from a parameter dictionary,
 * loads the candidate templates and the request's document metadata, and may auto-select a
 * template. Selecting a template loads its questions, and the save command is enabled only once
 * there is at least one question. On save, the request is submitted first. Only after a successful
 * submission are the company id tags written onto every document and approval document, and then a
 * company detail template record is saved. LoadRequestType separately fills either the bank change
 * details or the company type names for the request type panel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Company.NodeJs;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.CompanyMaintainer.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Model;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Start.MDMValidator
{
    public class VettingTemplateDialogViewModel : BaseNavigationViewModel
    {
        #region Variables
        /// <summary>
        /// Key for nearly every service call. It is set only in RefreshAsync, becomes an empty
        /// string when the parameter lacks the key, and is cleared in Cleanup.
        /// </summary>
        private string _vettingRequestId;
        /// <summary>
        /// Loaded in RefreshAsync and kept until save, when each entry is re-tagged with the
        /// company id and written back.
        /// </summary>
        private List<VettingDocumentMetaDataResponse> _vettingDocumentMetaDataResponse;
        private string _vettingRequestTypeId;
        /// <summary>
        /// Filled inside UpdateDocumentMetaData and later read by UpdateDocumentTemplate.
        /// SaveForVetting must therefore await those two in that order, or the template step sees
        /// null and saves nothing.
        /// </summary>
        private VettingApproverHeaderDetails _vettingApproverHeaderDetails;
        /// <summary>
        /// Written by GetDocumentTemplateIdByVRId only when the reply holds a non-blank id, so a
        /// later blank reply leaves the previous id in place.
        /// </summary>
        private string _documentTemplateId;
        private List<VettingDefaultTemplate> _templates;
        private VettingDefaultTemplate _selectedTemplate;
        private bool _isFromVmdm;
        private SpecialisedObservableCollection<VettingTitleLibraryDetails> _questions;
        private string _categoryName;
        private string _vettingRequestType;
        private string _companyType;
        private BankValidationRequestedDetails _bankRequestedChanges;
        #endregion
        #region Properties
        public string VettingRequestTypeId
        {
            get => _vettingRequestTypeId;
            set => Set(() => VettingRequestTypeId, ref _vettingRequestTypeId, value);
        }
        public List<VettingDefaultTemplate> Templates
        {
            get => _templates;
            set => Set(() => Templates, ref _templates, value);
        }

        /// <summary>
        /// Set returns true only when the value actually changes, so assigning the same template
        /// again does not reload questions. GetQuestions is async void and is not awaited, so the
        /// setter returns before the questions arrive.
        /// </summary>
        public VettingDefaultTemplate SelectedTemplate
        {
            get => _selectedTemplate;
            set
            {
                if (Set(() => SelectedTemplate, ref _selectedTemplate, value))
                {
                    GetQuestions();
                }
            }
        }

        public bool IsFromvmdm
        {
            get => _isFromVmdm;
            set => Set(() => IsFromvmdm, ref _isFromVmdm, value);
        }
        public SpecialisedObservableCollection<VettingTitleLibraryDetails> Questions
        {
            get => _questions;
            set => Set(() => Questions, ref _questions, value);
        }
        public string CategoryName
        {
            get => _categoryName;
            set => Set(() => CategoryName, ref _categoryName, value);
        }
        public string VettingRequestType
        {
            get => _vettingRequestType;
            set => Set(() => VettingRequestType, ref _vettingRequestType, value);
        }
        public string CompanyType
        {
            get => _companyType;
            set => Set(() => CompanyType, ref _companyType, value);
        }
        public BankValidationRequestedDetails BankRequestedChanges
        {
            get => _bankRequestedChanges;
            set => Set(() => BankRequestedChanges, ref _bankRequestedChanges, value);
        }
        #endregion
        #region Commands
        private GalaSoft.MvvmLight.Command.RelayCommand _saveForVettingCommand;
        /// <summary>
        /// Created lazily on first access. Its CanExecute is CanSaveForVetting, which GetQuestions
        /// re-raises after each load or clear.
        /// </summary>
        public GalaSoft.MvvmLight.Command.RelayCommand SaveForVettingCommand
        {
            get
            {
                return _saveForVettingCommand ?? (_saveForVettingCommand = new GalaSoft.MvvmLight.Command.RelayCommand(SaveForVetting, CanSaveForVetting));
            }
        }

        private GalaSoft.MvvmLight.Command.RelayCommand _showRequestTypeCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand ShowRequestTypeCommand
        {
            get
            {
                return _showRequestTypeCommand ?? (_showRequestTypeCommand = new GalaSoft.MvvmLight.Command.RelayCommand(LoadRequestType));
            }
        }
        #endregion
        #region Construct
        public VettingTemplateDialogViewModel()
            : base("Select Vetting Template", "Select Vetting Template", new Common.Model.Icons.ResourceIcon("CompanyMaintainer"))
        {
        }
        #endregion
        #region Methods
        /// <summary>
        /// Reloads Questions for the current template, or empties it when no template is selected.
        /// Cancellation is swallowed, and the busy marker on the collection is always removed.
        /// </summary>
        private async void GetQuestions()
        {
            if (SelectedTemplate != null)
            {
                Questions.AddIsBusy();
                try
                {
                    // Cleared before the await so questions from the previously selected template
                    // are not shown while the new ones load.
                    Questions.ClearList();
                    var question = await VMService.DataService.ShipsureMaintainerService.GetVettingTemplateTitleByTemplateId(SelectedTemplate.TemplateId);
                    if (question != null && question.Any())
                    {
                        Questions.AddRange(question);
                    }
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    Questions.RemoveIsBusy();
                }
            }
            else
            {
                // The null-conditional matters because Cleanup nulls Questions and then sets
                // SelectedTemplate to null, which runs this branch with no collection.
                Questions?.ClearList();
            }
            // CanSaveForVetting depends on Questions, so the save button is re-evaluated after
            // every load or clear.
            _saveForVettingCommand?.RaiseCanExecuteChanged();
        }

        private async void SaveForVetting()
        {
            // The guard is repeated because the method can run without the command's CanExecute
            // having been checked.
            if (CanSaveForVetting())
            {
                try
                {
                    AddIsBusy();
                    MDMVettingStatusChangeRequest request = new MDMVettingStatusChangeRequest()
                    {
                        VettingRequestId = _vettingRequestId,
                        IsSubmitForVetting = true,
                        TemplateId = SelectedTemplate.TemplateId,
                    };
                    // Only the request id, the submit flag and the chosen template id are sent. A
                    // null reply gets a generic error, and an unsuccessful reply shows the
                    // server's Result text.
                    var submitForVetting = await VMService.DataService.ShipsureMaintainerService.SubmitMDMCompanyForVetting(request);
                    if (submitForVetting != null)
                    {
                        if (submitForVetting.OperationSuccess)
                        {
                            // Both follow-up updates swallow their own exceptions, so the success
                            // alert, the close and the refresh still happen even if tagging fails.
                            await UpdateDocumentMetaData(_vettingDocumentMetaDataResponse);
                            await UpdateDocumentTemplate(_vettingApproverHeaderDetails);
                            VMService.DialogService.AlertOnUI(MessageType.Information, "The request has been submitted for vetting successfully");
                            CloseAfterSave();
                            // Tells the parent list to refresh after the dialog closes, so the
                            // submitted request's new state shows there.
                            RefreshSideList();
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error, submitForVetting.Result);
                        }
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Unable to submit.");
                    }
                }
                catch (OperationCanceledException)
                {
                    //continuing currently.
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }
        /// <summary>
        /// True only when a template is chosen and it produced at least one question. For example,
        /// a template whose lookup returned an empty list keeps save disabled.
        /// </summary>
        private bool CanSaveForVetting()
        {
            return SelectedTemplate != null && Questions != null && Questions.Any();
        }
        /// <summary>
        /// Returns an empty list on cancellation. Other exceptions are not caught here and reach
        /// RefreshAsync.
        /// </summary>
        private async Task<List<VettingDefaultTemplate>> GetTemplatesAsync()
        {
            List<VettingDefaultTemplate> data = new List<VettingDefaultTemplate>();
            try
            {
                data = await VMService.DataService.ShipsureMaintainerService.GetTemplateListByIdentifier(_vettingRequestId);
            }
            catch (OperationCanceledException)
            {
                //continuing currently.
            }
            return data;
        }
        /// <summary>
        /// Releases the current cancellation token and obtains a new one for the document API call.
        /// Any failure, not only cancellation, yields an empty list.
        /// </summary>
        private async Task<List<VettingDocumentMetaDataResponse>> GetDocumentMetaData(VettingKeyValue request)
        {
            List<VettingDocumentMetaDataResponse> documentMetaData = new List<VettingDocumentMetaDataResponse>();
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            AddIsBusy();
            try
            {
                documentMetaData = await VMService.DataService.VDocumentAPI.GetDocumentMetaData(request, token);
            }
            catch (OperationCanceledException)
            {
                //continuing currently.
            }
            catch(Exception)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            return documentMetaData;
        }
        /// <summary>
        /// Reports its result through _documentTemplateId rather than a return value. A blank
        /// request id skips the call, and failures are swallowed, leaving the default response
        /// whose blank id changes nothing.
        /// </summary>
        private async Task GetDocumentTemplateIdByVRId(string vettingRequestId)
        {
            DocumentTemplateByVrIDResponse result = new DocumentTemplateByVrIDResponse();
            try
            {
                if (!string.IsNullOrWhiteSpace(vettingRequestId))
                {
                    result = await VMService.DataService.ShipsureMaintainerService.GetDocumentTemplateIdByVrId(vettingRequestId);
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null && !string.IsNullOrWhiteSpace(result.DocumentTemplateId))
            {
                _documentTemplateId = result.DocumentTemplateId;
            }
        }
        /// <summary>
        /// Looks up the template attached to the request, then saves a company detail template
        /// record that links the header's company id to that template's id and name. Nothing is
        /// saved when either the template details or the header details are missing.
        /// </summary>
        private async Task UpdateDocumentTemplate(VettingApproverHeaderDetails request)
        {
            VettingTemplateDetails documentTemlateDetails = null;
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            // Must complete before the details lookup because it is what fills
            // _documentTemplateId.
            await GetDocumentTemplateIdByVRId(_vettingRequestId);
            try
            {
                if (!string.IsNullOrWhiteSpace(_documentTemplateId))
                {
                  documentTemlateDetails = await VMService.DataService.ShipsureMaintainerService.GetVettingTemplateDetailsById(_documentTemplateId);
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            if (documentTemlateDetails != null && request != null)
            {
                List<CompanyKeyValue> tags = new List<CompanyKeyValue>();
                // Both tags are added only when the template has a non-empty id and a non-empty
                // name. Otherwise the record is still saved, with an empty tag list.
                if (documentTemlateDetails != null && !string.IsNullOrEmpty(documentTemlateDetails.TemplateId) && !string.IsNullOrEmpty(documentTemlateDetails.TemplateName))
                {
                    tags.Add(new CompanyKeyValue()
                    {
                        key = "documentTemplateId",
                        value = documentTemlateDetails.TemplateId
                    });
                    tags.Add(new CompanyKeyValue()
                    {
                        key = "templateName",
                        value = documentTemlateDetails.TemplateName
                    });
                }

                List<CompanyKeyValue> identifiers = new List<CompanyKeyValue>()
                {
                    new CompanyKeyValue()
                    {
                        key="shipsureCompanyId",
                        value = request.CmpId,
                    }
                };
                // versionId, schemaId and status are fixed at 1 for every saved record.
                CompanyDetailTemplateRequest companyDetailRequest = new CompanyDetailTemplateRequest()
                {
                    versionId = 1,
                    schemaId = 1,
                    status = 1,
                    tags = tags,
                    identifiers = identifiers
                };

                var response = await VMService.DataService.VCompanyAPI.SaveCompanyDetailTemplate(companyDetailRequest, token);
            }

        }
        /// <summary>
        /// For each document, sets a cmpId tag to the company id and pushes the metadata back. It
        /// then fetches the approval documents for that documentId and sets their shipsureCompanyId
        /// tag the same way. A single catch wraps the whole loop, so the first failure silently
        /// stops the remaining documents.
        /// </summary>
        private async Task UpdateDocumentMetaData(List<VettingDocumentMetaDataResponse> request)
        {
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            AddIsBusy();
            try
            {
                // If this lookup returns null, reading CmpId below throws inside the try, and no
                // document is updated.
                _vettingApproverHeaderDetails = await GetCompanyHeaderDetails(_vettingRequestId);
                foreach (var document in request)
                {
                    List<TagKeyValue> companyList = new List<TagKeyValue>()
                    {
                        new TagKeyValue()
                        {
                            key="cmpId",
                            value = _vettingApproverHeaderDetails.CmpId,
                        }
                    };
                    // Upsert rule: an existing cmpId tag (the first match) is overwritten, null
                    // tags are replaced, and otherwise the tag is appended. For example, tags
                    // [{type,x}] become [{type,x},{cmpId,C}], while [{cmpId,old}] becomes
                    // [{cmpId,C}].
                    if (document.tags != null && document.tags.Any(x => x.key == "cmpId"))
                    {
                        document.tags.FirstOrDefault(x => x.key == "cmpId").value = _vettingApproverHeaderDetails.CmpId;
                    }
                    else if (document.tags == null)
                    {
                        document.tags = companyList;
                    }
                    else
                    {
                        document.tags.AddRange(companyList);
                    }


                    var result = await VMService.DataService.VDocumentAPI.UpdateDocumentMetaData(document, token);

                    // The request carries no tags, only the documentId, so approval documents are
                    // looked up per document.
                    CompanyApprovalDocumentRequest requestParam = new CompanyApprovalDocumentRequest()
                    {
                        tags = new List<CompanyKeyValue>(),
                        documentId = document.documentId
                    };

                    var approvalDocumentResponse = await GetApprovalDocumentDetails(requestParam, token);



                    List<CompanyKeyValue> approvalCompanyList = new List<CompanyKeyValue>()
                    {
                        new CompanyKeyValue()
                        {
                            key="shipsureCompanyId",
                            value = _vettingApproverHeaderDetails.CmpId,
                        }
                    };
                    // GetApprovalDocumentDetails returns an empty list on failure, so in that case
                    // this loop simply does nothing.
                    foreach (var approvalDocument in approvalDocumentResponse)
                    {
                        // Same upsert rule as for cmpId above, but using the shipsureCompanyId
                        // key.
                        if (approvalDocument.tags != null && approvalDocument.tags.Any(x => x.key == "shipsureCompanyId"))
                        {
                            approvalDocument.tags.FirstOrDefault(x => x.key == "shipsureCompanyId").value = _vettingApproverHeaderDetails.CmpId;
                        }
                        else if (approvalDocument.tags == null)
                        {
                            approvalDocument.tags = approvalCompanyList;
                        }
                        else
                        {
                            approvalDocument.tags.AddRange(approvalCompanyList);
                        }
                        CompanySaveApprovalDocumentResponse savedResponse = new CompanySaveApprovalDocumentResponse();
                        savedResponse = await UpdateApprovalDocumentDetails(approvalDocument, token);
                    }
                }

            }
            catch (Exception)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Every exception is swallowed, leaving the initial empty list as the result.
        /// </summary>
        private async Task<List<CompanyApprovalDocumentResponse>> GetApprovalDocumentDetails(CompanyApprovalDocumentRequest request, System.Threading.CancellationToken token)
        {
            AddIsBusy();
            List<CompanyApprovalDocumentResponse> response = new List<CompanyApprovalDocumentResponse>();
            try
            {
                response = await VMService.DataService.VDocumentAPI.GetApprovalDocument(request, token);
            }
            catch (Exception)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            return response;
        }
        /// <summary>
        /// On failure, returns a freshly constructed response rather than null.
        /// </summary>
        private async Task<CompanySaveApprovalDocumentResponse> UpdateApprovalDocumentDetails(CompanyApprovalDocumentResponse request, System.Threading.CancellationToken token)
        {
            CompanySaveApprovalDocumentResponse response = new CompanySaveApprovalDocumentResponse();
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VDocumentAPI.UpdateApprovalDocument(request, token);
            }
            catch (Exception)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            return response;
        }
        /// <summary>
        /// Returns null when the lookup throws.
        /// </summary>
        private async Task<VettingApproverHeaderDetails> GetCompanyHeaderDetails(string vettingRequestId)
        {
            VettingApproverHeaderDetails details = null;
            AddIsBusy();
            try
            {
                details = await VMService.DataService.ShipsureMaintainerService.GetVettingCompanyHeaderDetails(vettingRequestId);
            }
            catch (Exception)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            return details;
        }
        private void RefreshSideList()
        {
            // Sends the parent context id and this context's id. When there is no
            // NavigationContext, both are empty strings.
            Messenger.Default.Send(new EntityChangedMessage<string>(NavigationContext != null ? NavigationContext.ParentNavigationContext.ID : string.Empty, ChangeTypes.Refresh, NavigationContext != null ? NavigationContext.ID : string.Empty));
        }
        /// <summary>
        /// Gives Questions and Templates empty instances, so GetQuestions and RefreshAsync can add
        /// to them without creating them first.
        /// </summary>
        protected override void Initialise()
        {
            Questions = new SpecialisedObservableCollection<VettingTitleLibraryDetails>();
            Templates = new List<VettingDefaultTemplate>();
        }

        public override async Task RefreshAsync(object parameter)
        {
            // Each missing key becomes an empty string. A value that is not a string makes the
            // cast throw.
            var inputParameters = (parameter as Dictionary<string, object>);
            if (inputParameters != null)
            {
                _vettingRequestId = inputParameters.ContainsKey("VettingRequestId") ? (string)inputParameters["VettingRequestId"] : string.Empty;
                this.CategoryName = inputParameters.ContainsKey("Category") ? (string)inputParameters["Category"] : string.Empty;
                this.VettingRequestType = inputParameters.ContainsKey("VettingRequestType") ? (string)inputParameters["VettingRequestType"] : string.Empty;
                this.VettingRequestTypeId = inputParameters.ContainsKey("VettingRequestTypeId") ? (string)inputParameters["VettingRequestTypeId"] : string.Empty;
            }
            AddIsBusy();
            // Templates are fetched before the document metadata. The metadata is selected by a
            // single vettingRequestId tag.
            var templates = await GetTemplatesAsync();
            //For Document
            VettingKeyValue vettingRequest = new VettingKeyValue()
            {
                tags = new List<TagKeyValue>()
                {
                    new TagKeyValue()
                    {
                        key="vettingRequestId",
                        value=_vettingRequestId
                    }
                }
            };
            _vettingDocumentMetaDataResponse = await GetDocumentMetaData(vettingRequest);


            // Auto-select rules: a single template is always selected. With several templates, the
            // one default is selected only if exactly one is marked default. For example, defaults
            // [true,false,false] select the first; [true,true] or [false,false] select none.
            // Selecting triggers GetQuestions.
            if (templates != null && templates.Any())
            {
                // Items are appended to the list created in Initialise. Templates itself is not
                // reassigned here, so no property change is raised for it.
                Templates.AddRange(templates);
                if(Templates != null && Templates.Any())
                {
                    if(Templates.Count == 1)
                    {
                        SelectedTemplate = Templates.FirstOrDefault();
                        // IsFromvmdm is set only in the single-template case and otherwise keeps
                        // its previous value.
                        IsFromvmdm= Templates.Any(x => x.IsFromVmdm);
                    }
                    else if(Templates.Count(x => x.IsDefault) == 1)
                    {
                        SelectedTemplate = Templates.FirstOrDefault(x => x.IsDefault);
                    }
                }
            }
            RemoveIsBusy();
        }
        private bool _isRequestedTypeBusy;
        /// <summary>
        /// Separate from the view model's general busy state, so only the request type panel shows
        /// progress while LoadRequestType runs.
        /// </summary>
        public bool IsRequestedTypeBusy
        {
            get => _isRequestedTypeBusy;
            set => Set(() => IsRequestedTypeBusy, ref _isRequestedTypeBusy, value);
        }
        /// <summary>
        /// The two listed request type ids take the bank validation path, and every other id takes
        /// the service type path. BankRequestedChanges is reset first so an earlier result is not
        /// shown while loading.
        /// </summary>
        private async void LoadRequestType()
        {
            BankRequestedChanges = null;
            if (_vettingRequestTypeId == "GLAS00000038" || _vettingRequestTypeId == "GLAS00000037")
            {
                BankValidationBankDetails result = null;
                IsRequestedTypeBusy = true;
                try
                {
                    result = await VMService.DataService.ShipsureMaintainerService.GetBankValidationDetailsByVettingRequestId(_vettingRequestId);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    IsRequestedTypeBusy = false;
                }
                if (result != null)
                {
                    // Each field holds the new value only where it differs from the old one, and
                    // null otherwise. For example, an old AccountNumber of 123 and a new one of
                    // 456 gives 456, while an unchanged Town gives null. String comparison here is
                    // by value.
                    BankRequestedChanges = new BankValidationRequestedDetails()
                    {
                        AccountNumber = result.OldDetails.AccountNumber != result.NewDetails.AccountNumber ? result.NewDetails.AccountNumber : null,
                        Beneficiary = result.OldDetails.Beneficiary != result.NewDetails.Beneficiary ? result.NewDetails.Beneficiary : null,
                        Country = result.OldDetails.Country != result.NewDetails.Country ? result.NewDetails.Country : null,
                        IBANNumber = result.OldDetails.IBANNumber != result.NewDetails.IBANNumber ? result.NewDetails.IBANNumber : null,
                        Name = result.OldDetails.Name != result.NewDetails.Name ? result.NewDetails.Name : null,
                        SortCode = result.OldDetails.SortCode != result.NewDetails.SortCode ? result.NewDetails.SortCode : null,
                        SwiftCode = result.OldDetails.SwiftCode != result.NewDetails.SwiftCode ? result.NewDetails.SwiftCode : null,
                        Address = result.OldDetails.Address != result.NewDetails.Address ? result.NewDetails.Address : null,
                        Town = result.OldDetails.Town != result.NewDetails.Town ? result.NewDetails.Town : null,
                        PostCode = result.OldDetails.PostCode != result.NewDetails.PostCode ? result.NewDetails.PostCode : null,
                        Description = result.OldDetails.Description != result.NewDetails.Description ? result.NewDetails.Description : null,
                        CurrencyCode = result.OldDetails.CurrencyCode != result.NewDetails.CurrencyCode ? result.NewDetails.CurrencyCode : null
                    };
                }
            }
            else
            {
                List<CompanyType> services = null;
                IsRequestedTypeBusy = true;
                try
                {
                    services = await VMService.DataService.ShipsureMaintainerService.GetMDMServiceDetailsByVettingRequestId(_vettingRequestId);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    IsRequestedTypeBusy = false;
                }
                // Names are joined with a comma and a space, so types named A and B give "A, B". A
                // null or empty reply gives an empty string.
                if (services != null && services.Any())
                {
                    CompanyType = string.Join(", ", services.Select(x => x.CompanyTypeName));
                }
                else
                {
                    CompanyType = string.Empty;
                }
            }
        }
        /// <summary>
        /// Releases the collections, the selection, both commands and the request id before calling
        /// the base cleanup. Because the command fields are nulled, accessing a command property
        /// afterwards builds a new command.
        /// </summary>
        public override void Cleanup()
        {
            if (Questions != null)
            {
                Questions.Cleanup();
                Questions = null;
            }
            if (Templates != null)
            {
                Templates.Clear();
                Templates = null;
            }
            // Nulling the selection runs GetQuestions once more, which takes its null-template
            // branch.
            SelectedTemplate = null;
            _saveForVettingCommand = null;
            _vettingRequestId = null;
            _showRequestTypeCommand = null;
            BankRequestedChanges = null;
            base.Cleanup();
        }
        #endregion
    }
}
