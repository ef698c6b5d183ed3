/*
 * Drives a side list of vetting requests in one of three modes: approver, sign-off or credit
 * control. Refresh loads the category, status and company type lookups in parallel and reads its
 * mode from a dictionary, a bool or a JSON string. It then builds a SideListFilter and calls the
 * base refresh, which runs GetItems to fetch rows, set the status counts and keep a copy in
 * _localItems. OnLocalFiltering later narrows that copy without calling the service. Messenger
 * handlers either update one row in place through RefreshSelectedItem or rerun Refresh.
 * GetFilterRequest turns the filter into a service request for both GetItems and
 * RefreshSelectedItem, and Cleanup releases the lists and the messenger registrations.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.ModuleNavigation.CompanyMaintainer;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Data;
using static EvraTo.Framework.CompanyMaintainer.ViewModel.Data.Enumerations;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.CompanyValidation
{
    public class CompanyMaintainerStartItemsViewModel : SideListViewModel<CompanyMaintainerParameterWrapper>
    {
        /// <summary>
        /// Company id to select after the next load. GetItems selects the first row with a matching
        /// CmpId, or the first row if none match, and then sets this back to null, so it applies to
        /// one load only.
        /// </summary>
        private string _companyId;
        /// <summary>
        /// Copied to each loaded wrapper's IsReadOnly in GetItems; Refresh also reads
        /// SelectedStatusForView only when this is true.
        /// </summary>
        private bool _isPageReadOnly = false;
        /// <summary>
        /// Status ids chosen in Refresh. They are passed to the side list filter and decide which
        /// entries of _companyStatusList go into the query's CompanyStatusIds.
        /// </summary>
        private List<string> _selectedVettingStatus;
        /// <summary>
        /// Full set of wrappers from the last non-empty GetItems. OnLocalFiltering filters this
        /// copy rather than the shown list, so clearing the shown list does not lose rows.
        /// </summary>
        private List<CompanyMaintainerParameterWrapper> _localItems;
        /// <summary>
        /// Tab names taken from a JSON parameter in Refresh and stamped onto every loaded entity; a
        /// later JSON parameter without them resets them to null.
        /// </summary>
        private string _tabSelected;
        private string _subTabSelected;

        /// <summary>
        /// Lookup lists reloaded on each Refresh and handed to the side list filter. Each loader
        /// drops the old list before fetching, so a cancelled fetch leaves the field null.
        /// </summary>
        private List<Lookup> _companyTypeList = null;
        private List<Lookup> _categoryList = null;
        private List<Lookup> _companyStatusList = null;


        /// <summary>
        /// Rebuilt on each Refresh. GetFilterRequest reads its Filter, SearchText and
        /// IsCreditControl, and GetItems clears its SearchText after a non-empty load.
        /// </summary>
        private CompanyMaintainerSideListFilter _sideListFilter = null;
        public CompanyMaintainerSideListFilter SideListFilter
        {
            get { return _sideListFilter; }
            set { Set(() => SideListFilter, ref _sideListFilter, value); }
        }


        /// <summary>
        /// Counts shown for the list. GetItems sets them from a full response, and
        /// RefreshSelectedItem shifts them by the change of one row.
        /// </summary>
        private VettingApproverCountSummary _statusCountDetail;
        public VettingApproverCountSummary StatusCountDetail
        {
            get { return _statusCountDetail; }
            set { Set(() => StatusCountDetail, ref _statusCountDetail, value); }
        }


        /// <summary>
        /// Chooses sign-off mode, which decides the header, the default statuses, the request's
        /// IsShowVettigSignOffRequest flag and which counts GetItems fills.
        /// </summary>
        private bool _isCalledFromSignOffPage;
        public bool IsCalledFromSignOffPage
        {
            get { return this._isCalledFromSignOffPage; }
            set { Set(() => IsCalledFromSignOffPage, ref _isCalledFromSignOffPage, value); }
        }

        private string _sideListHeader;
        public string SideListHeader
        {
            get { return this._sideListHeader; }
            set { Set(() => SideListHeader, ref _sideListHeader, value); }
        }

        /// <summary>
        /// Refresh forces this to false in sign-off mode, and GetItems sets it from the request's
        /// credit-control flag after each approver-mode load.
        /// </summary>
        private bool _isCreditControl;
        public bool IsCreditControl
        {
            get { return this._isCreditControl; }
            set { Set(() => IsCreditControl, ref _isCreditControl, value); }
        }

        /// <summary>
        /// Cleanup calls Unregister for each of these four messages. Each handler ends in either a
        /// single-row refresh or a full Refresh.
        /// </summary>
        public CompanyMaintainerStartItemsViewModel(INavigationContext context) : base(context, "")
        {
            Messenger.Default.Register<EntityChangedMessage<VettingApproverRefreshParameter>>(this, OnQuestionStatusChanged);
            Messenger.Default.Register<EntityChangedMessage<VettingSignOffRefreshParameter>>(this, OnQuestionStatusChangedForSignedOff);
            Messenger.Default.Register<EntityChangedMessage<VettingSignOffActionParameter>>(this, OnActionPerformed);

            Messenger.Default.Register<EntityChangedMessage<VettingApproverCreditControlParameter>>(this, OnCreditControlAction);
        }

        #region Navigation

        private RelayCommand _addCompanyCommand = null;
        public RelayCommand AddCompanyCommand
        {
            // Commands are created on first access and cached. Cleanup sets the fields to null, so
            // a later access builds a new command.
            get { return _addCompanyCommand ?? (_addCompanyCommand = new RelayCommand(AddCompany)); }
        }

        private RelayCommand _searchCommand = null;
        public RelayCommand SearchCommand
        {
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(CompanySearch)); }
        }

        private RelayCommand _refreshCommand = null;
        public RelayCommand RefreshCommand
        {
            get { return _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshPage)); }
        }

        #endregion

        #region Refresh


        /// <summary>
        /// Replaces _categoryList with the vetting categories from the service. A cancelled call is
        /// swallowed and leaves the field null, so Refresh then sends an empty CategoryIds list.
        /// </summary>
        private async Task GetCategory(System.Threading.CancellationToken token)
        {
            // The old list is cleared and dropped first, so after a failed fetch the field is null
            // rather than holding the previous lookups.
            if (_categoryList != null)
            {
                if (_categoryList.Any())
                {
                    _categoryList.Clear();
                }
                _categoryList = null;
            }

            try
            {
                _categoryList = await VMService.DataService.ShipsureMaintainerService.GetAllVettingCategory(false);
            }
            catch (OperationCanceledException)
            {
            }
        }

        private async Task GetCompanyStatus(System.Threading.CancellationToken token)
        {
            if (_companyStatusList != null)
            {
                if (_companyStatusList.Any())
                {
                    _companyStatusList.Clear();
                }
                _companyStatusList = null;
            }

            try
            {
                // Statuses arrive as attribute details and ConvertListToLookup turns them into
                // Lookup entries, leaving one id out.
                var vettingStatus = await VMService.DataService.ShipsureMaintainerService.GetAllVettingStatus();
                _companyStatusList = ConvertListToLookup(vettingStatus);
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// Same pattern as GetCategory: old list dropped, new list fetched, and cancellation leaves
        /// the field null.
        /// </summary>
        private async Task GetCompanyType(System.Threading.CancellationToken token)
        {
            if (_companyTypeList != null)
            {
                if (_companyTypeList.Any())
                {
                    _companyTypeList.Clear();
                }
                _companyTypeList = null;
            }

            try
            {
                _companyTypeList = await VMService.DataService.ShipsureMaintainerService.GetAllCompanyTypeForVetting();
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// Maps each attribute to a Lookup, with Identifier from AttributeId and Description from
        /// AttributeName, and skips the entry whose AttributeId is GLAS00000023. Example: three
        /// attributes, one with that id, give two lookups. A null or empty input gives an empty
        /// list, not null.
        /// </summary>
        private List<Lookup> ConvertListToLookup(List<VettingAttributeDetails> filterList)
        {
            var convertedList = new List<Lookup>();
            if (filterList != null && filterList.Any())
            {
                filterList.Where(x => !String.Equals(x.AttributeId, "GLAS00000023")).ToList().ForEach(x =>
                {
                    convertedList.Add(new Lookup
                    {
                        Identifier = x.AttributeId,
                        Description = x.AttributeName
                    });
                });
            }
            return convertedList;
        }

        /// <summary>
        /// Declared async void, so callers such as the messenger handlers and RefreshPage do not
        /// wait for it. The lookups finish loading before the filter is built and before
        /// base.Refresh starts the item load.
        /// </summary>
        public override async void Refresh(object parameter)
        {
            this.AddIsBusy(); // main busy indicator
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // The three lookups load at the same time. Each loader catches its own cancellation,
            // so WhenAll still completes when one is cancelled, and that field is then null.
            await Task.WhenAll(GetCompanyType(token), GetCompanyStatus(token), GetCategory(token));

            // A CompanyMaintainerStartParameter is used as given; the dictionary, bool and JSON
            // string forms handled below all start from a new default parameter.
            var queryParameters = parameter as CompanyMaintainerStartParameter ?? new CompanyMaintainerStartParameter();

            // Only the dictionary form can supply a status to view, and only when the page is
            // read-only.
            string selectedStatus = null;
            // Dictionary form: each key is optional, and a missing key keeps the field's current
            // value. IsPageReadOnly and IsCalledFromSignOffPage are cast directly, so they must be
            // boxed bools.
            if (parameter is Dictionary<string, object>)
            {
                var value = parameter as Dictionary<string, object>;
                if (value.ContainsKey("CompanyId"))
                {
                    this._companyId = value["CompanyId"].ToString();
                }

                if (value.ContainsKey("IsPageReadOnly"))
                {
                    this._isPageReadOnly = (bool)value["IsPageReadOnly"];
                }

                if (value.ContainsKey("IsCalledFromSignOffPage"))
                {
                    this.IsCalledFromSignOffPage = (bool)value["IsCalledFromSignOffPage"];
                }

                // IsPageReadOnly is read just above, so a read-only flag in the same dictionary
                // enables this. Without it the status is ignored and the mode defaults apply.
                if (value.ContainsKey("SelectedStatusForView") && this._isPageReadOnly)
                {
                    selectedStatus = (string)value["SelectedStatusForView"];
                }
            }
            else if (parameter is bool)
            {
                // Bool form sets only the mode; the company id, read-only flag and tabs keep their
                // earlier values.
                this.IsCalledFromSignOffPage = (bool)parameter;
            }
            else if (parameter is string)
            {
                // JSON form: the string is parsed into a dictionary, and a null result leaves
                // every field unchanged. IsCalledFromSignOffPage goes through Convert.ToBoolean,
                // so it accepts any value that method can read, while IsPageReadOnly still needs a
                // boxed bool.
                var values = SharedFunctions.ConvertJsonToObject<Dictionary<string, object>>(parameter.ToString());
                if (values != null)
                {
                    if (values.ContainsKey("CompanyId"))
                    {
                        this._companyId = values["CompanyId"].ToString();
                    }

                    if (values.ContainsKey("IsPageReadOnly"))
                    {
                        this._isPageReadOnly = (bool)values["IsPageReadOnly"];
                    }

                    if (values.ContainsKey("IsCalledFromSignOffPage"))
                    {
                        this.IsCalledFromSignOffPage = Convert.ToBoolean(values["IsCalledFromSignOffPage"]);
                    }
                        // Unlike the keys above, these three are reset when absent: a JSON
                        // parameter without them sets both tabs to null and IsCreditControl to
                        // false.
                        this._tabSelected = values.ContainsKey("TabSelected") && values["TabSelected"] != null ? values["TabSelected"].ToString() : null;
                        this.IsCreditControl = values.ContainsKey("IsCreditControl") && values["IsCreditControl"] != null ? Convert.ToBoolean(values["IsCreditControl"]) : false;
                        this._subTabSelected = values.ContainsKey("SubTabSelected") && values["SubTabSelected"] != null ? values["SubTabSelected"].ToString() : null;
                    }
            }
            else
            {
                // Any other parameter, including null or a CompanyMaintainerStartParameter,
                // switches to approver mode.
                this.IsCalledFromSignOffPage = false;
            }

            // The header follows the mode here, but after loading GetItems may replace it with
            // Credit Control.
            this.SideListHeader = this.IsCalledFromSignOffPage ? "Vetting Sign-Off" : "Vetting Approver";
            this.Title = this.SideListHeader;

            // Sign-off mode overrides any credit-control flag set by the parameter or by
            // OnCreditControlAction.
            if (this.IsCalledFromSignOffPage)
            {
                this.IsCreditControl = false;
            }

            // The default status request depends on the mode. GetFilterRequest acts on it only
            // when IsCountClicked is set.
            queryParameters.Filter.VettingStatusRequest = this.IsCalledFromSignOffPage ? CompanyVettingStatusEnum.PendingSignOff.GetKeyValue() : CompanyVettingStatusEnum.ReadyForVetting.GetKeyValue();
            // By default all loaded categories are selected and no company types are.
            queryParameters.Filter.CategoryIds = (_categoryList != null && _categoryList.Any()) ? _categoryList.Select(x => x.Identifier).ToList() : new List<string>();
            queryParameters.Filter.CompanyTypeIds = new List<string>();
            // Example: with no viewed status, approver mode selects ReadyForVetting and
            // VettingInProgress and sign-off mode selects PendingSignOff; with
            // SelectedStatusForView set on a read-only page, that single id is selected.
            if (String.IsNullOrWhiteSpace(selectedStatus))
            {
                this._selectedVettingStatus = this.IsCalledFromSignOffPage
                    ? new List<string> { CompanyVettingStatusEnum.PendingSignOff.GetKeyValue() }
                    : new List<string> { CompanyVettingStatusEnum.ReadyForVetting.GetKeyValue(), CompanyVettingStatusEnum.VettingInProgress.GetKeyValue() };
            }
            else
            {
                this._selectedVettingStatus = new List<string> { selectedStatus };
            }
            // Keeps only the status lookups whose Identifier is in _selectedVettingStatus, so a
            // selected id absent from the loaded lookups is dropped. Example: selecting A and B
            // when the lookups hold B and C sends just B.
            queryParameters.Filter.CompanyStatusIds =  (_companyStatusList != null && _companyStatusList.Any())? _companyStatusList.Where(x => this._selectedVettingStatus.Contains(x.Identifier)).Select(x => x.Identifier).ToList() : new List<string>() ;

            // The callback reloads only the items with the new filter parameters, so the mode and
            // the selections made in the filter are kept.
            SideListFilter = new CompanyMaintainerSideListFilter(NavigationContext, queryParameters, p => base.Refresh(p), OnLocalFiltering, _categoryList, _companyTypeList, _companyStatusList, _selectedVettingStatus, _isCalledFromSignOffPage, IsCreditControl);

            // The base refresh is called with no argument, so GetItems receives a null parameter
            // and reads its request from the SideListFilter built above.
            this.RemoveIsBusy(); // main busy indicator
            // call for new item load
            base.Refresh();
        }

        /// <summary>
        /// Re-queries the list with the current filter narrowed to one request id. It adjusts the
        /// counts by the change of that row and copies the returned fields onto the existing wrapper in
        /// place, so the list keeps its order and selection. Nothing changes if the response lacks
        /// that id, for example when the request has left the filtered statuses.
        /// </summary>
        private async Task RefreshSelectedItem(string vettingRequestId)
        {
            // GetFilterRequest returns a new request even without a filter, and when a count was
            // clicked it may also reset IsCountClicked and VettingStatusRequest on the shared
            // filter.
            var filterRequest = GetFilterRequest();

            List<VettingApproverSummary> response = null;
            if (filterRequest != null)
            {
                filterRequest.VettingRequestId = vettingRequestId;
            }
            this.AddIsBusy();
            try
            {
                response = await VMService.DataService.ShipsureMaintainerService.GetListForVettingApprover(filterRequest);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (response != null && response.Any(x => x.VettingRequestId == vettingRequestId))
            {
                if (StatusCountDetail != null)
                {
                    // The previous state is read from _localItems, not from the shown list. If the
                    // row is not there, the old status and failed flag count as none, so a
                    // matching new row adds one.
                    var previous = _localItems != null ? _localItems.FirstOrDefault(x => x.Entity != null && x.Entity.VettingRequestId == vettingRequestId) : null;
                    var oldStatusId = previous != null ? previous.Entity.VettingStatusId : null;
                    var oldFailed = previous != null && previous.Entity.IsVettingHasFailedTitle;
                    var newItem = response.First(x => x.VettingRequestId == vettingRequestId);
                    if (!IsCalledFromSignOffPage)
                    {
                        // These counts are adjusted by the change of the one returned row, so the
                        // list totals are kept.
                        StatusCountDetail.VettingRequestedCount += (newItem.VettingStatusId == "GLAS00000008" ? 1 : 0) - (oldStatusId == "GLAS00000008" ? 1 : 0);
                        StatusCountDetail.VettingInProgressCount += (newItem.VettingStatusId == "GLAS00000009" ? 1 : 0) - (oldStatusId == "GLAS00000009" ? 1 : 0);

                        // Example: a row moving from GLAS00000008 to GLAS00000009 gives -1 and +1
                        // above, so TotalVettingCount is unchanged; a row moving to an id outside
                        // both lowers the total by one.
                        StatusCountDetail.TotalVettingCount = StatusCountDetail.VettingRequestedCount + StatusCountDetail.VettingInProgressCount;
                    }
                    else
                    {
                        // In sign-off mode only the sign-off count moves, and the approver counts
                        // are left as they were.
                        StatusCountDetail.VettingSignOffCount += (newItem.VettingStatusId == "GLAS00000010" ? 1 : 0) - (oldStatusId == "GLAS00000010" ? 1 : 0);
                    }

                    // The failed count moves in both modes, by +1, -1 or 0 according to the flag
                    // before and after.
                    StatusCountDetail.VettingFailedCount += (newItem.IsVettingHasFailedTitle ? 1 : 0) - (oldFailed ? 1 : 0);
                }

                var changeItem = response.FirstOrDefault(x => x.VettingRequestId == vettingRequestId);

                // The row is looked up in the shown list. If local filtering hides it, no fields
                // are copied.
                var temp = this.FirstOrDefault(x => x.Entity.VettingRequestId == vettingRequestId);
                if (temp != null)
                {                    
                    temp.Entity.CmpId = changeItem.CmpId;
                    temp.Entity.CompanyName = changeItem.CompanyName;
                    temp.Entity.VettingRequestId = changeItem.VettingRequestId;
                    temp.Entity.VettingStatusId = changeItem.VettingStatusId;
                    temp.Entity.VettingStatusDescription = changeItem.VettingStatusDescription;
                    temp.Entity.VettingStatusShortCode = changeItem.VettingStatusShortCode;
                    temp.Entity.VettingCompanyFailedShortCode = changeItem.VettingCompanyFailedShortCode;
                    temp.Entity.RenewalDate = changeItem.RenewalDate;
                    temp.Entity.IsVettingHasFailedTitle = changeItem.IsVettingHasFailedTitle;
                    temp.Entity.CompanyRequestType = changeItem.CompanyRequestType;
                    temp.Entity.VettingCompanyFailedShortCodeDescription = changeItem.VettingCompanyFailedShortCodeDescription;
                    temp.Entity.VettingRequestType = changeItem.VettingRequestType;
                    temp.Entity.IsOneTimeSupplier = changeItem.IsOneTimeSupplier;
                    temp.Entity.UpdatedBy = changeItem.UpdatedBy;
                    // The wrapper announces the copied values, and OnSelectedItemChanged runs
                    // whether or not the updated row is the selected one.
                    temp.RaisePropertyChangePropertiesAtUpdate();
                    this.OnSelectedItemChanged();
                }
            }
        }

        /// <summary>
        /// Builds the service request from SideListFilter and returns an empty request when there
        /// is no filter. When a count was clicked it replaces the status ids with the clicked
        /// status and writes back into the filter: VettingStatusRequest is emptied, and for the
        /// literal "1" IsCountClicked is also reset.
        /// </summary>
        private VettingListFilterRequest GetFilterRequest()
        {
            CompanyMaintainerStartParameter parameters = null;
            var filterRequest = new VettingListFilterRequest();

            if (SideListFilter != null && SideListFilter.Filter != null)
            {
                parameters = SideListFilter.Filter;

                if (parameters != null && parameters.Filter != null)
                {
                    filterRequest.SearchedText = SideListFilter.SearchText;
                    filterRequest.CategoryIds = parameters.Filter.CategoryIds != null ? parameters.Filter.CategoryIds : new List<string>();
                    filterRequest.CompanyTypeIds = parameters.Filter.CompanyTypeIds != null ? parameters.Filter.CompanyTypeIds : new List<string>();
                    filterRequest.VattingStatusIds = parameters.Filter.CompanyStatusIds != null ? parameters.Filter.CompanyStatusIds : new List<string>();
                    filterRequest.IsShowVettigSignOffRequest = this.IsCalledFromSignOffPage;
                    filterRequest.IsCreditControl = this.SideListFilter.IsCreditControl;

                    // Example in approver mode: a request equal to Rejected sends
                    // ShowFailedRequests true and the single status VettingInProgress. Any other
                    // value except "1" becomes the only status id sent.
                    if (parameters.Filter.IsCountClicked)
                    {
                        if (!string.IsNullOrWhiteSpace(parameters.Filter.VettingStatusRequest))
                        {
                            if (parameters.Filter.VettingStatusRequest != "1")
                            {
                                filterRequest.VattingStatusIds.Clear();
                                if (parameters.Filter.VettingStatusRequest == CompanyVettingStatusEnum.Rejected.GetKeyValue())
                                {
                                    filterRequest.ShowFailedRequests = true;
                                    // The Rejected key is swapped for the mode's status before it
                                    // is added, so the id sent is that status, and
                                    // ShowFailedRequests marks the failed case.
                                    parameters.Filter.VettingStatusRequest = this.IsCalledFromSignOffPage ? CompanyVettingStatusEnum.PendingSignOff.GetKeyValue() : CompanyVettingStatusEnum.VettingInProgress.GetKeyValue();
                                }
                                filterRequest.VattingStatusIds.Add(parameters.Filter.VettingStatusRequest);
                            }
                            else
                            {
                                if (parameters.Filter.IsCountClicked)
                                {
                                    filterRequest.VattingStatusIds.Clear();
                                    // For "1" the ids become the mode's two statuses:
                                    // PendingSignOff and VettingInProgress in sign-off mode, or
                                    // ReadyForVetting and VettingInProgress otherwise.
                                    if (this._isCalledFromSignOffPage)
                                    {
                                        filterRequest.VattingStatusIds.Add(CompanyVettingStatusEnum.PendingSignOff.GetKeyValue());
                                        filterRequest.VattingStatusIds.Add(CompanyVettingStatusEnum.VettingInProgress.GetKeyValue());
                                    }
                                    else
                                    {
                                        filterRequest.VattingStatusIds.Add(CompanyVettingStatusEnum.ReadyForVetting.GetKeyValue());
                                        filterRequest.VattingStatusIds.Add(CompanyVettingStatusEnum.VettingInProgress.GetKeyValue());
                                    }
                                    parameters.Filter.IsCountClicked = false;
                                }
                            }
                            // The request value is emptied once used, so a count click shapes only
                            // this one request.
                            parameters.Filter.VettingStatusRequest = String.Empty;
                        }
                    }
                }
            }

            return filterRequest;
        }

        /// <summary>
        /// Both actions go through the procurement maintenance navigation; AddCompany passes null
        /// as its item.
        /// </summary>
        private void AddCompany()
        {
            VMService.ModuleNavigationService.ProcurementMaintenance.ProcurementMaintenanceNavigationNavItem(null);
        }

        private void CompanySearch()
        {
            VMService.ModuleNavigationService.ProcurementMaintenance.ProcurementMaintenanceNavigationCompanySearch();
        }

        /// <summary>
        /// An update flagged RefreshItem refreshes only that row. Anything else records the
        /// message's company id for selection and reruns Refresh with the view model's current
        /// Parameter.
        /// </summary>
        private void OnQuestionStatusChanged(EntityChangedMessage<VettingApproverRefreshParameter> refreshedParameter)
        {
            if (refreshedParameter.ChangeType == ChangeTypes.Updated && refreshedParameter.Entity.RefreshItem)
            {
               // The task is stored but not awaited, so the handler returns before the row is
               // refreshed.
               var t =  RefreshSelectedItem(refreshedParameter.Entity.VettingRequestId);
            }
            else
            {
                this._companyId = refreshedParameter != null && refreshedParameter.Entity != null ? refreshedParameter.Entity.CompanyId : string.Empty;
                Refresh(Parameter);
            }
        }

        /// <summary>
        /// Any non-null message switches to credit-control mode before Refresh. Refresh keeps that
        /// flag unless the parameter is a JSON string, which sets it from its own key, or the mode
        /// is sign-off.
        /// </summary>
        private void OnCreditControlAction(EntityChangedMessage<VettingApproverCreditControlParameter> refreshParameter)
        {
            if (refreshParameter != null)
            {
                this.IsCreditControl = true;
                this._companyId = refreshParameter.Entity != null ? refreshParameter.Entity.CompanyId : string.Empty;
                Refresh(Parameter);
            }
        }
        /// <summary>
        /// Like OnQuestionStatusChanged, but forces sign-off mode. For a single-row refresh it sets
        /// the flag first, so the count update uses the sign-off count; otherwise it passes
        /// IsCalledFromSignOffPage true in a new dictionary.
        /// </summary>
        private void OnQuestionStatusChangedForSignedOff(EntityChangedMessage<VettingSignOffRefreshParameter> refreshedParameter)
        {
            if (refreshedParameter.ChangeType == ChangeTypes.Updated && refreshedParameter.Entity.RefreshItem)
            {
                this.IsCalledFromSignOffPage = true;
                var t =  RefreshSelectedItem(refreshedParameter.Entity.VettingRequestId);
            }
            else
            {
                this._companyId = refreshedParameter != null && refreshedParameter.Entity != null ? refreshedParameter.Entity.CompanyId : string.Empty;
                var parameter = new Dictionary<string, object>
                {
                    { "CompanyId", this._companyId },
                    { "IsCalledFromSignOffPage", true }
                };
                Refresh(parameter);
            }
        }

        /// <summary>
        /// Reloads in the mode the message names. The dictionary has no CompanyId key, so any
        /// company id still pending stays set and is selected on the next load.
        /// </summary>
        private void OnActionPerformed(EntityChangedMessage<VettingSignOffActionParameter> refreshedParameter)
        {
            var parameter = new Dictionary<string, object>
                {
                    { "IsCalledFromSignOffPage", refreshedParameter.Entity.IsFromSignOffPage }
                };
            Refresh(parameter);
        }

        /// <summary>
        /// Reloads with the current mode and read-only flag. The company id and tabs stay as they
        /// are, and the viewed status returns to the mode defaults because the dictionary has no
        /// SelectedStatusForView.
        /// </summary>
        private void RefreshPage()
        {
            var parameter = new Dictionary<string, object>
            {
                { "IsCalledFromSignOffPage", this.IsCalledFromSignOffPage },
                { "IsPageReadOnly", this._isPageReadOnly }
            };
            Refresh(parameter);
        }

        /// <summary>
        /// Rebuilds the shown list from _localItems without calling the service, first by search
        /// text and then by status request. The literal "1" keeps all rows unless a count was
        /// clicked, GLAS00000012 keeps failed rows, and any other value keeps rows with that status
        /// id; in credit-control mode all rows are kept instead.
        /// </summary>
        private void OnLocalFiltering(CompanyMaintainerStartParameter parameter)
        {
            if (parameter != null && parameter.Filter != null)
            {
                this.Clear();

                List<CompanyMaintainerParameterWrapper> results = new List<CompanyMaintainerParameterWrapper>();
                results.AddRange(_localItems);

                // Company names are matched without regard to case by lower-casing both sides,
                // while request ids need a case-sensitive substring. Example: "ab" matches the
                // name "Abc Ltd". While search text is set, rows with an empty name or request id
                // are dropped.
                if (!string.IsNullOrWhiteSpace(SideListFilter.SearchText))
                {
                    results = results.Where(x => x.Entity != null && !string.IsNullOrWhiteSpace(x.Entity.CompanyName) && !string.IsNullOrWhiteSpace(x.Entity.VettingRequestId) &&
                    (
                    x.Entity.CompanyName.ToLower().Contains(SideListFilter.SearchText.ToLower())
                    || x.Entity.VettingRequestId.Contains(SideListFilter.SearchText)
                    )
                    ).ToList();
                }

                if (parameter.Filter.VettingStatusRequest == "1")
                {
                    if (parameter.Filter.IsCountClicked)
                    {
                        if (! this.IsCalledFromSignOffPage)
                        {
                            results = results.Where(x => x.Entity.VettingStatusId == "GLAS00000008" || x.Entity.VettingStatusId == "GLAS00000009").ToList();
                        }
                        else
                        {
                            results = results.Where(x => x.Entity.VettingStatusId == "GLAS00000010").ToList();
                        }
                    }

                    this.AddRange(results);
                }
                else if (parameter.Filter.VettingStatusRequest == "GLAS00000012")
                {
                    var filterResults = results.Where(x => x.Entity.IsVettingHasFailedTitle);

                    this.AddRange(filterResults);
                }
                else
                {

                    if (this.IsCreditControl)
                    {
                        this.AddRange(results);
                    }
                    else
                    {
                        var filterResults = results.Where(x => x.Entity.VettingStatusId == parameter.Filter.VettingStatusRequest).ToList();
                        this.AddRange(filterResults);
                    }
                }
                // Selects the first remaining row, or null when the filter leaves none.
                this.SelectedItem = this.FirstOrDefault();
            }
        }

        #endregion

        #region Retrieve Items

        /// <summary>
        /// Creates the count object and _localItems before the base initialisation; GetItems and
        /// OnLocalFiltering use both.
        /// </summary>
        public override void Initialise()
        {
            StatusCountDetail = new VettingApproverCountSummary();
            _localItems = new List<CompanyMaintainerParameterWrapper>();
            base.Initialise();
        }

        /// <summary>
        /// Fetches the whole list in one service call and returns it as one result; the
        /// PagedRequest is not consulted. A null parameter marks a load started by Refresh, and a
        /// non-null one has its filter cloned.
        /// </summary>
        protected override async Task<ScrollResult<List<CompanyMaintainerParameterWrapper>>> GetItems(PagedRequest request, object parameter, System.Threading.CancellationToken token)
        {
            var isParameterInitialised = parameter == null;
            var queryParameters = new CompanyMaintainerStartParameter();
            if (parameter != null)
            {
                queryParameters.Filter = ((CompanyMaintainerStartParameter)parameter).CloneFilter();
            }

            if (isParameterInitialised)
            {
                // A filter is built here only when none exists yet, using the current lookups and
                // mode fields.
                if (SideListFilter == null)
                {
                    // This filter refreshes through base.Refresh, as the filter built in Refresh
                    // does.
                    SideListFilter = new CompanyMaintainerSideListFilter(NavigationContext, queryParameters, p => base.Refresh(p), OnLocalFiltering, _categoryList, _companyTypeList, _companyStatusList, _selectedVettingStatus, _isCalledFromSignOffPage, IsCreditControl);

                }
            }
            List<VettingApproverSummary> response = null;
            // What is loaded is decided by the side list filter's state, not by the parameter
            // passed in.
            var filterRequest = GetFilterRequest();

            AddIsBusy();
            try
            {
                // Credit-control mode calls a list that takes no filter arguments, so search,
                // category, type and status are not sent.
                if (filterRequest != null && filterRequest.IsCreditControl)
                {
                    response = await VMService.DataService.ShipsureMaintainerService.GetCreditControlListForApproval();
                }
                else
                {
                    response = await VMService.DataService.ShipsureMaintainerService.GetListForVettingApprover(filterRequest);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
                // IsInitialLoad is cleared whether the call succeeded, failed or was cancelled.
                this.IsInitialLoad = false;
            }

            if (response != null && response.Any())
            {
                if (StatusCountDetail != null)
                {
                    // Counts come from the full response. Example in approver mode: rows with
                    // GLAS00000008, GLAS00000008 and GLAS00000009 give requested 2, in progress 1
                    // and total 3. In credit control every row counts as requested.
                    if (!IsCalledFromSignOffPage)
                    {
                        if (filterRequest.IsCreditControl)
                        {
                            this.IsCreditControl = true;
                            StatusCountDetail.VettingRequestedCount = response.Count();
                            StatusCountDetail.VettingInProgressCount = 0;
                            StatusCountDetail.TotalVettingCount = StatusCountDetail.VettingRequestedCount + StatusCountDetail.VettingInProgressCount;

                            this.SideListHeader = "Credit Control";
                        }
                        else
                        {
                            this.IsCreditControl = false;
                            StatusCountDetail.VettingRequestedCount = response.Count(x => x.VettingStatusId == "GLAS00000008");
                            StatusCountDetail.VettingInProgressCount = response.Count(x => x.VettingStatusId == "GLAS00000009");
                            StatusCountDetail.TotalVettingCount = StatusCountDetail.VettingRequestedCount + StatusCountDetail.VettingInProgressCount;

                            this.SideListHeader = "Vetting Approver";
                        }
                    }
                    else
                    {
                        // In sign-off mode only the sign-off and failed counts are set; the
                        // approver counts keep their earlier values.
                        StatusCountDetail.VettingSignOffCount = response.Count(x => x.VettingStatusId == "GLAS00000010");
                    }

                    StatusCountDetail.VettingFailedCount = response.Count(x => x.IsVettingHasFailedTitle);
                }

                // Every wrapper gets the page's mode, read-only flag and the tab names read by
                // Refresh.
                var items = response.Select(x => new CompanyMaintainerParameterWrapper(x, NavigationContext)).ToList();

                items.ForEach(x =>
                {
                    x.IsReadOnly = this._isPageReadOnly;
                    x.IsCalledFromSignOffPage = this._isCalledFromSignOffPage;
                    x.IsFromCompanyMaintainer = true;
                    x.SourceModule = "MDM";
                    x.Entity.TabSelected = this._tabSelected;
                    x.Entity.SubTabSelected = this._subTabSelected;
               });

                // A pending company id selects its matching row, or else the first row, and is
                // then cleared so later loads select the first row.
                if (!string.IsNullOrEmpty(this._companyId))
                {
                    this.SelectedItem = items != null && items.Any() ? ((items.Count(x => string.Equals(x.Entity.CmpId, this._companyId)) > 0) ? items.Where(x => string.Equals(x.Entity.CmpId, this._companyId)).FirstOrDefault() : items.FirstOrDefault()) : null;
                    this._companyId = null;
                }
                else
                {
                    this.SelectedItem = items.FirstOrDefault();
                }

                // Search text is cleared after each non-empty load, so the next local filter
                // starts without it.
                SideListFilter.SearchText = String.Empty;

                // The cache is replaced only on a non-empty response; after an empty one
                // _localItems keeps the previous rows.
                _localItems.Clear();
                _localItems.AddRange(items);

                return new ScrollResult<List<CompanyMaintainerParameterWrapper>>(items, 1, response.Count, response.Count, 1);
            }
            else
            {
                // An empty or cancelled response zeroes the approver and failed counts outside
                // sign-off mode and resets the header. In sign-off mode the counts and header keep
                // their previous values.
                if (!IsCalledFromSignOffPage)
                {
                    if (filterRequest.IsCreditControl)
                    {
                        this.IsCreditControl = true;
                        StatusCountDetail.VettingRequestedCount = 0;
                        StatusCountDetail.VettingInProgressCount = 0;
                        StatusCountDetail.VettingFailedCount = 0;
                        StatusCountDetail.TotalVettingCount = StatusCountDetail.VettingRequestedCount + StatusCountDetail.VettingInProgressCount;

                        this.SideListHeader = "Credit Control";
                    }
                    else
                    {
                        this.IsCreditControl = false;
                        StatusCountDetail.VettingRequestedCount = 0;
                        StatusCountDetail.VettingInProgressCount = 0;
                        StatusCountDetail.VettingFailedCount = 0;
                        StatusCountDetail.TotalVettingCount = StatusCountDetail.VettingRequestedCount + StatusCountDetail.VettingInProgressCount;

                        this.SideListHeader = "Vetting Approver";
                    }
                }
            }
            return ScrollResult<List<CompanyMaintainerParameterWrapper>>.EmptyResult();
        }
        #endregion

        /// <summary>
        /// Lists are cleared as well as dropped, so any other holder of the same list object, such
        /// as the side list filter given the lookups, also sees it empty.
        /// </summary>
        public override void Cleanup()
        {
            if (_categoryList != null)
            {
                this._categoryList.Clear();
                this._categoryList = null;
            }

            if (_companyStatusList != null)
            {
                this._companyStatusList.Clear();
                this._companyStatusList = null;
            }

            if (_companyTypeList != null)
            {
                this._companyTypeList.Clear();
                this._companyTypeList = null;
            }

            if (this._sideListFilter != null)
            {
                // The filter runs its own Cleanup before the reference is dropped.
                this._sideListFilter.Cleanup();
                this._sideListFilter = null;
            }

            if (this._selectedVettingStatus != null)
            {
                this._selectedVettingStatus.Clear();
                this._selectedVettingStatus = null;
            }

            if (this._localItems != null)
            {
                this._localItems.Clear();
                this._localItems = null;
            }

            this._addCompanyCommand = null;
            this._searchCommand = null;
            this._refreshCommand = null;
            this.StatusCountDetail = null;
            this._companyId = null;

            Messenger.Default.Unregister<EntityChangedMessage<VettingApproverRefreshParameter>>(null, OnQuestionStatusChanged);
            Messenger.Default.Unregister<EntityChangedMessage<VettingSignOffRefreshParameter>>(null, OnQuestionStatusChangedForSignedOff);
            Messenger.Default.Unregister<EntityChangedMessage<VettingSignOffActionParameter>>(this, OnActionPerformed);

            Messenger.Default.Unregister<EntityChangedMessage<VettingApproverCreditControlParameter>>(this, OnCreditControlAction);
            base.Cleanup();
        }
    }
}
