/*
 * Drives a tab that lists a company's vetting requests and, for the selected request, shows its
 * tracking history, services, templates, bank-detail changes and vetting titles. Refresh stores
 * the company id, publishes the page URL and loads the requests newest first. Selecting a request
 * through the RequestList selected-item event loads its detail history and then its title list,
 * while an empty request list loads a default tracker with no request id. The request id in
 * _vettingRequestId is shared state read by the detail, header and title service calls, so it must
 * be set before those loads run. Lists show a single " - " placeholder whenever they would
 * otherwise be empty.
 */
namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer
{
    using GalaSoft.MvvmLight.Command;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
    using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;
    using EvraTo.Framework.Common.Module.ViewModel;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Data;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.ProcurementMaintenance.ViewModel.Data;
    using Microsoft.Practices.Unity;
    using Microsoft.Practices.ServiceLocation;
    using EvraTo.DataServices.Shared.Model;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using static EvraTo.Framework.ProcurementMaintenance.ViewModel.Data.Enumerations;

    public class CompanyMaintainerNewComplianceTabViewModel : TabItemViewModel<CompanyMaintainerParameterWrapper>
    {
        /// <summary>
        /// Parameter from the last Refresh that carried an entity; OnSelected reuses it to
        /// republish the URL, and Cleanup clears it.
        /// </summary>
        private CompanyMaintainerParameterWrapper _currentParameter;

        /// <summary>
        /// Company id taken from the parameter entity; it is the only filter sent in the vetting
        /// search request.
        /// </summary>
        private string _companyId;

        /// <summary>
        /// Id of the request currently shown. VettingRequestChanged sets it, the default-tracker
        /// path sets it to null, and LoadTrackerDetails, GetItems and GetCompanyRequestType all
        /// read it.
        /// </summary>
        private string _vettingRequestId;

        /// <summary>
        /// Request type from the header details, or an empty string when the header call returns
        /// null.
        /// </summary>
        public string CompanyRequestType
        {
            get
            {
                return this._companyRequestType;
            }

            set
            {
                this.Set(() => this.CompanyRequestType, ref this._companyRequestType, value);
            }
        }

        /// <summary>
        /// Services of the current request, or just the " - " placeholder when it has none.
        /// </summary>
        public SpecialisedObservableCollection<string> ServiceList
        {
            get { return this._serviceList; }
            set { this.Set(() => this.ServiceList, ref this._serviceList, value); }
        }

        public SpecialisedObservableCollection<string> TemplateList
        {
            get { return this._templateList; }
            set { this.Set(() => this.TemplateList, ref this._templateList, value); }
        }

        /// <summary>
        /// Holds only the bank fields whose new value differs from the old one; it is null for
        /// request types other than the two bank ones checked in LoadTrackerDetails.
        /// </summary>
        public BankValidationRequestedDetails BankRequestedChanges
        {
            get { return this._bankRequestedChanges; }
            set { this.Set(() => this.BankRequestedChanges, ref this._bankRequestedChanges, value); }
        }

        /// <summary>
        /// False only while bank changes are shown; each tracker load sets it back to true first.
        /// </summary>
        public bool IsServiceVisible
        {
            get { return this._isServiceVisible; }
            set { this.Set(() => this.IsServiceVisible, ref this._isServiceVisible, value); }
        }

        /// <summary>
        /// Distinct past approver names of the loaded titles, or " - " when there are none.
        /// </summary>
        public SpecialisedObservableCollection<string> AssignedToList
        {
            get { return this._assignToist; }
            set { this.Set(() => this.AssignedToList, ref this._assignToist, value); }
        }

        /// <summary>
        /// Titles of the current request, ordered with the user's own responsibilities first; it
        /// also carries the busy state for title and header loads.
        /// </summary>
        public SpecialisedObservableCollection<CompanyMaintainerVettingQuestionsEntityWrapper> VettingTitleList
        {
            get { return this._vettingTitleList; }
            set { this.Set(() => this.VettingTitleList, ref this._vettingTitleList, value); }
        }

        /// <summary>
        /// True when titles were loaded for the pending sign-off status. GetItems uses it to choose
        /// the service call, and each title wrapper receives it.
        /// </summary>
        public bool IsPendingSignOff
        {
            get { return this._isPendingSignOff; }
            set { this.Set(() => this.IsPendingSignOff, ref this._isPendingSignOff, value); }
        }

        /// <summary>
        /// Created in the constructor; LoadTrackerDetails callers hand it _response and refresh it
        /// with the request id.
        /// </summary>
        public VettingStatusTrackingDetailViewModel VettingStatusTracker
        {
            get { return this._vettingStatusTracker; }
            set { this.Set(() => this.VettingStatusTracker, ref this._vettingStatusTracker, value); }
        }

        /// <summary>
        /// Requests for the company, newest first; changing its selected item runs
        /// VettingRequestChanged through the handler added in Initialise.
        /// </summary>
        public SpecialisedObservableCollection<CompanyVettingRequestDetails> RequestList
        {
            get { return this._requestList; }
            set { this.Set(() => this.RequestList, ref this._requestList, value); }
        }

        public string SelectedItemText
        {
            get { return this._selectedItemText; }
            set { this.Set(() => this.SelectedItemText, ref this._selectedItemText, value); }
        }

        /// <summary>
        /// Status name of the current request, or " - " by default.
        /// </summary>
        public string CurrentStage
        {
            get { return this._currentStage; }
            set { this.Set(() => this.CurrentStage, ref this._currentStage, value); }
        }

        public string RequestedType
        {
            get { return this._requestedType; }
            set { this.Set(() => this.RequestedType, ref this._requestedType, value); }
        }

        /// <summary>
        /// Replaced with a new instance on each GetTitleDetails call, so its busy state and fields
        /// belong to the title last asked for.
        /// </summary>
        public TitleAdditionalDetails TitleAdditionalDetail
        {
            get { return this._titleAdditionalDetail; }
            set { this.Set(() => this.TitleAdditionalDetail, ref this._titleAdditionalDetail, value); }
        }

        /// <summary>
        /// Created lazily; reloads the title list for the status passed in, keeping the current
        /// request id.
        /// </summary>
        public RelayCommand<VettingStatus> SelectViewCommand
        {
            get { return this._selectViewCommand ?? (this._selectViewCommand = new RelayCommand<VettingStatus>(this.GetVettingDetails)); }
        }

        public RelayCommand<CompanyMaintainerVettingQuestionsEntityWrapper> ViewAttachmentCommand
        {
            get { return this._viewAttachmentCommand ?? (this._viewAttachmentCommand = new RelayCommand<CompanyMaintainerVettingQuestionsEntityWrapper>(this.ViewAttachment)); }
        }

        /// <summary>
        /// Created lazily; fills TitleAdditionalDetail with guidance and evidence types for one
        /// title.
        /// </summary>
        public RelayCommand<CompanyMaintainerVettingQuestionsEntityWrapper> ShowTitleDetailsCommand
        {
            get { return this._showTitleDetailsCommand ?? (this._showTitleDetailsCommand = new RelayCommand<CompanyMaintainerVettingQuestionsEntityWrapper>(this.GetTitleDetails)); }
        }

        /// <summary>
        /// Last header response; the source of CompanyRequestType.
        /// </summary>
        private VettingApproverHeaderDetails _headerDetails;

        /// <summary>
        /// Detail history of the current request. It is reset to an empty instance before each
        /// fetch, so a cancelled fetch leaves an empty object rather than the previous request's
        /// data.
        /// </summary>
        private VettingRequestDetailResponse _response;

        private string _companyRequestType;

        private SpecialisedObservableCollection<string> _serviceList;

        private SpecialisedObservableCollection<string> _templateList;

        private BankValidationRequestedDetails _bankRequestedChanges;

        private bool _isServiceVisible;

        private SpecialisedObservableCollection<string> _assignToist;

        private SpecialisedObservableCollection<CompanyMaintainerVettingQuestionsEntityWrapper> _vettingTitleList;

        private bool _isPendingSignOff;

        private VettingStatusTrackingDetailViewModel _vettingStatusTracker;

        private SpecialisedObservableCollection<CompanyVettingRequestDetails> _requestList;

        private string _selectedItemText;

        private string _currentStage;

        private string _requestedType;

        private TitleAdditionalDetails _titleAdditionalDetail;

        private RelayCommand<VettingStatus> _selectViewCommand;

        private RelayCommand<CompanyMaintainerVettingQuestionsEntityWrapper> _viewAttachmentCommand;

        private RelayCommand<CompanyMaintainerVettingQuestionsEntityWrapper> _showTitleDetailsCommand;

        /// <summary>
        /// Initialises a new instance of the 
        /// <see cref="CompanyMaintainerNewComplianceTabViewModel" /> class.
        /// </summary>
        public CompanyMaintainerNewComplianceTabViewModel(INavigationContext context)
            : base(context, "VETTING DOCUMENTS", false)
        {
            // The tracker is built here rather than in Initialise, so it exists before any request
            // is loaded.
            this._vettingStatusTracker = new VettingStatusTrackingDetailViewModel(context);
        }

        #region Private Not Helper Functions

        /// <summary>
        /// Calls the set URL.
        /// </summary>
        /// <param name="item">The item.</param>
        private void CallSetURL(CompanyMaintainerParameterWrapper item)
        {
            // The entries tell the target page which company, tab and sub-tab to reopen;
            // item.Entity must be non-null, which both callers check first.
            Dictionary<string, object> param = new Dictionary<string, object>()
            {
                { "IsCalledFromSignOffPage", item.IsCalledFromSignOffPage },
                { "CompanyId", item.Entity.CmpId },
                { "TabSelected", "CompanyMaintainerCompliancesTabViewModel" },
                { "SubTabSelected", "CompanyMaintainerNewComplianceTabViewModel" }
            };

            // For example, a true IsFromCompanyMaintainer gives "CompanyMaintainer" with
            // "CompanyMaintainerStartView", and false gives "ProcurementMaintenance" with
            // "NavItemView".
            string moduleName = item.IsFromCompanyMaintainer ? "CompanyMaintainer" : "ProcurementMaintenance";
            string viewName = item.IsFromCompanyMaintainer ? "CompanyMaintainerStartView" : "NavItemView";

            this.SetURL(new PageSourceParameters()
            {
                NavigationDetails = new PageSourceNavigationDetails()
                {
                    ModuleName = moduleName,
                    ViewName = viewName,
                    Param = param
                }
            });
        }

        /// <summary>
        /// Gets the vetting details.
        /// </summary>
        /// <param name="item">The item.</param>
        private async void GetVettingDetails(VettingStatus item)
        {
            // Clearing first stops the previous titles showing while the new list loads.
            if (this._vettingTitleList != null)
            {
                this._vettingTitleList.Clear();
            }

            // Only the status changes here; _vettingRequestId stays as it is, so the titles still
            // come from the currently selected request.
            await this.FillTitleList(item.VettingStatusId);
        }

        /// <summary>
        /// Gets the vetting requests.
        /// </summary>
        private async void GetVettingRequests()
        {
            // Cleared before the fetch, so the list is empty while the call is busy.
            if (this._requestList != null)
            {
                this._requestList.Clear();
            }

            // Starts as an empty list, so a cancelled fetch takes the no-request path below
            // instead of failing.
            List<CompanyVettingSearchResponse> response = new List<CompanyVettingSearchResponse>();

            CompanyVettingSearchRequest request = new CompanyVettingSearchRequest()
            {
                CompanyId = this._companyId
            };

            this.AddIsBusy();

            try
            {
                response = await this.VMService.DataService.ShipsureMaintainerService.GetCompanyVettings(request);
                // Newest first, so FirstOrDefault below picks the most recent request.
                response = response.OrderByDescending(x => x.CreatedOn).ToList();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (response != null && response.Any())
            {
                // Each search result is mapped to a row; the row's VettingStatusId is the
                // request's current status, which VettingRequestChanged later uses to decide
                // whether titles load.
                response.ForEach(x =>
                {
                    this.RequestList.Add(new CompanyVettingRequestDetails()
                    {
                        VrId = x.VR_ID,
                        VettingStatusShortCode = x.VettingStatusShortCode,
                        VettingStatusDescription = x.VettingStatusName,
                        RequestType = x.RequestType,
                        RequestedBy = x.CreatedBy,
                        RequestedOn = x.CreatedOn,
                        VettingStatusId = x.VettingCurrStatusId
                    });
                });

                // Setting the selected item starts VettingRequestChanged for that request through
                // the handler added in Initialise.
                this.RequestList.SelectedItem = this.RequestList.FirstOrDefault();
            }

            // With no requests, nothing is selected, so the tracker is loaded here with no request
            // id.
            if (this.RequestList == null || this.RequestList.Count == 0)
            {
                await this.LoadDefaulftStatusTrackerDetails();
            }
        }

        /// <summary>
        /// Loads the default status tracker details.
        /// </summary>
        private async Task LoadDefaulftStatusTrackerDetails()
        {
            // Checked again because this method only makes sense when there is no request to
            // select.
            if (this.RequestList == null || this.RequestList.Count == 0)
            {
                // Need to set the selected item text to null, otherwise sign off button is not hiding
                this.SelectedItemText = null;
                // A null id makes the detail and title loads fetch without a specific request.
                this._vettingRequestId = null;
                await this.LoadTrackerDetails();

                if (this.VettingStatusTracker != null)
                {
                    this.VettingStatusTracker.RequestTrackingDetails = this._response;
                    this.VettingStatusTracker.Refresh(this._vettingRequestId);
                    // The empty status makes ShowDefaultVettingTitleList load titles once with a
                    // blank status, which leaves IsPendingSignOff false.
                    await this.ShowDefaultVettingTitleList(string.Empty);
                }
            }
        }

        /// <summary>
        /// Called when [vetting request changed].
        /// </summary>
        /// <param name="item">The item.</param>
        private async void VettingRequestChanged(CompanyVettingRequestDetails item)
        {
            // A null selection leaves the current display unchanged.
            if (item != null)
            {
                // Both are set before any load because LoadTrackerDetails and the title loads read
                // _vettingRequestId.
                this.SelectedItemText = this._vettingRequestId = item.VrId;
                await this.LoadTrackerDetails();
                // Titles are cleared and approvers reset to the placeholder so the old request's
                // data is not shown while the new one loads.
                if (this._vettingTitleList != null)
                {
                    this._vettingTitleList.Clear();
                    if (this.AssignedToList != null)
                    {
                        this._assignToist.Clear();
                        this._assignToist.Add(" - ");
                    }
                }

                if (this.VettingStatusTracker != null)
                {
                    this.VettingStatusTracker.RequestTrackingDetails = this._response;
                    this.VettingStatusTracker.Refresh(item.VrId);
                    // Passes the request's current status, which decides whether titles load and
                    // in which mode.
                    await this.ShowDefaultVettingTitleList(item.VettingStatusId);
                }
            }
        }

        /// <summary>
        /// Loads the tracker details.
        /// </summary>
        private async Task LoadTrackerDetails()
        {
            // A fresh instance replaces the previous request's data before the fetch.
            this._response = new Common.Model.ShipsureMaintainer.CompanyMaintainer.VettingRequestDetailResponse();

            this.AddIsBusy();

            try
            {
                this._response = await this.VMService.DataService.ShipsureMaintainerService.GetVettingRequestDetailHistory(this._vettingRequestId);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // Every display field is reset before the response is applied, so values from the
            // previous request never remain.
            this.ServiceList.Clear();
            this.TemplateList.Clear();
            this.BankRequestedChanges = null;
            this.CurrentStage = " - ";
            this.RequestedType = " - ";
            this.IsServiceVisible = true;

            // A null response leaves all fields at the defaults set above.
            if (this._response != null)
            {
                if (!string.IsNullOrWhiteSpace(this._response.VettingRequestType))
                {
                    this.RequestedType = this._response.VettingRequestType;
                }

                if (this._response.VettingServices != null && this._response.VettingServices.Any())
                {
                    this.ServiceList.AddRange(this._response.VettingServices);
                }

                if (this._response.VettingTemplates != null && this._response.VettingTemplates.Any())
                {
                    this.TemplateList.AddRange(this._response.VettingTemplates);
                }

                // Bank changes are built only for the two request type ids listed and only when
                // bank details came back.
                if (this._response.BankDetails != null &&
                    (this._response.VettingRequestTypeId == "GLAS00000037" ||
                    this._response.VettingRequestTypeId == "GLAS00000038"))
                {
                    var bankDetails = this._response.BankDetails;
                    // Each field keeps the new value only when it differs from the old one; for
                    // example, old account number "123" and new "456" gives "456", while equal
                    // values give null.
                    this.BankRequestedChanges = new BankValidationRequestedDetails()
                    {
                        AccountNumber = bankDetails.OldDetails.AccountNumber != bankDetails.NewDetails.AccountNumber ? bankDetails.NewDetails.AccountNumber : null,
                        Beneficiary = bankDetails.OldDetails.Beneficiary != bankDetails.NewDetails.Beneficiary ? bankDetails.NewDetails.Beneficiary : null,
                        Country = bankDetails.OldDetails.Country != bankDetails.NewDetails.Country ? bankDetails.NewDetails.Country : null,
                        IBANNumber = bankDetails.OldDetails.IBANNumber != bankDetails.NewDetails.IBANNumber ? bankDetails.NewDetails.IBANNumber : null,
                        Name = bankDetails.OldDetails.Name != bankDetails.NewDetails.Name ? bankDetails.NewDetails.Name : null,
                        SortCode = bankDetails.OldDetails.SortCode != bankDetails.NewDetails.SortCode ? bankDetails.NewDetails.SortCode : null,
                        SwiftCode = bankDetails.OldDetails.SwiftCode != bankDetails.NewDetails.SwiftCode ? bankDetails.NewDetails.SwiftCode : null,
                        Address = bankDetails.OldDetails.Address != bankDetails.NewDetails.Address ? bankDetails.NewDetails.Address : null,
                        Town = bankDetails.OldDetails.Town != bankDetails.NewDetails.Town ? bankDetails.NewDetails.Town : null,
                        PostCode = bankDetails.OldDetails.PostCode != bankDetails.NewDetails.PostCode ? bankDetails.NewDetails.PostCode : null,
                        Description = bankDetails.OldDetails.Description != bankDetails.NewDetails.Description ? bankDetails.NewDetails.Description : null,
                        CurrencyCode = bankDetails.OldDetails.CurrencyCode != bankDetails.NewDetails.CurrencyCode ? bankDetails.NewDetails.CurrencyCode : null
                    };
                    // For these bank requests the bank changes are shown in place of the service
                    // list.
                    this.IsServiceVisible = false;
                }

                // Overrides the " - " default with the response status whenever a response came
                // back.
                this.CurrentStage = this._response.VettingStatusName;
            }

            // The placeholder keeps the list from showing empty when the response had no services.
            if (this.ServiceList != null && this.ServiceList.Count == 0)
            {
                this.ServiceList.Add(" - ");
            }

            if (this.TemplateList != null && this.TemplateList.Count == 0)
            {
                this.TemplateList.Add(" - ");
            }
        }

        /// <summary>
        /// Shows the default vetting title list.
        /// </summary>
        private async Task ShowDefaultVettingTitleList(string vettingStatusId)
        {
            // A blank status means there is no request, so titles are loaded once in the normal
            // mode.
            if (String.IsNullOrWhiteSpace(vettingStatusId))
            {
                await this.FillTitleList(vettingStatusId);
            }

            // Approved requests show their titles in pending sign-off mode.
            if (String.Equals(vettingStatusId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.Approved)))
            {
                vettingStatusId = EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.PendingSignOff);
            }

            // A rejected request with more than two history entries also shows the sign-off
            // titles; for example, three entries map to sign-off, while two keep Rejected, which
            // the check below does not include, so no titles load.
            if (String.Equals(vettingStatusId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.Rejected)) &&
                this._response
                    != null &&
                this._response.VettingStatusHistory
                    .Count > 2)
            {
                vettingStatusId = EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.PendingSignOff);
            }

            // Only these three statuses load titles; for any other status the list stays as the
            // caller cleared it.
            if (String.Equals(vettingStatusId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.ReadyForVetting)) ||
                String.Equals(vettingStatusId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.VettingInProgress)) ||
                String.Equals(vettingStatusId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.PendingSignOff)))
            {
                await this.FillTitleList(vettingStatusId);
            }
        }

        private async Task FillTitleList(string selectedVettingStatus)
        {
            // The header is fetched first so CompanyRequestType matches the request whose titles
            // are loaded.
            await this.GetCompanyRequestType();

            // Must be set before GetItems, which uses it to choose between the sign-off and the
            // general service call.
            this.IsPendingSignOff = string.Equals(selectedVettingStatus, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.PendingSignOff));

            this.AssignedToList.Clear();
            this.VettingTitleList.Clear();

            var vettingQuestionList = await this.GetItems();

            if (vettingQuestionList != null && vettingQuestionList.Any())
            {
                // Each wrapper receives the sign-off flag and the navigation context.
                var titleList = vettingQuestionList.Select(x =>
                                new CompanyMaintainerVettingQuestionsEntityWrapper(x, null, false, false, this.IsPendingSignOff, this.NavigationContext));

                if (titleList != null && titleList.Any())
                {
                    // Titles where IsMyResponsbility is true come first, then by question id; for
                    // example, (false,1), (true,5), (true,2) becomes (true,2), (true,5),
                    // (false,1).
                    titleList = titleList
                        .OrderByDescending(x => x.IsMyResponsbility)
                        .ThenBy(x => x.Entity.VettingQuestionId).ToList();

                    this.VettingTitleList.AddRange(titleList);

                    // Blank approver names are skipped and duplicates are removed, so each name
                    // appears once.
                    this.AssignedToList.AddRange(
                        titleList.Where(x => !string.IsNullOrEmpty(x.Entity.PastApproverUserName))
                        .Select(x => x.Entity.PastApproverUserName)
                        .Distinct().ToList());
                }
            }

            // The placeholder keeps the approver list from showing empty.
            if (this.AssignedToList != null && this.AssignedToList.Count == 0)
            {
                this.AssignedToList.Add(" - ");
            }
        }

        private async Task<List<VettingApproverDetails>> GetItems()
        {
            // Stays null when the call is cancelled; FillTitleList treats null the same as an
            // empty result.
            List<VettingApproverDetails> vettingQuestionList = null;

            VettingTitleApprovalDetailsRequest request = new VettingTitleApprovalDetailsRequest()
            {
                VettingRequestId = this._vettingRequestId,
            };

            // The busy state is set on the title list, so only that part of the view shows as
            // busy.
            this.VettingTitleList.AddIsBusy();

            try
            {
                // Pending sign-off loads the sign-off approver list; any other mode loads the
                // general vetting details for the same request.
                vettingQuestionList = this.IsPendingSignOff ? await this.VMService.DataService.ShipsureMaintainerService.GetListForVettingSignOffApproverV2(request)
                    : await this.VMService.DataService.ShipsureMaintainerService.GetCompanyVettingDetailsV2(request);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.VettingTitleList.RemoveIsBusy();
            }

            return vettingQuestionList;
        }

        private async Task GetCompanyRequestType()
        {
            this.VettingTitleList.AddIsBusy();

            try
            {
                this._headerDetails = await this.VMService.DataService.ShipsureMaintainerService.GetVettingCompanyHeaderDetails(this._vettingRequestId);
                // When the call is cancelled, CompanyRequestType keeps its previous value.
                this.CompanyRequestType = this._headerDetails != null ? this._headerDetails.VettingRequestType : string.Empty;
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.VettingTitleList.RemoveIsBusy();
            }
        }

        private void ViewAttachment(CompanyMaintainerVettingQuestionsEntityWrapper item)
        {
            if (item != null)
            {
                // The company, title id and title name are passed to the attachments view; a null
                // item does nothing.
                Dictionary<string, object> param = new Dictionary<string, object>()
                {
                    { "CompanyId", item.Entity.CompanyId },
                    { "VettingTitleId", item.Entity.VettingTitleId },
                    { "VettingTitle", item.Entity.VettingTitleName }
                };

                this.VMService.ModuleNavigationService.ProcurementMaintenance.ViewAttachments(this.NavigationContext, param);
            }
        }

        private async void GetTitleDetails(CompanyMaintainerVettingQuestionsEntityWrapper title)
        {
            if (title != null)
            {
                // A new instance is made before the fetch so that its busy state applies to this
                // title only.
                this.TitleAdditionalDetail = new TitleAdditionalDetails();

                List<VettingDocumentTypeList> typeList = new List<VettingDocumentTypeList>();

                this.TitleAdditionalDetail.AddIsBusy();

                try
                {
                    typeList = await this.VMService.DataService.ShipsureMaintainerService.GetApplicableDocumentType(title.Entity.VettingTitleId);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.TitleAdditionalDetail.RemoveIsBusy();
                }

                // Guidance comes from the title itself and is set even when the document-type call
                // is cancelled.
                this.TitleAdditionalDetail.Guidance = title.Entity.VettingTitleDescription;

                if (typeList != null && typeList.Any())
                {
                    // Descriptions are joined with commas; for example, two types "A" and "B" give
                    // "A, B".
                    this.TitleAdditionalDetail.EvidenceType = string.Join(", ", typeList.Select(x => x.Description));
                }
                else
                {
                    this.TitleAdditionalDetail.EvidenceType = string.Empty;
                }
            }
        }

        #endregion Private Not Helper Functions

        /// <summary>
        /// Intialise the child tab view that are dependent on the parent view.
        /// </summary>
        public override void Initialise()
        {
            this.RequestList = new SpecialisedObservableCollection<CompanyVettingRequestDetails>();
            // The lists start with the placeholder so the view shows " - " before any request
            // loads.
            this.ServiceList = new SpecialisedObservableCollection<string>() { " - " };
            this.TemplateList = new SpecialisedObservableCollection<string>() { " - " };
            this.AssignedToList = new SpecialisedObservableCollection<string>() { " - " };
            this.VettingTitleList = new SpecialisedObservableCollection<CompanyMaintainerVettingQuestionsEntityWrapper>();
            this.CurrentStage = " - ";
            // Selecting a request runs VettingRequestChanged; Cleanup removes this handler.
            this.RequestList.OnSelectedItemChanged += this.VettingRequestChanged;
        }

        /// <summary>
        /// Refreshes the tab.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public override async void Refresh(CompanyMaintainerParameterWrapper parameter)
        {
            this.AddIsBusy();
            // Without an entity, the company id and stored parameter keep their previous values,
            // but requests are still reloaded.
            if (parameter != null && parameter.Entity != null)
            {
                this._companyId = parameter.Entity.CmpId;
                this._currentParameter = parameter;
                this.CallSetURL(parameter);
            }

            // GetVettingRequests runs on its own and adds its own busy count while it fetches.
            this.GetVettingRequests();

            this.RemoveIsBusy();
        }

        protected override void OnSelected()
        {
            // Republishes the URL when the user returns to this tab, using the parameter from the
            // last Refresh.
            if (this._currentParameter != null && this._currentParameter.Entity != null)
            {
                this.CallSetURL(this._currentParameter);
            }

            base.OnSelected();
        }

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            // Commands are set to null so that, if they are used again, the getters create them
            // anew.
            this._currentParameter = null;
            this.ServiceList = null;
            this.TemplateList = null;
            this.AssignedToList = null;
            this._headerDetails = null;
            this._response = null;
            this.TitleAdditionalDetail = null;
            this._showTitleDetailsCommand = null;

            if (this.VettingStatusTracker != null)
            {
                this.VettingStatusTracker.Cleanup();
            }

            if (this.RequestList != null)
            {
                // The handler is removed before the list is dropped so the list no longer refers
                // to this view model.
                this.RequestList.OnSelectedItemChanged -= this.VettingRequestChanged;
                this.RequestList = null;
            }

            // The title list is cleared, not set to null, so bindings to it see an empty list.
            if (this._vettingTitleList != null)
            {
                this._vettingTitleList.Clear();
            }

            this.BankRequestedChanges = null;
            this._selectViewCommand = null;
            this._viewAttachmentCommand = null;
            base.Cleanup();
        }
    }
}
