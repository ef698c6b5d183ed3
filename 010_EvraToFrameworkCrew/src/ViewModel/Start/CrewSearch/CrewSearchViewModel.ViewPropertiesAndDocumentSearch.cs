/*
 * Holds the bindable filter and view state for crew search, plus the steps that run a document
 * search. Each property stores its value through Set, which raises change notification; the four
 * document-status toggles also call DocumentsFilterChanged, but only when their value actually
 * changes. A document search narrows the shared _filteredCrewIds list filter by filter: each
 * filter sends the current ids and replaces them with the crew ids the API returns. After the
 * filters, it loads lookup data and personal details. InitialiseNodeJsApiResponsePrivateProperties
 * must run before ResetCrewResult, which clears lists in place and needs them non-null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Company;
namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    public partial class CrewSearchViewModel : DetailViewModel
    {
        #region Private Variable 

        #region Crew PersonalDetail NodeJS API request private variables
        #endregion

        #region Crew Document NodeJS API request private variables
        #endregion
        // PLATFORM-3793: to store multiple response of availability service.
        #endregion
        #region PublicVariable  

        // PLATFORM-9224: adding the filters for third goal 



        #endregion
        #region Public Properties 

        public List<string> SelectedPlannningStatuses
        {
            get { return _selectedPlannningStatuses; }
            set { Set(() => SelectedPlannningStatuses, ref _selectedPlannningStatuses, value); }
        }  

        public SpecialisedObservableCollection<CrewSearchExperienceType> CrewSearchExperienceFilter
        {

            get { return _crewSearchExperienceFilter; }

            set { Set(() => CrewSearchExperienceFilter, ref _crewSearchExperienceFilter, value); }
        }

        public SpecialisedObservableCollection<CrewSearchExperienceType> ExperienceFilterList
        {

            get { return _experienceFilterList; }

            set { Set(() => ExperienceFilterList, ref _experienceFilterList, value); }
        }

        public SpecialisedObservableCollection<AttributeSearchFilterDetails> AttributeSearchFilterList
        {

            get { return _attributeSearchFilterList; }

            set { Set(() => AttributeSearchFilterList, ref _attributeSearchFilterList, value); }
        }

        /// <summary>
        /// Stored on its own rather than computed from AttributeSearchFilterList, so it holds
        /// whatever a caller last assigned, even if the list has changed since.
        /// </summary>
        public int AttributeSearchFilterListCount
        {

            get { return _attributeSearchFilterListCount; }

            set { Set(() => AttributeSearchFilterListCount, ref _attributeSearchFilterListCount, value); }
        }

        /// <summary>
        /// Read by IsValidForDocSearch, where true on its own is enough to make a document search
        /// valid, whatever CrewFilter holds.
        /// </summary>
        public bool IsExperienceFilterEnable
        {

            get { return _isExperienceFilterEnable; }

            set { Set(() => IsExperienceFilterEnable, ref _isExperienceFilterEnable, value); }
        }

        public bool IsAttributeFilterEnable
        {

            get { return _isAttributeFilterEnable; }

            set { Set(() => IsAttributeFilterEnable, ref _isAttributeFilterEnable, value); }
        }

        public SpecialisedObservableCollection<SearchableDropDownItem> FleetList
        {
            get { return _fleetList; }
            set { Set(() => FleetList, ref _fleetList, value); }
        }

        /// <summary>
        /// PLATFORM-7058: The cmp planning cell list 
        /// </summary>
        public SpecialisedObservableCollection<LookUpWrapper> CMPCellsList
        {
            get { return _cmpCellsList; }
            set { Set(() => CMPCellsList, ref _cmpCellsList, value); }
        }


        /// <summary>
        /// PLATFORM-7058: The recruitment cell list 
        /// </summary>
        public SpecialisedObservableCollection<LookUpWrapper> RecruitmentCellList
        {
            get { return _recruitmentCellList; }
            set { Set(() => RecruitmentCellList, ref _recruitmentCellList, value); }
        }


        /// <summary>
        /// PLATFORM-7058: the Additional filters list ,in our case the crewSource and the ThirdPartyAgency lists
        /// </summary>
        public SpecialisedObservableCollection<LookUpWrapper> AdditionalFiltersList
        {
            get { return _additionalFiltersList; }
            set { Set(() => AdditionalFiltersList, ref _additionalFiltersList, value); }
        }

        public bool IsStandardViewVisible
        {
            get { return _isStandardViewVisible; }
            set { Set(() => IsStandardViewVisible, ref _isStandardViewVisible, value); }
        }

        public bool IsDocumentViewVisible
        {
            get { return _isDocumentViewVisible; }
            set { Set(() => IsDocumentViewVisible, ref _isDocumentViewVisible, value); }
        }


        public bool IsValidSelected
        {
            get { return _isValidSelected; }
            set
            {
                // Set returns true only when the new value differs from the stored one, so
                // assigning the same value again does not re-run DocumentsFilterChanged.
                if (Set(ref _isValidSelected, value))
                {
                    DocumentsFilterChanged();
                }
            }
        }

        public bool IsExpiringSelected
        {
            get { return _isExpiringSelected; }
            set
            {
                // Same change-gated refresh as IsValidSelected; toggling it from false to true to
                // false calls DocumentsFilterChanged twice.
                if (Set(ref _isExpiringSelected, value))
                {
                    DocumentsFilterChanged();
                }
            }
        }

        public bool IsExpiredSelected
        {
            get { return _isExpiredSelected; }
            set
            {
                // Same change-gated refresh as IsValidSelected.
                if (Set(ref _isExpiredSelected, value))
                {
                    DocumentsFilterChanged();
                }
            }
        }

        public bool IsMissingSelected
        {
            get { return _isMissingSelected; }
            set
            {
                // Same change-gated refresh as IsValidSelected.
                if (Set(ref _isMissingSelected, value))
                {
                    DocumentsFilterChanged();
                }
            }
        }
        /// <summary>
        /// Not cached: every read asks the module service again for the permission of this security
        /// key in the "Crew" module.
        /// </summary>
        public bool HasMasterPlannerControlAccess => VMService.ModuleService.GetSecurityKey("Crew", "C2AD03AA-B12F-49FD-B351-2B2900EA7073")
                                             .Permission;
        #endregion

        #region Private Methods 
        /// <summary>
        /// Returns a de-duplicated copy, or null when no ids are held; for example ["A","B","A"]
        /// gives ["A","B"], while an empty or null list gives null. The filter requests therefore
        /// carry null rather than an empty list.
        /// </summary>
        private List<string> GetFilteredCrewIds()
        {
            return _filteredCrewIds != null && _filteredCrewIds.Any() ? _filteredCrewIds.Distinct().ToList() : null;
        }

        private void UpdateFilteredCrewIds()
        {
            // Replaces the id list with the crew ids of the current personal-details responses.
            // When those responses are null the result is an empty list, not null, and
            // GetFilteredCrewIds still reports it as null.
            _filteredCrewIds = _crewPersonalDetailsResponses != null ? _crewPersonalDetailsResponses.Select(x => x.CrewId).ToList() : new List<string>();
        }

        private void ResetCrewResult()
        {
            // Clears both lists in place rather than replacing them. A NullReferenceException
            // follows if either field is null, so InitialiseNodeJsApiResponsePrivateProperties
            // must have run first.
            _crewPersonalDetailsResponses.Clear();
            _filteredCrewIds.Clear();
        }

        private bool IsValidForDocSearch()
        {
            // True only when CrewFilter exists and at least one criterion is set: any
            // personal-detail filter from IsApplyPDFilters, or one of the criteria below. An empty
            // collection counts as unset, and a nullable flag counts only when it is true. For
            // example, a filter with only AvailableFrom set gives true, and a null CrewFilter
            // gives false. ClientPoolIds is checked both here and in IsApplyPDFilters.
            return this.CrewFilter != null
                && (this.IsApplyPDFilters()
                || !string.IsNullOrWhiteSpace(this.CrewFilter.VesselId)
                || (this.CrewFilter.StatusIds != null && this.CrewFilter.StatusIds.Any())
                || this.CrewFilter.FetchOnlyCovidVaccinatedCrew.GetValueOrDefault()
                || !string.IsNullOrWhiteSpace(this.CrewFilter.Residence)
                || !string.IsNullOrWhiteSpace(this.CrewFilter.ContactDetail)
                || IsExperienceFilterEnable
                || (this.CrewFilter.AttributeSearchFilterDetails != null && this.CrewFilter.AttributeSearchFilterDetails.Any())
                || (this.CrewFilter.PlanningStatuses != null && this.CrewFilter.PlanningStatuses.Any())
                || (this.CrewFilter.ClientPoolIds != null && this.CrewFilter.ClientPoolIds.Any())
                // PLATFORM-9224: adding the filters for third goal
                || this.CrewFilter.AvailableFrom.HasValue
                || this.CrewFilter.PreferredOnboard.HasValue);
        }
        private bool IsApplyPDFilters()
        {
            // Whitespace-only strings count as empty, and nullable booleans count only when true,
            // because GetValueOrDefault turns null into false. The result is true as soon as any
            // listed personal-detail criterion holds.
            return this.CrewFilter != null
                && (this.CrewFilter.DOB.HasValue
                || !string.IsNullOrWhiteSpace(this.CrewFilter.PersonalCompanyNumber)
                || !string.IsNullOrWhiteSpace(this.CrewFilter.FirstName)
                || !string.IsNullOrWhiteSpace(this.CrewFilter.LastName)
                || !string.IsNullOrWhiteSpace(this.CrewFilter.SFCId)
                || !string.IsNullOrWhiteSpace(this.CrewFilter.TechnicalOfficeId)
                || !string.IsNullOrWhiteSpace(this.CrewFilter.MarineOperationsCrewingOfficeId)
                || (this.CrewFilter.OwnerFleetsRequired != null && this.CrewFilter.OwnerFleetsRequired.Any())
                || (this.CrewFilter.PlanningCellIds != null && this.CrewFilter.PlanningCellIds.Any())
                || (this.CrewFilter.MobilisationCellIdList != null && this.CrewFilter.MobilisationCellIdList.Any())
                || (this.CrewFilter.CMPCellIds != null && this.CrewFilter.CMPCellIds.Any())
                || this.CrewFilter.ReadyForPromotion.GetValueOrDefault()
                || (this.CrewFilter.RankIdList != null && this.CrewFilter.RankIdList.Any())
                || (this.CrewFilter.NationalitiesRequired != null && this.CrewFilter.NationalitiesRequired.Any())
                || (this.CrewFilter.FleetIds != null && this.CrewFilter.FleetIds.Any())
                || (this.CrewFilter.CrewRecruitmentCellIds != null && this.CrewFilter.CrewRecruitmentCellIds.Any())
                //PLATFORM-9224: adding 2 new filters to the CrewSearch model
                || !string.IsNullOrWhiteSpace(this.CrewFilter.ThirdPartyAgentId)
                || this.CrewFilter.IsOutOfPool.GetValueOrDefault()
                // PLATFORM-9224: adding the filters for third goal 
                || !string.IsNullOrWhiteSpace(this.CrewFilter.PlanningRestrictedStatusId)
                || (this.CrewFilter.ClientPoolIds != null && this.CrewFilter.ClientPoolIds.Any()));
        }

        /// <summary>
        /// Update the attachment count for the each crew's document using node API's.
        /// </summary>
        private async Task UpdateDocumentAttachmentCountAsync(CancellationToken token)
        {
            // With no document rows there is nothing to update, so no API calls are made and
            // counts stay as they were.
            if (CrewDocumentSearchCollection == null || !CrewDocumentSearchCollection.Any())
            {
                return;
            }

            // Rows without a CrdId are skipped, and duplicates are removed so each document id is
            // requested once.
            List<string> crdIds = CrewDocumentSearchCollection.Where(x => !string.IsNullOrEmpty(x.CrdId))
                .Select(x => x.CrdId)
                .Distinct()
                .ToList();

            // The two lookups are awaited one after the other, not concurrently. Either may return
            // null, and that is handled below.
            var newAttResp = await GetNewSystemAttachmentsAsync(crdIds, token);
            var docScannedResp = await GetCrewDocumentScannedDetailsAsync(crdIds, token);
            List<Common.Model.DocumentAPI.CloudDocumentCountResponse> oldAttResp = null;
            if (docScannedResp != null && docScannedResp.Any())
            {
                // Projects scanned-document rows into the same response type, putting DspMatchedId
                // into FkMatchedId so both sources can be grouped under one key.
                oldAttResp = docScannedResp.Select(x => new Common.Model.DocumentAPI.CloudDocumentCountResponse { FkMatchedId = x.DspMatchedId, EttId = x.DspId })
                    .ToList();
            }

            var combinedList = new List<Common.Model.DocumentAPI.CloudDocumentCountResponse>();
            // A null source adds nothing, so a document's count can still come from the other
            // source alone.
            combinedList.AddRange(oldAttResp ?? new List<Common.Model.DocumentAPI.CloudDocumentCountResponse>());
            combinedList.AddRange(newAttResp ?? new List<Common.Model.DocumentAPI.CloudDocumentCountResponse>());
            if (combinedList != null && combinedList.Any())
            {
                if (combinedList.Any())
                {
                    // Counts the rows for each matched id across both sources. For example, two
                    // scanned rows and one new-system row for document X give an AttachmentCount
                    // of 3 for X.
                    var result = combinedList.GroupBy(item => item.FkMatchedId)
                   .Select(group => new { CrdId = group.Key, AttachmentCount = group.Count() })
                   .ToList();


                    // Rows whose CrdId has no group keep their previous AttachmentCount; they are
                    // not reset to zero. Each row does a linear search of the grouped results.
                    foreach (var userDetail in CrewDocumentSearchCollection)
                    {
                        var matchingResult = result.FirstOrDefault(r => r.CrdId == userDetail.CrdId);
                        if (matchingResult != null)
                        {
                            userDetail.AttachmentCount = matchingResult.AttachmentCount;
                        }
                    }
                }
            }
        }

        private async Task SearchDocumentDetailsAsync(CancellationToken token)
        {
            // The filters run strictly in sequence because each one sends the ids left by the one
            // before and then replaces them, so reordering them changes what each request is
            // scoped by.
            await ApplyCrewContactDetailFilterAsync(token);
            await ApplyCrewAttributeFilterAsync(token);
            await ApplyCrewVesselFilterAsync(token); 
            await ApplyCrewStatusFilterAsync(token);
            await ApplyPlanningStatusFilterAsync(token);
            await ApplyCovidVaccineFilterAsync(token);

            // Get document Details and personal Detail 
            await Task.WhenAll(
                GetMasterDocumentDetails(token),
                GetCrewDocumentStatusDetails(token),
                GetCountrySubDivisionIsoCodeDetailsAsync(token)
            ).ConfigureAwait(false);
            // Runs last, after the filters have left their final _filteredCrewIds.
            await SetUpCrewPersonalDetailsAsync(token);

        }

        private void InitialiseNodeJsApiResponsePrivateProperties()
        {
            // Discards the results of any earlier search: it clears the id filter and both flags,
            // and gives every response cache a new empty list. The other methods depend on these
            // lists being non-null.
            _filteredCrewIds = new List<string>();
            _isFilterByCrewIds = false;
            _isDocumentPersonalDetailsFetched = false;
            _crewServiceDetailResponses = new List<CrewServiceDetailResponse>();
            _crewPersonalDetailsResponses = new List<CrewPersonalDetailsResponse>();
            _nationalityDetailsResponses = new List<NationalityDetailsResponse>();
            _crewRanksDetailsResponses = new List<CrewRanksDetailsResponse>();
            _crewCovidVaccineSummaryResponses = new List<CrewCovidVaccineSummaryResponse>();
            _crewAddressDetailsResponses = new List<CrewAddressDetailsResponse>();
            _masterAddressDetailsResponses = new List<MasterAddressDetailsResponse>();
            _crewPoolDetailsResponses = new List<CrewPoolDetailsResponse>();
            _companyDetailsResponses = new List<CompanyDetailsResponse>();
            _crewDocumentDetailsResponses = new List<CrewDocumentDetailsResponse>();
            _crewMasterDocumentDetailResponses = new List<CrewMasterDocumentDetailResponse>();
            _crewDocumentStatusDetailsResponses = new List<CrewDocumentStatusDetailsResponse>();
            _crewMovementTypesResponses = new List<CrewMovementTypesResponse>();
            _crewVesselDetailsResponses = new List<Common.Model.VesselDetails.VesselDetailsResponse>();
            _countrySubDivisionIsoCodeResponses = new List<Common.Model.Country.CountrySubDivisionIsoCodeRes>();
            _crewExperienceResponses = new List<CrewExperienceResponse>();
            _avlSrvDetailPart1Response = new List<CrewServiceDetailResponse>();
            _avlSrvDetailPart2Response = new List<CrewServiceDetailResponse>();
        }
        #region Filter apply methods
        #region Newly added filter methods
        private async Task ApplyCrewContactDetailFilterAsync(CancellationToken token)
        {
            // Applies only when the contact text is not blank; otherwise the current id set passes
            // through unchanged.
            if (CrewFilter != null && !string.IsNullOrWhiteSpace(CrewFilter.ContactDetail))
            {
                // Set before the call, so the flag stays true even when the API returns null.
                _isFilterByCrewIds = true;
                // Scopes the lookup to the ids narrowed so far (null when none) and to active
                // contact entries only.
                var req = new CrewContactDetailsRequest
                {
                    CrewIDs = GetFilteredCrewIds(),
                    CcnValue = CrewFilter.ContactDetail,
                    IsCcnActive = true
                };

                var res = await VMService.DataService.CrewAPI.GetCrewContactDetails(req, token).ConfigureAwait(false);
                // A null response leaves the previous ids untouched. Any non-null response, even
                // an empty one, replaces them with the distinct crew ids it contains; an empty
                // list is then passed on as null by GetFilteredCrewIds.
                if (res != null)
                {
                    if (_filteredCrewIds == null)
                    {
                        _filteredCrewIds = new List<string>();
                    }

                    _filteredCrewIds.Clear();
                    _filteredCrewIds = res.Select(x => x.CrewId).Distinct().ToList();
                }
            }
        }


        private async Task ApplyCrewAttributeFilterAsync(CancellationToken token)
        {
            // Runs whenever the attribute details are non-null, including an empty collection,
            // whereas IsValidForDocSearch counts attributes only when the collection has items.
            if (CrewFilter != null
                && CrewFilter.AttributeSearchFilterDetails != null
                )
            {
                _isFilterByCrewIds = true;
                var req = new CrewAttributeDetailsRequest
                {
                    CrewIds = GetFilteredCrewIds(),
                    AttributeSearchFilterDetails = CrewFilter.AttributeSearchFilterDetails
                };

                // The response is handled as in the contact-detail filter: null keeps the current
                // ids, and anything else replaces them with its distinct crew ids.
                var res = await VMService.DataService.CrewAPI.GetCrewAttributeDetails(req, token).ConfigureAwait(false);
                if (res != null)
                {
                    if (_filteredCrewIds == null)
                    {
                        _filteredCrewIds = new List<string>();
                    }

                    _filteredCrewIds.Clear();
                    _filteredCrewIds = res.Select(x => x.CrewId).Distinct().ToList();
                }
            }
        }
        #endregion
        #endregion
        #endregion

    }
}
