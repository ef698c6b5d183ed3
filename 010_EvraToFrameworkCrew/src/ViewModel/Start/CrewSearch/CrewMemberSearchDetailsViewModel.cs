/*
 * Loads and shows the summary of one crew member picked in a crew search: header, photo,
 * experience rows, compliance counts, and the contents of the selected tab (contact history,
 * service history or documents). The base class calls Refresh with the chosen search result.
 * Refresh may first resolve a fallback service id. It then runs four loads in parallel and finally
 * loads only the tab that is currently selected. Tab contents load lazily when a selection flag
 * turns true, and they stay cached until Reset or Cleanup sets them to null. Each remote call is
 * wrapped in AddIsBusy/RemoveIsBusy and ignores cancellation, so a cancelled load leaves its
 * property unset. The resolved id in _crewOnBoardOrPlannedServiceId must be set before
 * GetComplianceSummary reads it.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Helpers;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Crew.ViewModel.Start.Documents;
using System.Windows.Media;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using System.IO;
using System.Windows.Media.Imaging;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Model.CrewCompliance;
using System.Threading;
using System.Threading.Tasks;
using CrewSearchResult = EvraTo.DataServices.Shared.Contracts.Crew.CrewSearchResult;
using CrewSearchResultViewModel = EvraTo.Framework.Common.Module.ViewModelBase.CrewSearchResultViewModel;
using GlobalSettings = EvraTo.Framework.Common.Model.SharedAPI.GlobalSettings;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    /// <summary>
    /// Holds the lazily loaded tab lists. A null list means "not loaded yet", and that is the
    /// signal the loaders check before calling the data service.
    /// </summary>
    public class CrewMemberSearchDetailsViewModel : BaseDetailsViewModel<CrewSearchResultViewModel>
    {
        #region Local_Properties
        /// <summary>
        /// Fallback service id, used only when the selected entity has no OnBoardOrPlannedServiceId
        /// of its own. An Active service wins over the earliest Planned one. The value is null when
        /// neither exists, and it is cleared again by Reset and Cleanup.
        /// </summary>
        private string _crewOnBoardOrPlannedServiceId;
        /// <summary>
        /// Read once in the constructor. When true, vessel experience is requested as
        /// ExperienceType.Vessels, otherwise as VesselsType. It stays false when GlobalSettings is
        /// null.
        /// </summary>
        private bool _crewExpSummaryViewByVesGenType;
        #endregion

        #region Data_Properties

        /// <summary>
        /// Set only by SetCrewImage from the downloaded bytes. It stays null when no image arrives
        /// or the bytes cannot be decoded.
        /// </summary>
        private ImageSource _crewImage;
        public ImageSource CrewImage
        {
            get { return _crewImage; }
            set { Set(ref _crewImage, value); }
        }

        /// <summary>
        /// Null means the service history is not loaded. GetServiceDetails fetches only while this
        /// is null, so setting it to null is what forces a reload.
        /// </summary>
        private List<CrewServiceDetailPreviewWrapper> _serviceDetailsList;

        public List<CrewServiceDetailPreviewWrapper> ServiceDetailsList
        {
            get { return _serviceDetailsList; }
            set { Set(() => ServiceDetailsList, ref _serviceDetailsList, value); }
        }


        /// <summary>
        /// Null means not loaded. It is also left null after a load that returned nothing, so the
        /// next time the tab is selected the data is fetched again.
        /// </summary>
        private List<CrewContactedDetailViewModel> _contactHistoryList;

        public List<CrewContactedDetailViewModel> ContactHistoryList
        {
            get { return _contactHistoryList; }
            set { Set(() => ContactHistoryList, ref _contactHistoryList, value); }
        }



        private CrewSearchResult _selectedCrew;
        public CrewSearchResult SelectedCrew
        {
            get { return _selectedCrew; }
            set
            {
                // Set returns true only when the reference actually changed. The parameterless
                // call then goes through the override below, which re-evaluates
                // ShowContactDetails, because that command depends on SelectedCrew.
                if (Set(() => SelectedCrew, ref _selectedCrew, value))
                {
                    this.RaisePropertyChanged();
                }
            }
        }

        private CrewSummaryHeaderWrapper _headerData;

        public CrewSummaryHeaderWrapper HeaderData
        {
            get { return _headerData; }
            set
            {
                // The availability of CopyPD depends on HeaderData and its Entity, so CanExecute
                // is re-evaluated whenever the header is replaced.
                if (Set(() => HeaderData, ref _headerData, value))
                {

                    // The command is created lazily on the first read of CopyPDCommand. Before
                    // that there is nothing to notify, so the backing field is tested rather than
                    // the property.
                    if (_copyPDCommand != null)
                        _copyPDCommand.RaiseCanExecuteChanged();
                }
            }
        }

        private List<CrewExperienceInMonthWrapper> _experienceDetail;

        public List<CrewExperienceInMonthWrapper> ExperienceDetail
        {
            get { return _experienceDetail; }
            set { Set(() => ExperienceDetail, ref _experienceDetail, value); }
        }

        /// <summary>
        /// Filled by GetComplianceSummary. It stays null when no service id is available or the
        /// call was cancelled.
        /// </summary>
        private CrewComplianceSummaryResponse _complianceCount;

        public CrewComplianceSummaryResponse ComplianceCount
        {
            get { return _complianceCount; }
            set { Set(() => ComplianceCount, ref _complianceCount, value); }
        }
        /// <summary>
        /// Built once per crew record, when the documents tab is first selected. Reset sets it back
        /// to null so the next record gets a new collection.
        /// </summary>
        private CrewSummaryDocCollectionViewModel _activeDocumentList;

        public CrewSummaryDocCollectionViewModel ActiveDocumentList
        {
            get { return _activeDocumentList; }
            set { Set(() => ActiveDocumentList, ref _activeDocumentList, value); }
        }
        #endregion

        #region Selection_Properties

        public bool IsContactHistorySelected
        {
            get { return _isContactHistorySelected; }
            set
            {
                // The handler runs only on a real change. Selecting a tab that is already selected
                // does not reload it, which is why Refresh calls the handlers directly. Setting
                // the flag to false triggers no work.
                if (Set(() => IsContactHistorySelected, ref _isContactHistorySelected, value))
                {
                    OnIsContactHistorySelectedChanged(value, GetCurrentCancellationToken());
                }
            }
        }
        private bool _isContactHistorySelected;


        public bool IsServiceDetailSelected
        {
            get { return _isServiceDetailSelected; }
            set
            {
                if (Set(() => IsServiceDetailSelected, ref _isServiceDetailSelected, value))
                {
                    OnIsServiceDetailSelectedChanged(value, GetCurrentCancellationToken());
                }
            }
        }
        private bool _isServiceDetailSelected;


        public bool IsDocCertificatesSelected
        {
            get { return _isDocCertificatesSelected; }
            set
            {
                // No token is passed here. The document collection loads itself through
                // RefreshCollection.
                if (Set(() => IsDocCertificatesSelected, ref _isDocCertificatesSelected, value))
                {
                    OnIsDocCertificatesSelectedChanged(value);
                }
            }
        }
        private bool _isDocCertificatesSelected;
        #endregion

        #region Visibility_Properties
        /// <summary>
        /// Set from a permission check in the constructor. It also decides whether contact history
        /// becomes the initial tab.
        /// </summary>
        private bool _showContactHistory;
        public bool ShowContactHistory
        {
            get { return _showContactHistory; }
            set
            {
                Set(() => ShowContactHistory, ref _showContactHistory, value);
            }
        }

        /// <summary>
        /// True only when both permission checks in the constructor succeed.
        /// </summary>
        private bool _showDocCertificates;
        public bool ShowDocCertificates
        {
            get { return _showDocCertificates; }
            set
            {
                Set(() => ShowDocCertificates, ref _showDocCertificates, value);
            }
        }

        /// <summary>
        /// Set only after a completed service-history call: true for an empty result, false
        /// otherwise. A cancelled call leaves the previous value.
        /// </summary>
        private bool _isServiceDetailNotFound;
        public bool IsServiceDetailNotFound
        {
            get { return _isServiceDetailNotFound; }
            set
            {
                Set(() => IsServiceDetailNotFound, ref _isServiceDetailNotFound, value);
            }
        }
        /// <summary>
        /// Recomputed after every contact-history attempt. It becomes true whenever no list
        /// results, including after cancellation.
        /// </summary>
        private bool _isContactHistoryNotFound;
        public bool IsContactHistoryNotFound
        {
            get { return _isContactHistoryNotFound; }
            set
            {
                Set(() => IsContactHistoryNotFound, ref _isContactHistoryNotFound, value);
            }
        }
        #endregion

        #region Commands
        private RelayCommand _showContactDetails;

        public RelayCommand ShowContactDetails
        {
            // Created on first access. It can execute only while SelectedCrew is not null.
            get { return _showContactDetails ?? (_showContactDetails = new RelayCommand(ShowContactDetailsView, CanShowContactDetailsView)); }
        }

        private RelayCommand _copyPDCommand;

        public RelayCommand CopyPDCommand
        {
            // Created on first access. It can execute only once HeaderData and its Entity exist.
            get { return _copyPDCommand ?? (_copyPDCommand = new RelayCommand(CopyPD, CanCopyPD)); }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CrewMemberSearchDetailsViewModel" /> class.
        /// </summary>
        /// <param name="context">Information about a navigation event.</param>
        /// <param name="isVisible">if set to <c>true</c> [is visible].</param>
        public CrewMemberSearchDetailsViewModel(INavigationContext context, bool isVisible)
            : base(context, "Show Summary", "Hide Summary")
        {
            // Visibility is stored before the permission checks. The security key strings are
            // passed through unchanged.
            IsVisible = isVisible;
            this.ShowContactHistory = VMService.ModuleService.GetSecurityKey("Crew", "9AB41A33-0834-410F-AE71-6846AB2975EB").Permission;
            this.ShowDocCertificates = VMService.ModuleService.GetSecurityKey("Crew", "8F7A0AD7-3B2B-467B-8F20-3753C13AD671").Permission &&
                                     VMService.ModuleService.GetSecurityKey("Crew", "E752FC7C-5889-4E92-A4FA-0B4DEFAF8E35").Permission;
            // Picks the initial tab in priority order: contact history if permitted, else
            // documents if permitted, else service details. SelectedCrew is still null here, so
            // the handlers fired by these setters return without loading. The real load happens in
            // Refresh.
            if (ShowContactHistory)
            {
                IsContactHistorySelected = true;
            }
            else if (ShowDocCertificates)
            {
                IsDocCertificatesSelected = true;
            }
            else
            {
                IsServiceDetailSelected = true;
            }
            // GlobalSettings may be null, in which case vessel experience defaults to VesselsType.
            GlobalSettings globalSettings = VMService.ModuleService.GlobalSettings;
            if (globalSettings != null)
                _crewExpSummaryViewByVesGenType = globalSettings.CrewExpSummaryViewByVesGenType;

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CrewMemberSearchDetailsViewModel" /> class. Designer context
        /// </summary>
        public CrewMemberSearchDetailsViewModel()
            : base(NavigationContext.DesignContext())
        {
            // Sample data is filled in only inside the designer. At run time this constructor
            // leaves every property empty.
            if (IsInDesignMode)
            {
                DummyCrewGridData objDummyHelper = new DummyCrewGridData();

                // HeaderData is assigned before its Entity is filled, so the designer sees the
                // same wrapper instance that the following lines populate.
                HeaderData = new CrewSummaryHeaderWrapper();
                HeaderData.Entity = new CrewPreview();
                CrewImage = null;
                HeaderData.FullName = "Jane,Doe";
                HeaderData.Entity.Rank = "2nd Officer";
                HeaderData.Entity.CrewStatus = "Vacation";
                HeaderData.Entity.PCN = "123456789";
                HeaderData.CrewPCNColor = KPI.Red;
                HeaderData.PrimaryContactNumberColor = KPI.Gray;
                HeaderData.Entity.CrewPrimaryEmailId = "jane.doe@mail.example";
                HeaderData.CrewEmailIdColor = KPI.Red;
                

                ExperienceDetail = new List<CrewExperienceInMonthWrapper>();
                ExperienceDetail.Add(new CrewExperienceInMonthWrapper(new CrewExperienceDetail() { ExperienceCode = "Rank", ExperienceInDays = 57 }));
                ExperienceDetail.Add(new CrewExperienceInMonthWrapper(new CrewExperienceDetail() { ExperienceCode = "C/0", ExperienceInDays = 77 }));

                ContactHistoryList = new List<CrewContactedDetailViewModel>();
                ContactHistoryList.Add(new CrewContactedDetailViewModel(new CrewContactedDetail() { ContactedDate = Convert.ToDateTime("15-NOV-2011"), ContactedRemarks = "Discussion on board during Crew Manager's visit of vessel in Newburgh, NY on Nov 15th." }, NavigationContext.DesignContext()));
                ContactHistoryList.Add(new CrewContactedDetailViewModel(new CrewContactedDetail() { ContactedDate = Convert.ToDateTime("21-NOV-2011"), ContactedRemarks = "CRW 18 filled in. General satisfaction with current contract / vessel." }, NavigationContext.DesignContext()));
                ContactHistoryList.Add(new CrewContactedDetailViewModel(new CrewContactedDetail() { ContactedDate = Convert.ToDateTime("15-NOV-2011"), ContactedRemarks = "Discussion on board during Crew Manager's visit of vessel in Newburgh, NY on Nov 15th." }, NavigationContext.DesignContext()));

                ServiceDetailsList = new List<CrewServiceDetailPreviewWrapper>();
                ServiceDetailsList.Add(new CrewServiceDetailPreviewWrapper(new CrewServiceDetailPreview() { StartDate = Convert.ToDateTime("30-MAR-2000"), EndDate = Convert.ToDateTime("26-JUN-2006"), RankShortCode = "DrdgeOpr", VesselName = "T.A. ADVENTURER", VesselType = "Floating Storage & Offloading Facility" }));
                ServiceDetailsList.Add(new CrewServiceDetailPreviewWrapper(new CrewServiceDetailPreview() { StartDate = Convert.ToDateTime("07-MAY-1997"), EndDate = Convert.ToDateTime("05-AUG-1997"), RankShortCode = "DrdgeMech", VesselName = "T. I. OCEANIA", VesselType = "General Cargo Ship" }));
            }
        }
        #endregion

        /// <summary>
        /// implements the logic to reset the view.
        /// <remarks>
        /// Called from Base Class when trying to clear the current view in preparation for loading next record. 
        /// </remarks>
        /// </summary>
        protected override void Reset()
        {
            // Clears everything shown for the previous record. Setting the lists to null matters
            // because the lazy loaders fetch only while their list is null.
            if (CrewImage != null)
                CrewImage = null;
            if (ServiceDetailsList != null)
            {
                // Each wrapper gets Cleanup before the list is emptied and dropped.
                ServiceDetailsList.ForEach(srv => srv.Cleanup());
                ServiceDetailsList.Clear();
                ServiceDetailsList = null;
            }
            if (ContactHistoryList != null)
            {
                ContactHistoryList.ForEach(chl => chl.Cleanup());
                ContactHistoryList.Clear();
                ContactHistoryList = null;
            }
            if (HeaderData != null)
            {
                HeaderData.Cleanup();
                HeaderData = null;
            }

            if (ExperienceDetail != null)
            {
                ExperienceDetail.Clear();
                ExperienceDetail = null;
            }
            // Setting SelectedCrew to null raises a change notification, which re-evaluates and
            // disables ShowContactDetails.
            if (SelectedCrew != null)
            {
                SelectedCrew = null;
            }

            if (null != ActiveDocumentList)
            {
                ActiveDocumentList.Cleanup();
                ActiveDocumentList = null;
            }
            ComplianceCount = null;
            // Cleared so that GetComplianceSummary cannot fall back to the previous crew member's
            // service id.
            _crewOnBoardOrPlannedServiceId = null;
        }

        /// <summary>
        /// implements the logic to refresh the selected record once the details are clicked.
        /// </summary>
        /// <param name="entity">Entity for which the details view should be refreshed.</param>
        protected override async Task Refresh(CrewSearchResultViewModel entity, CancellationToken token)
        {
            // SelectedCrew is set first because every tab handler and ShowContactDetails require
            // it.
            this.SelectedCrew = entity != null ? entity.Entity : null;
            // Without a crew id nothing is loaded, and the view stays in the state Reset left it.
            if (entity != null && entity.Entity != null && !string.IsNullOrWhiteSpace(entity.Entity.CrewId))
            {
                // The fallback id is resolved only when the entity lacks one. It is awaited before
                // the batch because GetComplianceSummary, which runs inside the batch, reads the
                // resolved field.
                if (string.IsNullOrWhiteSpace(entity.Entity.OnBoardOrPlannedServiceId))
                {
                    await GetCrewNextVesselAssignmentDetailsAsync(entity.Entity.CrewId, token);
                }

                // These four loads do not depend on each other. Each manages its own busy count
                // and swallows cancellation, so WhenAll finishes even after a cancel.
                await Task.WhenAll(new Task[]
                          {
                            GetSummaryHeader(token),
                            GetCrewExperienceDetail(token),
                            SetCrewImage(token),
                            GetComplianceSummary(token),
                          });

                // The tab setters do nothing when the value is unchanged, so the handler of the
                // already selected tab is called explicitly. Only that one tab is fetched. For
                // example, with contact history selected, service history is not requested until
                // its tab is chosen.
                if (IsContactHistorySelected)
                {
                    OnIsContactHistorySelectedChanged(true, token);
                }
                else if (IsServiceDetailSelected)
                {
                    OnIsServiceDetailSelectedChanged(true, token);
                }
                else if (IsDocCertificatesSelected)
                {
                    OnIsDocCertificatesSelectedChanged(true);
                }
            }
        }



        /// <summary>
        ///  Called when a controlled property has changed.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        public override void RaisePropertyChanged(string propertyName = null)
        {

            // This runs on every property change, so CanExecute of ShowContactDetails is refreshed
            // each time. Reading the property also creates the command if it does not exist yet.
            if (ShowContactDetails != null)
                ShowContactDetails.RaiseCanExecuteChanged();
            base.RaisePropertyChanged(propertyName);
        }

        private async Task GetCrewNextVesselAssignmentDetailsAsync(string crewId, CancellationToken token)
        {
            // Stays null when the call is cancelled, which skips the resolution below.
            ICollection<CrewPlanningPreview> results = null;
            AddIsBusy();
            try
            {
                results = await VMService.DataService.CrewingDataserviceAPI.GetCrewNextVesselDetails(new CrewNextAssignmentRequest { CrewId = crewId }, token);
            }
            catch (OperationCanceledException)
            {
                #region Intentionally left blank
                //canceled - just ignore this probably caused by navigate away too fast or cancel button pressed 
                #endregion
            }
            finally
            {
                RemoveIsBusy();
            }
            if (results != null && results.Any())
            {
                // The status keys from CrewServiceActiveStatus are converted to int and compared
                // with ServiceActiveStatusId. The first Active service found is used.
                _crewOnBoardOrPlannedServiceId = results.Any(x => x.ServiceActiveStatusId == Convert.ToInt32(EnumsHelper.GetKeyValue(CrewServiceActiveStatus.Active))) ? results.First(x => x.ServiceActiveStatusId == Convert.ToInt32(EnumsHelper.GetKeyValue(CrewServiceActiveStatus.Active))).ServiceId : null;
                // With no Active service, the Planned service with the earliest StartDate is
                // taken. Example: Planned services starting 1 Mar and 1 Jan give the 1 Jan
                // service's id. When there is no Planned service either, the field stays null.
                if (string.IsNullOrWhiteSpace(_crewOnBoardOrPlannedServiceId))
                {
                    if (results.Any(x => x.ServiceActiveStatusId == Convert.ToInt32(EnumsHelper.GetKeyValue(CrewServiceActiveStatus.Planned))))
                        _crewOnBoardOrPlannedServiceId = results.Where(x => x.ServiceActiveStatusId == Convert.ToInt32(EnumsHelper.GetKeyValue(CrewServiceActiveStatus.Planned))).OrderBy(x => x.StartDate).First().ServiceId;
                }
            }

        }
        private async Task GetServiceDetails(CrewSearchResult selectedCrew, CancellationToken token)
        {
            // Fetches only while the list is unloaded. Once loaded, it is reused until Reset or
            // Cleanup sets it to null.
            if (ServiceDetailsList == null)
            {
                ICollection<CrewServiceDetailPreview> results = null;
                AddIsBusy();
                try
                {
                    results = await VMService.DataService.CrewingDataserviceAPI.GetCrewServicePreviewByCrewId(selectedCrew.CrewId, token);

                }
                catch (OperationCanceledException)
                {
                    #region Intentionally left blank
                    //canceled - just ignore this probably caused by navigate away too fast or cancel button pressed 
                    #endregion
                }
                finally
                {
                    RemoveIsBusy();
                }
                // After cancellation results is null, so the list stays null and the next
                // selection retries.
                if (results != null)
                {
                    ServiceDetailsList = results.Select(x => new CrewServiceDetailPreviewWrapper(x)).ToList();
                    if (ServiceDetailsList.Count > 0)
                    {
                        IsServiceDetailNotFound = false;
                    }
                    else
                    {
                        IsServiceDetailNotFound = true;
                    }
                }
            }
        }
        private async Task GetContactHistoryDetails(CrewSearchResult selectedCrew, CancellationToken token)
        {
            // A loaded history is reused. OnCrewContactUpdate sets the list to null to force a new
            // fetch.
            if (ContactHistoryList == null)
            {
                if (selectedCrew != null)
                {
                    ICollection<CrewContactedDetail> results = null;
                    AddIsBusy();
                    try
                    {
                            results = await VMService.DataService.CrewingDataserviceAPI.GetCrewContactedDetail(selectedCrew.CrewId, 18, token);
                    }
                    catch (OperationCanceledException)
                    {
                        #region Intentionally left blank
                        //canceled - just ignore this probably caused by navigate away too fast or cancel button pressed 
                        #endregion
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                    // An empty result is treated like no result: the list is left null, so the tab
                    // shows "not found" and a later selection queries again.
                    if (results != null && results.Any())
                    {
                        ContactHistoryList = results.Select(x => new CrewContactedDetailViewModel(x, NavigationContext)).ToList();
                    }
                    else
                    {
                        if (ContactHistoryList != null)
                        {
                            ContactHistoryList.Clear();
                            ContactHistoryList = null;
                        }
                    }
                    // True when the list is null or empty, which covers cancellation, null and
                    // empty results.
                    IsContactHistoryNotFound = ContactHistoryList == null || !ContactHistoryList.Any() ? true : false;
                }
            }
        }
        private bool CanShowContactDetailsView()
        {
            return SelectedCrew != null;
        }

        private void ShowContactDetailsView()
        {
            // OnCrewContactUpdate is passed as a callback so that the contact history reloads
            // after the navigated view reports a change.
            VMService.ModuleNavigationService.Crew.CrewingNavigateAddContactedDetail(NavigationContext, SelectedCrew.CrewId, OnCrewContactUpdate, false);
        }

        private bool CanCopyPD()
        {
            return HeaderData != null && HeaderData.Entity != null;
        }

        private void CopyPD()
        {
            // Re-checks the CanCopyPD condition, because the method can also be reached without
            // CanExecute being consulted.
            if (HeaderData != null && HeaderData.Entity != null)
            {
                ClipboardHelper.CopyToClipboard(HeaderData.Entity);
                VMService.DialogService.AlertOnUI(MessageType.Information, "Crew contact information has been copied to the clipboard.");
            }
        }

        public void OnCrewContactUpdate()
        {
            // The current cancellation token is released before the list is dropped, and a new one
            // is created for the reload.
            ReleaseCurrentCancelationToken();
            if (ContactHistoryList != null)
            {
                ContactHistoryList.ForEach(chl => chl.Cleanup());
                ContactHistoryList = null;
            }
            // The task is not awaited. This method returns before the reload finishes, and the
            // result arrives through the ContactHistoryList setter.
            var dummy = GetContactHistoryDetails(SelectedCrew, CreateCurrentCancelationToken());
        }

        /// <summary>
        /// Sets the crew image.
        /// </summary>
        /// <param name="token">The token .</param>
        private async Task SetCrewImage(CancellationToken token)
        {
            ShipSureDocumentDownloadResponse objResult = null;

            AddIsBusy();
            try
            {
                // The download is keyed by the base class's Entity.CrewId, not by SelectedCrew.
                objResult = await VMService.DataService.CrewingDataserviceAPI.GetCrewImage(new ShipSureDocumentDownloadRequest() { Identifier = Entity.CrewId }, token);
            }
            catch (OperationCanceledException)
            {
                #region Intentionally left blank
                //canceled - just ignore this probably caused by navigate away too fast or cancel button pressed 
                #endregion
            }
            finally
            {
                RemoveIsBusy();
            }
            // The image is replaced only when a stream came back. Otherwise CrewImage keeps its
            // value, which is null after Reset.
            if (objResult != null && objResult.ByteStream != null)
            {
                CrewImage = GetImage(objResult.ByteStream);
            }
        }

        /// <summary>
        /// Gets the compliance summary.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        private async Task GetComplianceSummary(CancellationToken token)
        {
            // Returns early when neither the entity nor the resolved fallback supplies a service
            // id. In that case ComplianceCount stays null.
            if ((Entity == null || string.IsNullOrWhiteSpace(Entity.OnBoardOrPlannedServiceId)) &&
                string.IsNullOrWhiteSpace(_crewOnBoardOrPlannedServiceId))
                return;
            AddIsBusy();
            try
            {
                // The entity's own service id is preferred. The id resolved by
                // GetCrewNextVesselAssignmentDetailsAsync is used only when the entity's id is
                // blank.
                ComplianceCount =
                    await
                        ComplianceApiRouter.GetComplianceSummaryAsync(
                                                                      !string.IsNullOrWhiteSpace(Entity.OnBoardOrPlannedServiceId) ? Entity.OnBoardOrPlannedServiceId : _crewOnBoardOrPlannedServiceId, token);
            }
            catch (OperationCanceledException)
            {
                #region Intentionally left blank
                //canceled - just ignore this probably caused by navigate away too fast or cancel button pressed 
                #endregion
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Handle the task for bringing the header
        /// </summary>
        /// <param name="token">The token.</param>
        private async Task GetSummaryHeader(CancellationToken token)
        {
            CrewPreview crewMemberData = null;
            AddIsBusy();
            try
            {
                crewMemberData = await VMService.DataService.CrewingDataserviceAPI.GetCrewHeaderDetailById(Entity.CrewId, token);
            }
            catch (OperationCanceledException)
            {
                #region Intentionally left blank
                //canceled - just ignore this probably caused by navigate away too fast or cancel button pressed 
                #endregion
            }
            finally
            {
                RemoveIsBusy();
            }

            // HeaderData is replaced even after cancellation; the wrapper is then built from null.
            // Its Entity is checked later by CanCopyPD.
            this.HeaderData = new CrewSummaryHeaderWrapper(crewMemberData);
        }

        /// <summary>
        /// Handles the task for brining the experience detail section
        /// </summary>
        /// <param name="token">The token.</param>
        private async Task GetCrewExperienceDetail(CancellationToken token)
        {

            List<CrewExperienceInMonthWrapper> rankExperience = new List<CrewExperienceInMonthWrapper>();
            List<CrewExperienceInMonthWrapper> vesselExperience = new List<CrewExperienceInMonthWrapper>();
            List<CrewExperienceDetail> vesselExperienceDetails = null;
            List<CrewExperienceDetail> rankDetails = null;

            // Starts with an empty list, so the section is empty while the two experience requests
            // run one after the other.
            ExperienceDetail = new List<CrewExperienceInMonthWrapper>();
            if (Entity != null && !string.IsNullOrWhiteSpace(Entity.CrewId))
            {
                AddIsBusy();
                try
                {
                    // Vessel experience is requested for the whole history, not only the current
                    // one. The setting read in the constructor chooses between Vessels and
                    // VesselsType.
                    vesselExperienceDetails = await VMService.DataService.CrewingDataserviceAPI.GetCrewExperience(new GetCrewExperienceRequest
                     {
                         CrewId = Entity.CrewId,
                         ExperienceType = _crewExpSummaryViewByVesGenType ? ExperienceType.Vessels : ExperienceType.VesselsType,
                         IsOnlyCurrrentExperienceRequired = false
                     }, token);
                }
                catch (OperationCanceledException)
                {
                    #region Intentionally left blank
                    //canceled - just ignore this probably caused by navigate away too fast or cancel button pressed 
                    #endregion
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            if (Entity != null && !string.IsNullOrWhiteSpace(Entity.CrewId))
            {
                AddIsBusy();
                try
                {
                    // Rank experience is requested only for the current rank.
                    rankDetails = await VMService.DataService.CrewingDataserviceAPI.GetCrewExperience(new GetCrewExperienceRequest
                    {
                        CrewId = Entity.CrewId,
                        ExperienceType = ExperienceType.Ranks,
                        IsOnlyCurrrentExperienceRequired = true
                    }, token);
                }
                catch (OperationCanceledException)
                {
                    #region Intentionally left blank
                    //canceled - just ignore this probably caused by navigate away too fast or cancel button pressed 
                    #endregion
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            // Guarantees a rank row. A null or empty result becomes a single zero-day row labelled
            // with the Ranks name. Otherwise only the first row is relabelled, so it displays the
            // same label.
            if (rankDetails != null)
            {
                if (!rankDetails.Any())
                {
                    rankDetails.Add(new CrewExperienceDetail() { ExperienceCode = ExperienceType.Ranks.ToString(), ExperienceInDays = 0 });
                }
                else
                {
                    rankDetails.FirstOrDefault().ExperienceCode = ExperienceType.Ranks.ToString();
                }
                rankExperience = rankDetails.Select(x => new CrewExperienceInMonthWrapper(x)).ToList();
            }
            else
            {
                rankDetails = new List<CrewExperienceDetail>();
                rankDetails.Add(new CrewExperienceDetail() { ExperienceCode = ExperienceType.Ranks.ToString(), ExperienceInDays = 0 });
                rankExperience = rankDetails.Select(x => new CrewExperienceInMonthWrapper(x)).ToList();
            }


            // Because a rank row always exists by this point, the outcome is the rank rows
            // followed by any vessel rows with positive months, or the rank rows alone.
            if (vesselExperienceDetails != null)
            {
                if (vesselExperienceDetails.Any())
                {
                    // Vessel rows are wrapped, sorted by months in descending order, and rows with
                    // zero months are dropped. Example: a rank row plus vessel rows of 0, 5 and 2
                    // months gives Rank, 5, 2.
                    vesselExperience = vesselExperienceDetails.Select(x => new CrewExperienceInMonthWrapper(x)).OrderByDescending(x => x.ExperienceInMonths).Where(X => X.ExperienceInMonths > 0).ToList();
                    if (rankExperience != null && rankExperience.Any())
                    {
                        if (vesselExperience != null && vesselExperience.Any())
                        {
                            ExperienceDetail = rankExperience.Concat(vesselExperience).ToList();
                        }
                        else
                        {
                            ExperienceDetail = rankExperience;
                        }
                    }
                    else
                    {
                        if (vesselExperience != null && vesselExperience.Any())
                        {
                            ExperienceDetail = vesselExperience;
                        }
                    }
                }
                else
                {
                    if (rankExperience != null && rankExperience.Any())
                    {
                        ExperienceDetail = rankExperience;
                    }
                }
            }
            else
            {
                if (rankExperience != null && rankExperience.Any())
                {
                    ExperienceDetail = rankExperience;
                }
            }

        }
        #region Private_Methods

        /// <summary>
        /// Turns the downloaded stream into a bitmap. It returns null when the stream is null,
        /// unreadable or empty.
        /// </summary>
        private BitmapImage GetImage(Stream result)
        {
            BitmapImage imgSource = null;
            byte[] buffer;

            try
            {
                if (result != null && result.CanRead)
                {
                    // Copies the stream into memory in 16384-byte chunks until Read returns 0, so
                    // the source stream does not need to be seekable.
                    buffer = new byte[16384];

                    using (var ms = new MemoryStream())
                    {
                        int read;
                        while ((read = result.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            ms.Write(buffer, 0, read);
                        }
                        if (ms.Length > 0)
                        {
                            imgSource = new BitmapImage();

                            // Writing left the position at the end. Without rewinding, the decoder
                            // would read nothing.
                            ms.Seek(0, SeekOrigin.Begin);
                            imgSource.BeginInit();
                            // OnLoad makes the decoder read all pixels during EndInit, so the
                            // image stays usable after the using block disposes the memory stream.
                            imgSource.CacheOption = BitmapCacheOption.OnLoad;
                            imgSource.StreamSource = ms;
                             
                            imgSource.EndInit();

                        }
                    }

                }
            }
            catch { }
            finally
            {
                // The input stream is disposed in every case, whether decoding succeeded or not.
                // Errors from reading or disposing are swallowed.
                try
                {
                    if (result != null)
                        result.Dispose();
                }
                catch { }
            }
            return imgSource;
        }
        #endregion

        #region Handle_Change_Selection
        /// <summary>
        /// Called when [is contact history selected changed].
        /// </summary>
        /// <param name="value">if set to <c>true</c> [value].</param>
        private async void OnIsContactHistorySelectedChanged(bool value, CancellationToken token)
        {
            // Loads only when the tab turns on and a crew is selected. GetContactHistoryDetails
            // itself skips the call when the list is already loaded.
            if (value && SelectedCrew != null)
            {
                await GetContactHistoryDetails(SelectedCrew, token);
            }
        }

        /// <summary>
        /// Called when [is service detail selected changed].
        /// </summary>
        /// <param name="value">if set to <c>true</c> [value].</param>
        private async void OnIsServiceDetailSelectedChanged(bool value, CancellationToken token)
        {
            // Loads only when the tab turns on and a crew is selected. GetServiceDetails itself
            // skips the call when the list is already loaded.
            if (value && SelectedCrew != null)
            {
                await GetServiceDetails(SelectedCrew, token);
            }
        }

        /// <summary>
        /// Called when [is doc certifcates selected changed].
        /// </summary>
        /// <param name="value">if set to <c>true</c> [value].</param>
        private void OnIsDocCertificatesSelectedChanged(bool value)
        {
            // Builds the document collection once per record. Both the expired and expiring
            // filters are switched on before RefreshCollection starts its load.
            if (value && SelectedCrew != null && ActiveDocumentList == null)
            {
                ActiveDocumentList = new CrewSummaryDocCollectionViewModel(NavigationContext, null, SelectedCrew);
                ActiveDocumentList.IsExpiredSelected = true;
                ActiveDocumentList.IsExpiringSelected = true;
                ActiveDocumentList.RefreshCollection();
            }

        }
        #endregion
   
        /// <summary>
        /// Releases everything this view model holds. It writes the backing fields directly, so no
        /// change notifications or CanExecute refreshes fire during teardown.
        /// </summary>
        public override void Cleanup()
        {
            if (_serviceDetailsList != null)
            {
                _serviceDetailsList.ForEach(x => x.Cleanup());
                _serviceDetailsList.Clear();
                _serviceDetailsList = null;
            }
            if (_contactHistoryList != null)
            {
                _contactHistoryList.ForEach(x => x.Cleanup());
                _contactHistoryList.Clear();
                _contactHistoryList = null;
            }
            if (_experienceDetail != null)
            {
                // Experience wrappers get Cleanup here, which Reset does not do.
                _experienceDetail.ForEach(x => x.Cleanup());
                _experienceDetail.Clear();
                _experienceDetail = null;
            }
            if (_headerData != null)
            {
                _headerData.Cleanup();
                _headerData = null;
            }
            if (_selectedCrew != null)
            {
                _selectedCrew = null;
            }
            if (_activeDocumentList != null)
            {
                _activeDocumentList.Cleanup();
                _activeDocumentList = null;
            }
            _complianceCount = null;
            // Both commands are dropped. A later read of either property would create a new
            // command.
            _showContactDetails = null;
            _copyPDCommand = null;
            _selectedCrew = null;
            _crewImage = null;
            _crewOnBoardOrPlannedServiceId = null;
            // The base cleanup runs last, after this class has released its own references.
            base.Cleanup();
        }
    }
}
