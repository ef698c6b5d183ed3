/*
 * Rebuilds the state of the crew personal-details tab from a CrewPersonalDetailsEntityResponse.
 * SetCrewPersonalDetailsAsync first drops the previous view models and the selected fleet and
 * vessel collections, then installs blank defaults. When a response is supplied, it swaps in
 * response-backed view models, awaits several lookups (training matrix templates, cadet program
 * type and attachments, vessels for the planning pool, recruiter cell, screen field columns) and
 * copies entity fields into the tab's selection properties. _isRefresh stays raised for the whole
 * rebuild, and PropertyChanged handlers are attached only after the fields are populated.
 * SetControlsEnabilities is the last step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Personal
{
    public partial class GeneralViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        private async Task SetCrewPersonalDetailsAsync(CrewPersonalDetailsEntityResponse response, CancellationToken token)
        {
            // Raised here and lowered only after all loading steps have finished, just before
            // SetControlsEnabilities, so it covers every awaited call in between.
            _isRefresh = true;
            if (CrewPersonalDetails != null)
            {
                CrewPersonalDetails = null;
            }

            if (CrewEducationDetails != null)
            {
                CrewEducationDetails = null;
            }

            if (CadetProgramDetails != null)
            {
                CadetProgramDetails = null;
            }

            if (_crewFieldColumnList != null)
            {
                _crewFieldColumnList = null;
            }

            if (SelectedFleet != null)
            {
                // Detaching the handler first means the Clear on the next line does not reach
                // SelectedFleet_CollectionChanged.
                SelectedFleet.CollectionChanged -= SelectedFleet_CollectionChanged;
                SelectedFleet.Clear();
                SelectedFleet = null;
            }

            if (SelectedPartnerInstitute != null)
            {
                SelectedPartnerInstitute = null;
            }

            if (SelectedVessels != null)
            {
                // Same order as for the fleet collection: unsubscribe, clear, then drop the
                // reference.
                SelectedVessels.CollectionChanged -= SelectedVessels_CollectionChanged;
                SelectedVessels.Clear();
                SelectedVessels = null;
            }

            // Blank defaults ensure every view model and collection is non-null even when the
            // response is null, in which case these blanks are what the tab shows.
            CrewPersonalDetails = new CrewPersonalDetailsEntityResponseViewModel(new CrewPersonalDetailsEntityResponse(), NavigationContext);
            CrewPersonalDetails.ResetValidation();
            // The rule reads the CrewPersonalDetails property each time it runs, not a captured
            // instance, so it always checks whichever view model is current. Example: type equal
            // to the Agency key with a blank entity gives "Company cannot be blank."; a blank type
            // gives an empty string, meaning valid.
            CrewPersonalDetails.AddPropertyValidation(() => CrewPersonalDetails.CrwEmploymentEntity, () =>
            {
                if (!string.IsNullOrWhiteSpace(CrewPersonalDetails.CrwEmploymentType))
                {
                    if ((CrewPersonalDetails.CrwEmploymentType.Equals(EnumsHelper.GetKeyValue(CrewEmploymentType.Agency)) ||
                        CrewPersonalDetails.CrwEmploymentType.Equals(EnumsHelper.GetKeyValue(CrewEmploymentType.Owner))) &&
                        string.IsNullOrWhiteSpace(CrewPersonalDetails.CrwEmploymentEntity))
                    {
                        return "Company cannot be blank.";
                    }
                }

                return string.Empty;
            });
            CrewEducationDetails = new CrewPersonalEducationDetailsViewModel(new CrewPersonalEducationDetails(), NavigationContext);
            CadetProgramDetails = new CrewCadetProgramDetailsViewModel(new CrewCadetProgramDetails(), NavigationContext);
            SelectedFleet = new SpecialisedObservableCollection<FleetDetailViewModel>();
            SelectedVessels = new SpecialisedObservableCollection<VesselMasterDetailViewModel>();
            // Both restriction flags start false on every load.
            IsRestrictedFleet = false;
            IsRestrictedVessel = false;

            if (response != null)
            {
                // Runs only when the old certificate check is in use, the response names a
                // recruitment template, the list is loaded, and that template is not already in
                // it. Example: list holds templates A and C, RecruitmentTmtId is B, so B is
                // fetched, A and C are appended, and the three are sorted by TemplateName.
                if (!CanUseNewCoreCertificateCheck && !string.IsNullOrWhiteSpace(response.RecruitmentTmtId)
                    && OldCoreCertificateCheckList != null && !OldCoreCertificateCheckList.Any(x => x.TemplateId == response.RecruitmentTmtId))
                {
                    var crewTrainingMatrixTemplateResponse = await SearchTrainingMatrixTemplatesAsync(new TrainingMatrixTemplateSearchRequest
                    {
                        TemplateIds = new List<string> { response.RecruitmentTmtId },
                    }, token);

                    // A null or empty search result leaves OldCoreCertificateCheckList unchanged.
                    if (crewTrainingMatrixTemplateResponse != null && crewTrainingMatrixTemplateResponse.Any())
                    {
                        crewTrainingMatrixTemplateResponse.AddRange(OldCoreCertificateCheckList);
                        OldCoreCertificateCheckList = crewTrainingMatrixTemplateResponse.OrderBy(x => x.TemplateName).ToList();
                    }
                }

                // The employment type and entity are kept exactly as they were when loaded.
                _employmentTypeOnLoad = response.CrwEmploymentType;
                _employmentEntityOnLoad = response.CrwEmploymentEntity;
                // The blank view model is replaced by one wrapping the response, so the validation
                // rule has to be registered again on the new instance.
                CrewPersonalDetails = new CrewPersonalDetailsEntityResponseViewModel(response, NavigationContext);
                CrewPersonalDetails.ResetValidation();
                CrewPersonalDetails.AddPropertyValidation(() => CrewPersonalDetails.CrwEmploymentEntity, () =>
                {
                    if (!string.IsNullOrWhiteSpace(CrewPersonalDetails.CrwEmploymentType))
                    {
                        if ((CrewPersonalDetails.CrwEmploymentType.Equals(EnumsHelper.GetKeyValue(CrewEmploymentType.Agency)) ||
                            CrewPersonalDetails.CrwEmploymentType.Equals(EnumsHelper.GetKeyValue(CrewEmploymentType.Owner))) &&
                            string.IsNullOrWhiteSpace(CrewPersonalDetails.CrwEmploymentEntity))
                        {
                            return "Company cannot be blank.";
                        }
                    }

                    return string.Empty;
                });
                // Only the first education record is used; any further ones are ignored.
                if (response.CrewPersonalEducationDetails != null && response.CrewPersonalEducationDetails.Any())
                {
                    CrewEducationDetails = new CrewPersonalEducationDetailsViewModel(response.CrewPersonalEducationDetails.First(), NavigationContext);
                    // The institute is matched by AttributeName against CedPartnerInstituteId, and
                    // is null when the list is missing, the id is blank, or nothing matches.
                    SelectedPartnerInstitute = (PartnerInstituteList != null && CrewEducationDetails != null && !string.IsNullOrWhiteSpace(CrewEducationDetails.CedPartnerInstituteId))
                        ? PartnerInstituteList.FirstOrDefault(x => x.AttributeName == CrewEducationDetails.CedPartnerInstituteId)
                        : null;
                }

                // Only the first cadet program record is used. Its type is fetched by CcpId and
                // its attachments by CdtId. Without a record, types are fetched with null and the
                // attachment flag is cleared.
                if (response.CRWCadetProgramDetails != null && response.CRWCadetProgramDetails.Any())
                {
                    CadetProgramDetails = new CrewCadetProgramDetailsViewModel(response.CRWCadetProgramDetails.First(), NavigationContext);
                    await FetchCadetProgramTypeAsync(CadetProgramDetails.CcpId, token);
                    await FetchCadetProgramAttachmentDetailsAsync(CadetProgramDetails.CdtId, token);
                }
                else
                {
                    await FetchCadetProgramTypeAsync(null, token);
                    IsCadetProgramAttachmentPresent = false;
                }
                // The recruiter cell id as loaded from the response.
                _oldRecruiterCell = CrewPersonalDetails.CplIdRecruiter;
                IsPartnerInstitute = (CrewEducationDetails != null && !string.IsNullOrWhiteSpace(CrewEducationDetails.CedPartnerInstituteId));
                SelectedCurrency = CrewPersonalDetails.CrwExpectedWageCur;
                if (CrewEducationDetails != null)
                {
                    EducationStartDate = CrewEducationDetails.CedStartDate;
                    // Subscribed after EducationStartDate is set, so that load-time assignment
                    // happens before the handler is attached.
                    CrewEducationDetails.PropertyChanged += Entity_PropertyChanged;
                }

                // Runs after FetchCadetProgramTypeAsync, so the match on CcpId is made against the
                // list as it stands after that fetch.
                if (CadetProgramDetails != null && CadetProgramTypeList != null)
                {
                    SelectedCadetProgramType = CadetProgramTypeList.FirstOrDefault(x => x.CcpId == CadetProgramDetails.CcpId);
                }
                if (CadetProgramDetails != null)
                {
                    CadetProgramDetails.PropertyChanged += Entity_PropertyChanged;
                }
                // The date of birth is split into day, month and year strings written to the
                // backing fields, with a change notification raised for each. The fallback to
                // today is never taken because HasValue was already checked. Example: 1990-03-07
                // gives "7", "3" and "1990".
                if (CrewPersonalDetails.CrwDob.HasValue)
                {
                    DateTime date = CrewPersonalDetails.CrwDob ?? DateTime.Today;
                    _selectedDay = date.Day.ToString();
                    RaisePropertyChanged(() => SelectedDay);
                    _selectedMonth = date.Month.ToString();
                    RaisePropertyChanged(() => SelectedMonth);
                    _selectedYear = date.Year.ToString();
                    // If the birth year is not already in the Year lookup, it is added so the
                    // selected year has a matching entry.
                    if (!Year.Any(x => x.Description.Equals(SelectedYear)))
                    {
                        Year.Add(new Lookup
                        {
                            Identifier = date.Year.ToString(),
                            Description = date.Year.ToString(),
                        });
                    }
                    RaisePropertyChanged(() => SelectedYear);
                    // Age is computed from now and the date of birth, written to its backing
                    // field, then announced.
                    _age = NumberOfYearsCalculator(DateTime.Now, new DateTime(date.Year, date.Month, date.Day));
                    RaisePropertyChanged(() => Age);
                }

                if (CrewPersonalDetails.CrewRank != null)
                {
                    // The rank list's selected item and SelectedRankItem each get their own new
                    // wrapper built from the rank's id and description.
                    RankList.SelectedItem = new BaseScrollItem<SearchCrewRankResponse>(new SearchCrewRankResponse()
                    {
                        RankId = CrewPersonalDetails.CrewRank.RnkId,
                        RankDescription = CrewPersonalDetails.CrewRank.RnkDescription,
                    });
                    SelectedRankItem = new BaseScrollItem<SearchCrewRankResponse>(new SearchCrewRankResponse()
                    {
                        RankId = CrewPersonalDetails.CrewRank.RnkId,
                        RankDescription = CrewPersonalDetails.CrewRank.RnkDescription,
                    });
                }
                // Entered only when RnkIdForPromotion is non-empty. Both promotion selections are
                // then built from CrewRankForPromotion.
                if (!string.IsNullOrEmpty(CrewPersonalDetails.RnkIdForPromotion))
                {
                    RankListForPromotion.SelectedItem = new BaseScrollItem<SearchCrewRankResponse>(new SearchCrewRankResponse()
                    {
                        RankId = CrewPersonalDetails.CrewRankForPromotion.RnkId,
                        RankDescription = CrewPersonalDetails.CrewRankForPromotion.RnkDescription,
                    });
                    SelectedRankForPromotion = new BaseScrollItem<SearchCrewRankResponse>(new SearchCrewRankResponse()
                    {
                        RankId = CrewPersonalDetails.CrewRankForPromotion.RnkId,
                        RankDescription = CrewPersonalDetails.CrewRankForPromotion.RnkDescription,
                    });
                }
                // A nullable flag maps to true only when it is exactly true; null and false both
                // give false.
                IsCrewReadyForPromotion = CrewPersonalDetails.CrwReadyForPromotion == true ? true : false;

                // Only the first service detail counts. IsCrewOnboard is false if the entity, the
                // service details, the movement type or its StsOnboard flag is missing or false.
                var crewServiceDetailEntity = (CrewPersonalDetails.Entity != null && CrewPersonalDetails.Entity.CrewServiceDetails != null
                    && CrewPersonalDetails.Entity.CrewServiceDetails.Any()) ? CrewPersonalDetails.Entity.CrewServiceDetails.First() : null;
                IsCrewOnboard = crewServiceDetailEntity != null
                    && crewServiceDetailEntity.CrewMovementType != null && crewServiceDetailEntity.CrewMovementType.StsOnboard;

                // Each of these three date pairs copies the value directly, so a null date clears
                // the selection.
                if (CrewPersonalDetails.CrwSeniorityDate != null)
                {
                    SelectedRankSeniorityDate = CrewPersonalDetails.CrwSeniorityDate;
                }
                else
                {
                    SelectedRankSeniorityDate = null;
                }

                if (CrewPersonalDetails.CrwJoinedDate != null)
                {
                    SelectedJoinedCompanyDate = CrewPersonalDetails.CrwJoinedDate;
                }
                else
                {
                    SelectedJoinedCompanyDate = null;
                }

                if (CrewPersonalDetails.CrwOwnerStartDate != null)
                {
                    SelectedOwnerStartDate = CrewPersonalDetails.CrwOwnerStartDate;
                }
                else
                {
                    SelectedOwnerStartDate = null;
                }

                if (CrewPersonalDetails.CrwNearAirport != null)
                {
                    // The airport lookup gets a wrapper that carries only the airport name. When
                    // no airport is recorded, an empty wrapper is used instead.
                    NearestAirportLookupControl.SelectedItem = new AirportLookupWrapper
                    {
                        Entity = new SearchAirportResponse { AirportName = CrewPersonalDetails.CrwNearAirport },
                    };
                }
                else
                {
                    NearestAirportLookupControl.SelectedItem = new AirportLookupWrapper();
                }

                // The owner pool selection needs both CrwOwnerPool and Company2; the shown id and
                // name come from Company2.
                if (CrewPersonalDetails.CrwOwnerPool != null && CrewPersonalDetails.Company2 != null)
                {
                    OwnerPoolLookup.SelectedItem = new BaseScrollItem<DataServices.Shared.Contracts.Common.CompanySearchResponse>
                    {
                        Entity = new DataServices.Shared.Contracts.Common.CompanySearchResponse
                        {
                            CompanyId = CrewPersonalDetails.Company2.CmpId,
                            CompanyName = CrewPersonalDetails.Company2.CmpName,
                        },
                    };
                }
                else
                {
                    OwnerPoolLookup.SelectedItem = new BaseScrollItem<DataServices.Shared.Contracts.Common.CompanySearchResponse>();
                }

                // A blank personal company number turns the text red; any other value turns it
                // green.
                if (string.IsNullOrWhiteSpace(CrewPersonalDetails.CrwPid))
                {
                    PersonalCompanyNumberForegroundColor = KPI.Red;
                }
                else
                {
                    PersonalCompanyNumberForegroundColor = KPI.Green ;
                }

                // The plan restriction type is matched by Identifier against the stored value's
                // string form. If no type is stored, the first list entry is chosen. If the list
                // is null or empty, the previous selection is left unchanged.
                if (CrewPersonalDetails.CpdPlanRestrictType != null && PlanRestrictedTypeList != null && PlanRestrictedTypeList.Any())
                {
                    SelectedPlanRestrictedType = PlanRestrictedTypeList.Where(x => x.Identifier == CrewPersonalDetails.CpdPlanRestrictType.Value.ToString()).FirstOrDefault();
                }
                else if (PlanRestrictedTypeList != null && PlanRestrictedTypeList.Any())
                {
                    SelectedPlanRestrictedType = PlanRestrictedTypeList.FirstOrDefault();
                }

                if (PlanningCellList != null && PlanningCellList.Any() && CrewPersonalDetails.CplIdPlan != null)
                {
                    // The planning cell is matched on CrewPoolId. Null is used when the list is
                    // empty or no plan cell is stored.
                    SelectedPlanningCell = PlanningCellList.Where(x => string.Equals(x.CrewPoolId, CrewPersonalDetails.CplIdPlan)).FirstOrDefault();
                }
                else
                {
                    SelectedPlanningCell = null;
                }

                if (SelectedPlanningCell != null)
                {
                    // Vessels are loaded only when a planning cell was matched, using that cell's
                    // pool id.
                    await SetVesselByPoolIdAsync(SelectedPlanningCell.CrewPoolId, token);
                }

                if (CMPCellsList != null && CMPCellsList.Any() && CrewPersonalDetails.CplIdCmp != null)
                {
                    // The CMP cell is matched on CrewPoolId against CplIdCmp.
                    SelectedCMPCell = CMPCellsList.Where(x => string.Equals(x.CrewPoolId, CrewPersonalDetails.CplIdCmp)).FirstOrDefault();
                }
                else
                {
                    SelectedCMPCell = null;
                }

                // The restricted fleet and vessel mappings are applied after both the planning and
                // CMP cells are selected.
                SetRestrictedFleetandVesselMappings();

                if (CrewPersonalDetails.CplIdCmp != null && CMPCellsList != null && CMPCellsList.Any())
                {
                    // Repeats the CMP match after the mapping call, so the cell matching CplIdCmp
                    // is the value that remains once that call has run.
                    SelectedCMPCell = CMPCellsList.Where(x => x.CrewPoolId == CrewPersonalDetails.CplIdCmp).FirstOrDefault();
                }
                else
                {
                    SelectedCMPCell = null;
                }

                if (RecruiterCellsList != null && RecruiterCellsList.Any() && CrewPersonalDetails.CplIdRecruiter != null)
                {
                    // The recruiter cell is set through the async setter. A missing list, a
                    // missing id or no match all pass null.
                    await SetSelectedRecruiterCellAsync(RecruiterCellsList.FirstOrDefault(x => string.Equals(x.CrewPoolId, CrewPersonalDetails.CplIdRecruiter)));
                }
                else
                {
                    await SetSelectedRecruiterCellAsync(null);
                }
                if (SelectedRecruiterCell != null && CrewPersonalDetails.RecruiterId != null)
                {
                    // SelectedRecruiterCell is read after SetSelectedRecruiterCellAsync has been
                    // awaited. The recruiter detail is matched by UserId against RecruiterId.
                    SelectedRecruiterDetail = RecruitersDetailList.Where(x => string.Equals(x.UserId, CrewPersonalDetails.RecruiterId)).FirstOrDefault();
                }
                else
                {
                    SelectedRecruiterDetail = null;
                }

                // Check for crew screen visibility.
                if (!IsRestrictedCrewSourceEnable && !string.IsNullOrWhiteSpace(CrewPersonalDetails.CrwSourceId))
                {
                    // When this is skipped, _crewFieldColumnList keeps the null it was given at
                    // the start of this method.
                    await GetCrewScreenFieldColumnAsync(token);
                }
                // These read-only flags are announced on every load, whether or not the field
                // columns were fetched, so bindings re-read them after the columns may have
                // changed.
                RaisePropertyChanged(() => IsCrewFirstNameReadonly);
                RaisePropertyChanged(() => IsCrewSurNameReadonly);
                RaisePropertyChanged(() => IsCrewDobReadonly);
                RaisePropertyChanged(() => IsNationalityReadonly);
                RaisePropertyChanged(() => IsRankReadonly);
                RaisePropertyChanged(() => IsEmployeeNumberReadonly);
                RaisePropertyChanged(() => IsCityOfBirthReadonly);
                RaisePropertyChanged(() => IsGenderReadonly);
                RaisePropertyChanged(() => IsOriginCountryReadonly);
                RaisePropertyChanged(() => IsMaritalStatusReadonly);
                // Promotability is set only after the rank, the promotion rank and the ready flag
                // have all been applied.
                SetCrewRankPromotable();
                // Attached last, after all the load-time assignments to CrewPersonalDetails.
                CrewPersonalDetails.PropertyChanged += Entity_PropertyChanged;
            }

            // Reached whether or not a response was given, so SetControlsEnabilities always runs
            // with the flag lowered.
            _isRefresh = false;
            SetControlsEnabilities();
        }
    }
}
