/*
 * Loads and shows the detail pane for a crew member picked in the cadet tracking search: a header,
 * a photo, months of experience, compliance counts, and one of three tab sections (contact
 * history, service details, documents and certificates). Refresh is the entry point. It stores the
 * crew id, then resolves an on-board or planned service id, because the compliance summary needs
 * it. It then loads the header, experience, image and compliance in parallel, and finally loads
 * the section whose selection flag is set. Section loaders are lazy and fetch only while their
 * backing list is null, so Reset or Cleanup must clear those lists before another crew is shown.
 * Each fetch here is wrapped in AddIsBusy/RemoveIsBusy and swallows OperationCanceledException,
 * keeping whatever value was there before.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Media;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.CrewCompliance;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Crew.ViewModel.Start.Documents;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Contracts.Custom.Document;
using CrewSearchResult = EvraTo.DataServices.Shared.Contracts.Crew.CrewSearchResult;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    /// <summary>
    /// Tab item whose refresh parameter is a CadetTrackingSearchResponseViewModel; the base is
    /// built with the "DETAILS" header.
    /// </summary>
    public class CadetJourneyTrackingOtherDetailsViewModel : TabItemViewModel<CadetTrackingSearchResponseViewModel>
    {
        #region Fields

        /// <summary>
        /// _crewSearchResult
        /// </summary>
        public CrewSearchResult _crewSearchResult;

        /// <summary>
        /// Cached service id of the crew's on-board assignment, or else of the earliest future one.
        /// While it is non-empty, later refreshes reuse it without asking the server. Only Reset
        /// and Cleanup clear it. GetComplianceSummary is skipped while it is empty.
        /// </summary>
        private string _crewOnBoardOrPlannedServiceId;
        private ImageSource _crewImage;
        private List<CrewServiceDetailPreviewWrapper> _serviceDetailsList;
        private List<CrewContactedDetailViewModel> _contactHistoryList;
        private CadetTrackingSearchResponse _selectedCrew;
        private CrewSummaryHeaderWrapper _headerData;
        /// <summary>
        /// Combined rank and vessel experience rows, rebuilt completely by GetCrewExperienceDetail
        /// on each refresh.
        /// </summary>
        private List<CrewExperienceInMonthWrapper> _experienceDetail;

        private CrewComplianceSummaryResponse _complianceCount;
        private CrewSummaryDocCollectionViewModel _activeDocumentList;
        /// <summary>
        /// Exactly one of the three tab flags is set by the constructor; turning one on triggers
        /// the lazy load for that section.
        /// </summary>
        private bool _isContactHistorySelected;
        private bool _isServiceDetailSelected;

        private bool _isDocCertificatesSelected;
        /// <summary>
        /// Permission-driven visibility flags, computed once in the constructor from module
        /// security keys.
        /// </summary>
        private bool _showContactHistory;
        private bool _showDocCertificates;
        /// <summary>
        /// Set only after a service detail fetch returns a list; a cancelled fetch leaves the
        /// previous value.
        /// </summary>
        private bool _isServiceDetailNotFound;
        private bool _isContactHistoryNotFound;

        /// <summary>
        /// Created on first access of ShowContactDetails and dropped by Cleanup.
        /// </summary>
        private RelayCommand _showContactDetails;

        /// <summary>
        /// Source of CrewImage
        /// </summary>
        public ImageSource CrewImage
        {
            get
            {
                return this._crewImage;
            }
            set
            {
                this.Set(ref this._crewImage, value);
            }
        }

        /// <summary>
        /// Gets or sets the ServiceDetailsList
        /// </summary>
        public List<CrewServiceDetailPreviewWrapper> ServiceDetailsList
        {
            get
            {
                return this._serviceDetailsList;
            }

            set
            {
                this.Set(() => this.ServiceDetailsList, ref this._serviceDetailsList, value);
            }
        }

        /// <summary>
        /// Gets or sets the ContactHistoryList
        /// </summary>
        public List<CrewContactedDetailViewModel> ContactHistoryList
        {
            get
            {
                return this._contactHistoryList;
            }

            set
            {
                this.Set(() => this.ContactHistoryList, ref this._contactHistoryList, value);
            }
        }

        /// <summary>
        /// Gets or sets the SelectedCrew
        /// </summary>
        public CadetTrackingSearchResponse SelectedCrew
        {
            get
            {
                return this._selectedCrew;
            }

            set
            {
                // The extra parameterless raise runs through the RaisePropertyChanged override
                // below, which re-evaluates ShowContactDetails; that matters because
                // CanShowContactDetailsView depends on SelectedCrew.
                if (this.Set(() => this.SelectedCrew, ref this._selectedCrew, value))
                {
                    this.RaisePropertyChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the HeaderData
        /// </summary>
        public CrewSummaryHeaderWrapper HeaderData
        {
            get
            {
                return this._headerData;
            }

            set
            {
                if (this.Set(() => this.HeaderData, ref this._headerData, value))
                {
                    // CanCopyPD reads HeaderData, so the copy command's availability must be
                    // re-evaluated whenever the header is replaced. The null-conditional covers
                    // the case where the command has not yet been created.
                    this._copyPDCommand?.RaiseCanExecuteChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the ExperienceDetail
        /// </summary>
        public List<CrewExperienceInMonthWrapper> ExperienceDetail
        {
            get
            {
                return this._experienceDetail;
            }

            set
            {
                this.Set(() => this.ExperienceDetail, ref this._experienceDetail, value);
            }
        }

        /// <summary>
        /// Gets or sets the ComplianceCount
        /// </summary>
        public CrewComplianceSummaryResponse ComplianceCount
        {
            get
            {
                return this._complianceCount;
            }

            set
            {
                this.Set(() => this.ComplianceCount, ref this._complianceCount, value);
            }
        }

        /// <summary>
        /// Gets or sets the ActiveDocumentList
        /// </summary>
        public CrewSummaryDocCollectionViewModel ActiveDocumentList
        {
            get
            {
                return this._activeDocumentList;
            }

            set
            {
                this.Set(() => this.ActiveDocumentList, ref this._activeDocumentList, value);
            }
        }

        /// <summary>
        /// Gets or sets the IsContactHistorySelected
        /// </summary>
        public bool IsContactHistorySelected
        {
            get
            {
                return this._isContactHistorySelected;
            }

            set
            {
                if (this.Set(() => this.IsContactHistorySelected, ref this._isContactHistorySelected, value))
                {
                    // Only a change raises the handler, and the handler loads only when the new
                    // value is true. Switching the tab off leaves the loaded list in place.
                    this.OnIsContactHistorySelectedChanged(value, this.GetCurrentCancellationToken());
                                         
                }

            }
        }

        /// <summary>
        /// Gets or sets the IsServiceDetailSelected
        /// </summary>
        public bool IsServiceDetailSelected
        {
            get
            {
                return this._isServiceDetailSelected;
            }

            set
            {
                if (this.Set(() => this.IsServiceDetailSelected, ref this._isServiceDetailSelected, value))
                {
                    // Same pattern as contact history; the token comes from
                    // GetCurrentCancellationToken, unlike Refresh, which passes a default token.
                    this.OnIsServiceDetailSelectedChanged(value, this.GetCurrentCancellationToken());
                    
                }

            }
        }

        /// <summary>
        /// Gets or sets the IsDocCertificatesSelected
        /// </summary>
        public bool IsDocCertificatesSelected
        {
            get
            {
                return this._isDocCertificatesSelected;
            }

            set
            {
                if (this.Set(() => this.IsDocCertificatesSelected, ref this._isDocCertificatesSelected, value))
                {
                    // The document section takes no token; its loading is driven by
                    // CrewSummaryDocCollectionViewModel.RefreshCollection.
                    this.OnIsDocCertificatesSelectedChanged(value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the ShowContactHistory
        /// </summary>
        public bool ShowContactHistory
        {
            get
            {
                return this._showContactHistory;
            }

            set
            {
                this.Set(() => this.ShowContactHistory, ref this._showContactHistory, value);
            }
        }

        /// <summary>
        /// Gets or sets the ShowDocCertificates
        /// </summary>
        public bool ShowDocCertificates
        {
            get
            {
                return this._showDocCertificates;
            }

            set
            {
                this.Set(() => this.ShowDocCertificates, ref this._showDocCertificates, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether Record Not found
        /// </summary>
        public bool IsServiceDetailNotFound
        {
            get
            {
                return this._isServiceDetailNotFound;
            }

            set
            {
                this.Set(() => this.IsServiceDetailNotFound, ref this._isServiceDetailNotFound, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether Record Not found
        /// </summary>
        public bool IsContactHistoryNotFound
        {
            get
            {
                return this._isContactHistoryNotFound;
            }

            set
            {
                this.Set(() => this.IsContactHistoryNotFound, ref this._isContactHistoryNotFound, value);
            }
        }


        /// <summary>
        /// Command to show the contact details
        /// </summary>
        public RelayCommand ShowContactDetails
        {
            get
            {
                return this._showContactDetails
                    ?? (this._showContactDetails = new RelayCommand(this.ShowContactDetailsView, this.CanShowContactDetailsView));
            }
        }

        private RelayCommand _copyPDCommand;
        public RelayCommand CopyPDCommand
        {
            get
            {
                return this._copyPDCommand ?? (this._copyPDCommand = new RelayCommand(CopyPD, CanCopyPD));
            }
        }

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public CadetJourneyTrackingOtherDetailsViewModel(INavigationContext navigationContext)
            : base(navigationContext, "DETAILS", false)
        {
            // The contact history tab is available only when this crew-module security key grants
            // permission.
            this.ShowContactHistory = this.VMService.ModuleService.GetSecurityKey("Crew", "9AB41A33-0834-410F-AE71-6846AB2975EB").Permission;

            // The documents tab needs both of these security keys to grant permission; if either
            // is missing, it stays hidden.
            this.ShowDocCertificates = this.VMService.ModuleService.GetSecurityKey("Crew", "8F7A0AD7-3B2B-467B-8F20-3753C13AD671").Permission
                && this.VMService.ModuleService.GetSecurityKey("Crew", "E752FC7C-5889-4E92-A4FA-0B4DEFAF8E35").Permission;

            // Picks the first tab by priority: contact history if permitted, else documents if
            // permitted, else service details. _crewSearchResult is still null at this point, so
            // the handlers these setters call load nothing yet.
            if (this.ShowContactHistory)
            {
                this.IsContactHistorySelected = true;
            }
            else if (this.ShowDocCertificates)
            {
                this.IsDocCertificatesSelected = true;
            }
            else
            {
                // Default
                this.IsServiceDetailSelected = true;
            }
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// overriding refresh method
        /// </summary>
        /// <param name="parameter"></param>
        public override async void Refresh(CadetTrackingSearchResponseViewModel parameter)
        {
            // This default token is passed to every load of this refresh, rather than the token
            // from GetCurrentCancellationToken that the tab setters use.
            CancellationToken token = default(CancellationToken);
            // A refresh counts as valid only when the parameter, its entity and a non-blank crew
            // id are all present; otherwise the selection is cleared and nothing is fetched.
            if (parameter != null && parameter.Entity != null && !string.IsNullOrWhiteSpace(parameter.Entity.CrewId))
            {
                this.SelectedCrew = parameter.Entity;

                _crewSearchResult = new CrewSearchResult()
                {
                    CrewId = parameter.Entity.CrewId,
                };                
            }
            else
            {
                this.SelectedCrew = null;
                this._crewSearchResult = null;
            }

            if (parameter != null && parameter.Entity != null && !string.IsNullOrWhiteSpace(parameter.Entity.CrewId))
            {
                // Awaited on its own first, because GetComplianceSummary in the next step reads
                // _crewOnBoardOrPlannedServiceId. Putting it inside WhenAll would let compliance
                // see an empty id and skip its fetch.
                await this.GetCrewNextVesselAssignmentDetailsAsync(parameter.Entity.CrewId, token);

                // These four loads are independent of each other and run in parallel. Each one
                // manages its own busy count, so the busy indicator stays on until the last one
                // finishes.
                await System.Threading.Tasks.Task.WhenAll(this.GetSummaryHeader(token), this.GetCrewExperienceDetail(token), this.SetCrewImage(token), this.GetComplianceSummary(token));

                // The tab setters fire handlers only on a change, and the selected flag is usually
                // unchanged between refreshes, so the handler for the selected tab is called
                // directly here. The loaders still skip fetching while their lists are non-null.
                if(this.IsContactHistorySelected)
                {
                    this.OnIsContactHistorySelectedChanged(true, token);                    
                }
                else if(this.IsServiceDetailSelected)
                {
                    this.OnIsServiceDetailSelectedChanged(true, token);
                }
                else if(this.IsDocCertificatesSelected)
                {
                    this.OnIsDocCertificatesSelectedChanged(true);
                }
            }
            // Runs for both valid and invalid parameters, after all awaited loads have finished.
            base.Refresh(parameter);
        }

        /// <summary>
        /// Reset the details on selection
        /// </summary>
        public void Reset()
        {
            // Clears per-crew data so that the lazy loaders and the service id lookup fetch again
            // for the next crew. It leaves the tab flags, the not-found flags and
            // _crewSearchResult untouched.
            if (this.CrewImage != null)
            {
                this.CrewImage = null;
            }

            if (this.ServiceDetailsList != null)
            {
                // Each wrapper is cleaned up before the list is emptied and dropped; setting the
                // property to null also notifies the view.
                this.ServiceDetailsList.ForEach(srv => srv.Cleanup());
                this.ServiceDetailsList.Clear();
                this.ServiceDetailsList = null;
            }

            if (this.ContactHistoryList != null)
            {
                this.ContactHistoryList.ForEach(chl => chl.Cleanup());
                this.ContactHistoryList.Clear();
                this.ContactHistoryList = null;
            }

            if (this.HeaderData != null)
            {
                this.HeaderData.Cleanup();
                this.HeaderData = null;
            }

            if (this.ExperienceDetail != null)
            {
                this.ExperienceDetail.Clear();
                this.ExperienceDetail = null;
            }

            if (this.SelectedCrew != null)
            {
                this.SelectedCrew = null;
            }

            if (this.ActiveDocumentList != null)
            {
                this.ActiveDocumentList.Cleanup();
                this.ActiveDocumentList = null;
            }

            // Clearing the cached service id makes the next
            // GetCrewNextVesselAssignmentDetailsAsync call query the server again.
            this.ComplianceCount = null;
            this._crewOnBoardOrPlannedServiceId = null;
        }

        /// <summary>
        /// Raise property changed
        /// </summary>
        /// <param name="propertyName"></param>
        public override void RaisePropertyChanged(string propertyName = null)
        {
            // Every property change, whatever its name, re-evaluates ShowContactDetails. The
            // getter creates the command when needed, so this check always passes.
            if (this.ShowContactDetails != null)
            {
                this.ShowContactDetails.RaiseCanExecuteChanged();
            }

            base.RaisePropertyChanged(propertyName);
        }

        /// <summary>
        /// Get Crew Onboard service id if the crew on Onboard
        /// If the crew not on Onboard thenget the future record service id
        /// </summary>
        /// <param name="crewId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task GetCrewNextVesselAssignmentDetailsAsync(string crewId, CancellationToken token)
        {
            // Fetches only when no id is cached; a cancelled or empty response leaves the id
            // empty, so compliance is skipped for this refresh.
            if (string.IsNullOrWhiteSpace(this._crewOnBoardOrPlannedServiceId))
            {
                List<CrewPlanningPreview> data = null;
                this.AddIsBusy();
                try
                {
                    data = await VMService.DataService.CrewingDataserviceAPI.GetCrewNextVesselDetails(new CrewNextAssignmentRequest()
                    {
                        CrewId = crewId,
                    }, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }
                
                if (data != null && data.Any())
                {
                    // First choice is the first record that is on board with an active crew
                    // status. If there is one, its service id is used and the future fallback
                    // below is skipped.
                    this._crewOnBoardOrPlannedServiceId = data.Any(x => x.ServiceActiveStatusId == Convert.ToInt32(CrewServiceActiveStatus.OnBoard.GetKeyValue()) && x.CrewStatusId == EvraTo.DataServices.Shared.Enumerations.Crew.CrewStatus.Active.GetKeyValue()) ? data.First(x => x.ServiceActiveStatusId == Convert.ToInt32(CrewServiceActiveStatus.OnBoard.GetKeyValue()) && x.CrewStatusId == EvraTo.DataServices.Shared.Enumerations.Crew.CrewStatus.Active.GetKeyValue()).ServiceId : null;

                    // Fallback is the future assignment with the earliest StartDate. Example:
                    // future records starting on day 40 and on day 10 give the id of the day-10
                    // record. First cannot throw here, because the Any check has already found at
                    // least one future record.
                    if (string.IsNullOrWhiteSpace(this._crewOnBoardOrPlannedServiceId) && data.Any(x => x.ServiceActiveStatusId == Convert.ToInt32(CrewServiceActiveStatus.Future.GetKeyValue())))
                    {
                        var futureRecord = data.Where(x => x.ServiceActiveStatusId == Convert.ToInt32(CrewServiceActiveStatus.Future.GetKeyValue())).OrderBy(x => x.StartDate).First();

                        if (futureRecord != null)
                        {
                            this._crewOnBoardOrPlannedServiceId = futureRecord.ServiceId;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Get crew Details
        /// </summary>
        private async Task GetServiceDetails(CrewSearchResult selectedCrew, CancellationToken token)
        {
            // Lazy: fetches only while the list is null; after a fetch, later tab switches reuse
            // it until Reset or Cleanup clears it.
            if (this.ServiceDetailsList == null)
            {
                List<CrewServiceDetailPreview> data = null;
                this.AddIsBusy();
                try
                {
                    data = await VMService.DataService.CrewingDataserviceAPI.GetCrewServicePreviewByCrewId(selectedCrew.CrewId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }
                // When the fetch was cancelled, data stays null, so both the list and
                // IsServiceDetailNotFound keep their previous values.
                if (data != null)
                {
                    this.ServiceDetailsList = data.Select(x => new CrewServiceDetailPreviewWrapper(x)).ToList();

                    // An empty server result still creates an empty list, which blocks refetching,
                    // and it sets the not-found flag.
                    if (this.ServiceDetailsList.Count > 0)
                    {
                        this.IsServiceDetailNotFound = false;
                    }
                    else
                    {
                        this.IsServiceDetailNotFound = true;
                    }
                }
            }
        }

        /// <summary>
        /// Get crew Contact History 
        /// </summary>
        private async Task GetContactHistoryDetails(CrewSearchResult selectedCrew, CancellationToken token)
        {
            // Unlike service details, this also requires a non-null crew result before fetching.
            if (this.ContactHistoryList == null)
            {
                if (selectedCrew != null)
                {
                    List<CrewContactedDetail> data = null;
                    this.AddIsBusy();
                    try
                    {
                        data = await VMService.DataService.CrewingDataserviceAPI.GetCrewContactedDetail(selectedCrew.CrewId, (int)CrewContactedDetailsCategory.Crew, token);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        this.RemoveIsBusy();
                    }
                    // An empty or missing result leaves the list null rather than empty, so the
                    // next selection of this tab fetches again.
                    if (data != null && data.Any())
                    {
                        this.ContactHistoryList = data.Select(x => new CrewContactedDetailViewModel(x, NavigationContext)).ToList();
                    }
                    else
                    {

                        if (this.ContactHistoryList != null)
                        {
                            this.ContactHistoryList.Clear();
                            this.ContactHistoryList = null;
                        }
                    }

                    // Also true after a cancelled fetch, because data is then null and the list
                    // stays null.
                    this.IsContactHistoryNotFound = (this.ContactHistoryList == null || !this.ContactHistoryList.Any());

                }
            }

        }

        /// <summary>
        /// Can show contact details
        /// </summary>
        /// <returns></returns>
        private bool CanShowContactDetailsView()
        {
            // Enables the contact details command only while a crew is selected;
            // RaisePropertyChanged keeps this evaluation current.
            return this.SelectedCrew != null;
        }

        /// <summary>
        /// Frames the Contact information view
        /// </summary>
        private void ShowContactDetailsView()
        {
            // OnCrewContactUpdate is handed to the navigation as a callback, so the contact
            // history list is reloaded after the contact details are edited.
            this.VMService.ModuleNavigationService.Crew.CrewingNavigateAddContactedDetail(this.NavigationContext, this.SelectedCrew.CrewId, OnCrewContactUpdate, false);
        }

       private bool CanCopyPD()
        {
            // Enables copying only once a header wrapper with an entity has been loaded; the
            // HeaderData setter re-evaluates this.
            return HeaderData != null && HeaderData.Entity != null;
        }

        /// <summary>
        /// Copy contact information to clipboard
        /// </summary>
        private void CopyPD()
        {
            // The same check is repeated here, so executing the command directly never passes a
            // null entity to the clipboard helper.
            if (HeaderData != null && HeaderData.Entity != null)
            {
                ClipboardHelper.CopyToClipboard(HeaderData.Entity);

                VMService.DialogService.AlertOnUI(MessageType.Success, "Crew contact information has been copied to the clipboard.");
            }
        }

        /// <summary>
        /// On change of crew contact information
        /// </summary>
        public void OnCrewContactUpdate()
        {
            // Does nothing until a valid Refresh has set the crew. It releases the current token,
            // cleans up and drops the contact list so that the lazy loader fetches again, and
            // starts that load with a fresh token. The load is not awaited, so it completes in the
            // background whichever tab is shown.
            if (this._crewSearchResult != null)
            {
                this.ReleaseCurrentCancelationToken();
                this.ContactHistoryList?.ForEach(chl => chl.Cleanup());
                this.ContactHistoryList = null;
                var source = CreateCurrentCancelationToken();
                var task = this.GetContactHistoryDetails(this._crewSearchResult, source);
            }
        }

        /// <summary>
        /// Set Crew Image
        /// </summary>
        private async Task SetCrewImage(CancellationToken token)
        {
            // Reads SelectedCrew.CrewId directly; Refresh calls this only after it has set
            // SelectedCrew for a valid crew id.
            ShipSureDocumentDownloadResponse response = null;
            this.AddIsBusy();
            try
            {
                response = await VMService.DataService.CrewingDataserviceAPI.GetCrewImage(new ShipSureDocumentDownloadRequest()
                {
                    Identifier = this.SelectedCrew.CrewId
                }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // The image is replaced only when bytes arrive; otherwise the previous image, or null
            // after Reset, remains.
            if (response != null && response.ByteStream != null)
            {
                CrewImage = GetImage(response.ByteStream);
            }
        }

        /// <summary>
        /// GetComplianceSummary
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task GetComplianceSummary(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(this._crewOnBoardOrPlannedServiceId))
            {
                this.AddIsBusy();
                try
                {
                    // Uses the service id resolved earlier in Refresh, not the crew id.
                    this.ComplianceCount = await ComplianceApiRouter.GetComplianceSummaryAsync(this._crewOnBoardOrPlannedServiceId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Get Crew Summary Hader
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task GetSummaryHeader(CancellationToken token)
        {
            // The wrapper below is created even when the fetch was cancelled and crewMemberData is
            // null; CanCopyPD checks whether the wrapper's Entity is set before allowing a copy.
            CrewPreview crewMemberData = null;
            this.AddIsBusy();
            try
            {
                crewMemberData = await VMService.DataService.CrewingDataserviceAPI.GetCrewHeaderDetailById(this.SelectedCrew.CrewId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            this.HeaderData = new CrewSummaryHeaderWrapper(crewMemberData);
        }

        /// <summary>
        /// Get crew Experience details
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task GetCrewExperienceDetail(CancellationToken token)
        {
            // Replaced with an empty list before the two fetches, so the view shows no experience
            // while they run and if both fail.
            this.ExperienceDetail = new List<CrewExperienceInMonthWrapper>();
            List<CrewExperienceInMonthWrapper> rankExperience = new List<CrewExperienceInMonthWrapper>();
            List<CrewExperienceInMonthWrapper> vesselExperience = new List<CrewExperienceInMonthWrapper>();
            List<CrewExperienceDetail> vesselExperienceDetails = null;
            List<CrewExperienceDetail> rankDetails = null;

            if (this.SelectedCrew != null && !string.IsNullOrWhiteSpace(this.SelectedCrew.CrewId))
            {
                this.AddIsBusy();
                try
                {
                    // Vessel experience asks for the full history
                    // (IsOnlyCurrrentExperienceRequired false); the rank request below asks only
                    // for current experience.
                    vesselExperienceDetails = await VMService.DataService.CrewingDataserviceAPI.GetCrewExperience(new GetCrewExperienceRequest()
                    {
                        CrewId = this.SelectedCrew.CrewId,
                        ExperienceType = ExperienceType.VesselExperience,
                        IsOnlyCurrrentExperienceRequired = false
                    }, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    this.RemoveIsBusy();
                }
            }

            if (this.SelectedCrew != null && !string.IsNullOrWhiteSpace(this.SelectedCrew.CrewId))
            {
                this.AddIsBusy();
                try
                {
                    rankDetails = await VMService.DataService.CrewingDataserviceAPI.GetCrewExperience(new GetCrewExperienceRequest()
                    {
                        CrewId = this.SelectedCrew.CrewId,
                        ExperienceType = ExperienceType.RankExperience,
                        IsOnlyCurrrentExperienceRequired = true
                    }, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    this.RemoveIsBusy();
                }
            }

            // After this block the rank list always has at least one entry. An empty or missing
            // result becomes a single zero-day RankExperience row; otherwise the first row is
            // relabelled with the RankExperience code.
            if (rankDetails != null)
            {
                if (!rankDetails.Any())
                {
                    rankDetails.Add(new CrewExperienceDetail() { ExperienceCode = ExperienceType.RankExperience.ToString(), ExperienceInDays = 0 });
                }
                else
                {
                    rankDetails.FirstOrDefault().ExperienceCode = ExperienceType.RankExperience.ToString();
                }

                rankExperience = rankDetails.Select(x => new CrewExperienceInMonthWrapper(x)).ToList();
            }
            else
            {
                rankDetails = new List<CrewExperienceDetail>();
                rankDetails.Add(new CrewExperienceDetail() { ExperienceCode = ExperienceType.RankExperience.ToString(), ExperienceInDays = 0 });
                rankExperience = rankDetails.Select(x => new CrewExperienceInMonthWrapper(x)).ToList();
            }

            if (vesselExperienceDetails != null)
            {
                if (vesselExperienceDetails.Any())
                {
                    // Vessel rows are sorted by months in descending order, and rows with zero
                    // months are dropped. Example: months 5, 0 and 12 become 12 then 5.
                    vesselExperience = vesselExperienceDetails.Select(x => new CrewExperienceInMonthWrapper(x)).OrderByDescending(x => x.ExperienceInMonths).Where(X => X.ExperienceInMonths > 0).ToList();
                    // rankExperience is never empty at this point, so the result is the rank rows
                    // followed by any vessel rows, or the rank rows alone.
                    if (rankExperience != null && rankExperience.Any())
                    {
                        if (vesselExperience != null && vesselExperience.Any())
                        {
                            this.ExperienceDetail = rankExperience.Concat(vesselExperience).ToList();
                        }
                        else
                        {
                            this.ExperienceDetail = rankExperience;
                        }
                    }
                    else
                    {
                        if (vesselExperience != null && vesselExperience.Any())
                        {
                            this.ExperienceDetail = vesselExperience;
                        }
                    }
                }
                else
                {
                    if (rankExperience != null && rankExperience.Any())
                    {
                        this.ExperienceDetail = rankExperience;
                    }
                }
            }
            else
            {
                // With no vessel data at all, only the rank rows are shown.
                if (rankExperience != null && rankExperience.Any())
                {

                    this.ExperienceDetail = rankExperience;
                }
            }
        }

        /// <summary>
        /// Get Image Bytes
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        private System.Windows.Media.Imaging.BitmapImage GetImage(System.IO.Stream result)
        {
            System.Windows.Media.Imaging.BitmapImage imageWrapper = null;

            try
            {
                if (result != null && result.CanRead)
                {
                    // Copies the source stream in 16 KB chunks into a seekable memory stream, so
                    // the bitmap decoder can rewind it to the start.
                    byte[] buffer = new byte[16 * 1024];
                    using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                    {
                        int read;
                        while ((read = result.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            ms.Write(buffer, 0, read);
                        }

                        if (ms != null)
                        {
                            if (ms.Length > 0)
                            {
                                imageWrapper = new System.Windows.Media.Imaging.BitmapImage();
                                ms.Seek(0, System.IO.SeekOrigin.Begin);
                                imageWrapper.BeginInit();
                                // OnLoad decodes the whole image during EndInit, so the bitmap
                                // does not depend on the memory stream after the using block
                                // disposes it.
                                imageWrapper.CacheOption = System.Windows.Media.Imaging.BitmapCacheOption.OnLoad;
                                imageWrapper.StreamSource = ms;
                                imageWrapper.EndInit();
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                // The source stream is disposed on every path, so callers must not read
                // response.ByteStream after this returns.
                if (result != null)
                {
                    try
                    {
                        result.Dispose();
                    }
                    catch (Exception)
                    {

                    }
                }
            }

            return imageWrapper;
        }

        /// <summary>
        /// On Contact history selected
        /// </summary>
        private async void OnIsContactHistorySelectedChanged(bool value, CancellationToken token)
        {
            // This handler is async void, so the setter or Refresh that calls it returns before
            // the load completes.
            if (value && this._crewSearchResult != null)
            {
                await GetContactHistoryDetails(this._crewSearchResult, token);
            }
        }

        /// <summary>
        /// On service detail selected
        /// </summary>
        private async void OnIsServiceDetailSelectedChanged(bool value, CancellationToken token)
        {
            if (value && this._crewSearchResult != null)
            {
                await GetServiceDetails(this._crewSearchResult, token);
            }
        }

        /// <summary>
        /// On Doc certificate selected
        /// </summary>
        private void OnIsDocCertificatesSelectedChanged(bool value)
        {
            // The document collection is built once per crew and starts with both the expired and
            // expiring filters switched on before its first refresh.
            if (value && this._crewSearchResult != null && this.ActiveDocumentList == null)
            {
                this.ActiveDocumentList = new CrewSummaryDocCollectionViewModel(NavigationContext, null, this._crewSearchResult);
                this.ActiveDocumentList.IsExpiredSelected = true;
                this.ActiveDocumentList.IsExpiringSelected = true;
                this.ActiveDocumentList.RefreshCollection();
            }
        }

        /// <summary>
        /// Cleanup resource
        /// </summary>
        public override void Cleanup()
        {
            // Works on the backing fields directly, so no change notifications or CanExecute
            // updates fire while the view model is torn down.
            if (this._serviceDetailsList != null)
            {
                this._serviceDetailsList.ForEach(x => x.Cleanup());
                this._serviceDetailsList.Clear();
                this._serviceDetailsList = null;
            }

            if (this._contactHistoryList != null)
            {
                this._contactHistoryList.ForEach(x => x.Cleanup());
                this._contactHistoryList.Clear();
                this._contactHistoryList = null;
            }

            if (this._experienceDetail != null)
            {
                this._experienceDetail.ForEach(x => x.Cleanup());
                this._experienceDetail.Clear();
                this._experienceDetail = null;
            }

            if (this._headerData != null)
            {
                this._headerData.Cleanup();
                this._headerData = null;
            }

            if (this._selectedCrew != null)
            {
                this._selectedCrew = null;
            }

            if (this._activeDocumentList != null)
            {
                this._activeDocumentList.Cleanup();
                this._activeDocumentList = null;
            }

            // Also cleans up and drops the refresh parameter, then releases both commands so they
            // are rebuilt if they are accessed again.
            if (this.Parameter != null)
            {
                this.Parameter.Cleanup();
                this.Parameter = null;
            }
            this._complianceCount = null;
            this._showContactDetails = null;
            this._copyPDCommand = null;
            this._selectedCrew = null;
            this._crewImage = null;
            this._crewSearchResult = null;
            this._crewOnBoardOrPlannedServiceId = null;

            base.Cleanup();
        }

        #endregion Methods
    }
}
