/*
 * Copies the crew search screen's current selections into CrewFilter and then decides whether a
 * search may run. Most selections are normalised so that an empty or blank choice becomes null on
 * the filter rather than an empty list or string. After the filter is filled, one of two checks
 * runs, chosen by _isAdvancedFilterApplied: advanced mode needs at least one of a long list of
 * criteria to be set, and basic mode needs one of a shorter list or a TPA user. Calling the method
 * therefore rewrites CrewFilter even when it returns false, and it returns false without touching
 * anything when CrewFilter is null.
 */
using System;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
	public partial class CrewSearchViewModel : DetailViewModel
	{
		public bool CanGridSourceSearch()
		{
			if (CrewFilter != null)
			{
				// The vessel id comes from the selected lookup item's entity. A missing lookup, no
				// selection, or a selection with no entity all clear it to null.
				if (AllVesselLookup != null && AllVesselLookup.SelectedItem != null)
					CrewFilter.VesselId = AllVesselLookup.SelectedItem.Entity != null ? AllVesselLookup.SelectedItem.Entity.VesselId : null;
				else
					CrewFilter.VesselId = null;

				// Only owners that are both selected and have a non-blank Identifier are sent. For
				// example, two selected owners where one has a blank identifier give a one-item
				// list, and if none qualify ClientPoolIds is null, not an empty list.
				if (OwnerPoolList != null && OwnerPoolList.Any(owner => owner.IsSelected && !string.IsNullOrWhiteSpace(owner.Identifier)))
					CrewFilter.ClientPoolIds = OwnerPoolList.Where(owner => owner.IsSelected && !string.IsNullOrWhiteSpace(owner.Identifier)).Select(owner => owner.Identifier).ToList();
				else
					CrewFilter.ClientPoolIds = null;

				if (SelectedPlanningCells != null && SelectedPlanningCells.Any())
				{
					CrewFilter.PlanningCellIds = SelectedPlanningCells;
				}
				else
				{
					CrewFilter.PlanningCellIds = null;
				}

				// A selected restricted status is used only when the option list exists and has
				// entries. With a null or empty list, any selected id is dropped.
				if (PlanRestrictedTypeList != null && PlanRestrictedTypeList.Any() && !string.IsNullOrWhiteSpace(SelectedPlanRestrictedTypeId))
				{
					CrewFilter.PlanningRestrictedStatusId = SelectedPlanRestrictedTypeId;
				}
				else
				{
					CrewFilter.PlanningRestrictedStatusId = null;
				}

				// The vessel type group is read from the backing field, and a blank id clears the
				// filter value.
				if(!string.IsNullOrWhiteSpace(_selectedVesselTypeGroupId))
                {
					CrewFilter.VesselGroupId = _selectedVesselTypeGroupId;
				}
                else
                {
					CrewFilter.VesselGroupId = null;
				}

				if (SelectedPlannningStatuses != null && SelectedPlannningStatuses.Any())
				{
					CrewFilter.PlanningStatuses = SelectedPlannningStatuses;
				}
				else
				{
					CrewFilter.PlanningStatuses = null;
				}

				if (SelectedCMPCells != null && SelectedCMPCells.Any())
				{
					CrewFilter.CMPCellIds = SelectedCMPCells;
				}
				else
				{
					CrewFilter.CMPCellIds = null;
				}

				if (SelectedRecruitmentCells != null && SelectedRecruitmentCells.Any())
				{
					CrewFilter.CrewRecruitmentCellIds = SelectedRecruitmentCells;
				}
				else
				{
					CrewFilter.CrewRecruitmentCellIds = null;
				}

				// These values are passed through unchanged, including null or blank, unlike the
				// guarded fields above.
				CrewFilter.FirstName = FirstName;
				CrewFilter.LastName = LastName;
				CrewFilter.MobilisationCellIdList = SelectedMobilisationCells;
				CrewFilter.NationalitiesRequired = SelectedNationality;

				// Needs a nonzero SelectedItemCount. The "All Fleet" entry and blank identifiers
				// are filtered out afterwards, so selecting only "All Fleet" gives an empty list
				// rather than null.
				if (FleetList != null && FleetList.Any() && FleetList.SelectedItemCount != 0)
				{
					CrewFilter.FleetIds = FleetList.Where(x => !string.IsNullOrWhiteSpace(x.Identifier) && x.Identifier != "All Fleet" && x.IsSelected)
							.Select(x => x.Identifier)
							.ToList();
				}
				else
				{
					CrewFilter.FleetIds = null;
				}

				if (SelectedSFCOffice != null && SelectedSFCOffice.Identifier != null)
				{
					CrewFilter.SFCId = SelectedSFCOffice.Identifier;
				}
				else
				{
					CrewFilter.SFCId = null;
				}

				// With no additional filters chosen, the three flags are set to false here so
				// values from an earlier search do not linger. Otherwise GetAdditionalFilters
				// handles them.
				if (SelectedAdditionalFilters != null && SelectedAdditionalFilters.Any())
				{
					GetAdditionalFilters();
				}
				else
				{
					CrewFilter.ReadyForPromotion = CrewFilter.IsOutOfPool = CrewFilter.FetchOnlyCovidVaccinatedCrew = false;
				}

				CrewFilter.VesselTypeIdList = SelectedVesselType;
				CrewFilter.EngineCategoryIds = _engineCategory;
				CrewFilter.EngineMakerIds = _engineMakerIds;
				CrewFilter.EngineModelIds = _engineModelIds;
				CrewFilter.ThirdPartyAgentId = ThirdPartyAgentId != null ? ThirdPartyAgentId.Identifier : null;
				CrewFilter.TechnicalOfficeId = TechnicalOfficeId != null ? TechnicalOfficeId.Identifier : null;
				CrewFilter.PersonalCompanyNumber = PersonalCompanyNumber;
				CrewFilter.StatusIds = SelectedStatuses;
				CrewFilter.MarineOperationsCrewingOfficeId = MarineOperationsCrewingOfficeId != null ? MarineOperationsCrewingOfficeId.Identifier : null;
				// AvailableFrom is cut to midnight and tagged Utc, PreferredOnboard is cut to
				// midnight with its kind unchanged, and DOB is cut to midnight and tagged
				// Unspecified. SpecifyKind only relabels, so 14:30 on a day becomes 00:00 of that
				// same day with no time-zone shift.
				CrewFilter.AvailableFrom = AvailableFrom != null ? DateTime.SpecifyKind(AvailableFrom.Value.Date, DateTimeKind.Utc) : AvailableFrom;
				CrewFilter.PreferredOnboard = PreferredOnboard != null ? PreferredOnboard.Value.Date : PreferredOnboard;
				CrewFilter.DOB = Dob == null ? (DateTime?)null : DateTime.SpecifyKind(Dob.Value.Date, DateTimeKind.Unspecified);
				CrewFilter.ContactDetail = ContactDetail;
				CrewFilter.Residence = Residence;
				CrewFilter.VesselTypeGroupExperienceRequired = VesselGeneralTypeExperienceRequried;
				CrewFilter.VesselTypeExperienceRequired = VesselTypeExperienceRequried;
				CrewFilter.EngineExpRequired = _engineCategoryExperience;
				CrewFilter.RankExperienceRequired = _rankExperience;
				CrewFilter.VMSExperienceRequired = _vmsExperienceRequired;
				CrewFilter.AttributeTypeIdList = SelectedAttributeTypes;
				CrewFilter.VesGenTypeExperienceRange = _vesGenTypeExperienceRange;
				CrewFilter.VesselTypeExperienceRange = _vesselTypeExperienceRange;
				CrewFilter.EngineExperienceRange = _engineExperienceRange;
				CrewFilter.IsInActive = IsInactive;

				// The attribute rows are copied into a new list, or null when there are none.
				CrewFilter.AttributeSearchFilterDetails = AttributeSearchFilterList != null && AttributeSearchFilterList.Any() ? AttributeSearchFilterList.ToList() : null;

				// Documents and ranks follow the same rule: copied into a new list when non-empty,
				// otherwise null.
				if (SelectedDocumentsId != null && SelectedDocumentsId.Any())
					CrewFilter.DocumentIdList = SelectedDocumentsId.ToList();
				else
					CrewFilter.DocumentIdList = null;

				if (SelectedRankId != null && SelectedRankId.Any())
					CrewFilter.RankIdList = SelectedRankId.ToList();
				else
					CrewFilter.RankIdList = null;

				if (!string.IsNullOrWhiteSpace(SelectedVesselStatusForCrewId))
				{
					// The selected id is matched against each enum's cached key. An id that
					// matches none sets the status to null. A blank id also sets the status to
					// null.
					if (SelectedVesselStatusForCrewId.Equals(CrewSearchServiceStatus.AUTO_PILOTING.GetCachedKey<CrewSearchServiceStatus>()))
					{
						CrewFilter.CrewSearchServiceStatus = CrewSearchServiceStatus.AUTO_PILOTING;
					}
					else if (SelectedVesselStatusForCrewId.Equals(CrewSearchServiceStatus.HANDS_ON.GetCachedKey<CrewSearchServiceStatus>()))
					{
						CrewFilter.CrewSearchServiceStatus = CrewSearchServiceStatus.HANDS_ON;
					}
					else if (SelectedVesselStatusForCrewId.Equals(CrewSearchServiceStatus.NA.GetCachedKey<CrewSearchServiceStatus>()))
					{
						CrewFilter.CrewSearchServiceStatus = CrewSearchServiceStatus.NA;

					}
					else if (SelectedVesselStatusForCrewId.Equals(CrewSearchServiceStatus.HANDS_OFF.GetCachedKey<CrewSearchServiceStatus>()))
					{
						CrewFilter.CrewSearchServiceStatus = CrewSearchServiceStatus.HANDS_OFF;
					}
					else
					{
						CrewFilter.CrewSearchServiceStatus = null;
					}
				}
				else
				{
					CrewFilter.CrewSearchServiceStatus = null;
				}

				// Each experience row is copied into a new
				// SaveSearchParameterForCrewSearchExperienceType. When CrewSearchExperienceFilter
				// is null the list on the filter is left as it was, unlike the other fields, which
				// are cleared.
				if (CrewSearchExperienceFilter != null)
				{
					CrewFilter.CrewSearchExperienceTypesList = CrewSearchExperienceFilter
					.Select(x => new SaveSearchParameterForCrewSearchExperienceType
					{
						ExperienceType = x.ExperienceType,
						ExperienceDesc = x.ExperienceDesc,
						ExperienceId = x.ExperienceId,
						ExperienceMonths = x.ExperienceMonths,
						ExperienceRange = x.ExperienceRange
					})
					.ToList();
				}

				// The negated chain of ANDs reads "not every criterion is empty", so any one set
				// criterion allows the search. Flags count only when true, and collections count
				// only when they have items. CrewSearchExperienceTypesList and
				// CrewSearchServiceStatus are not tested, so setting only those does not enable a
				// search. OwnerFleetsRequired is tested but not assigned in this method, so it
				// counts with whatever value the filter already holds.
				if (_isAdvancedFilterApplied)
				{
					if(CrewFilter != null && !(string.IsNullOrWhiteSpace(CrewFilter.FirstName) 
						&& string.IsNullOrWhiteSpace(CrewFilter.LastName)
						&& string.IsNullOrWhiteSpace(CrewFilter.PersonalCompanyNumber)
						&& (CrewFilter.ReadyForPromotion == null || CrewFilter.ReadyForPromotion == false)
						&& (CrewFilter.RankIdList == null || CrewFilter.RankIdList.Any() != true)
						&& string.IsNullOrWhiteSpace(CrewFilter.MarineOperationsCrewingOfficeId)
						&& (CrewFilter.NationalitiesRequired == null || CrewFilter.NationalitiesRequired.Any() != true)
						&& (CrewFilter.MobilisationCellIdList == null || CrewFilter.MobilisationCellIdList.Any() != true)
						&& (CrewFilter.CMPCellIds == null || CrewFilter.CMPCellIds.Any() != true)
						&& (CrewFilter.StatusIds == null || CrewFilter.StatusIds.Any() != true)
						&& (CrewFilter.IsOutOfPool == null || CrewFilter.IsOutOfPool == false)
						&& (CrewFilter.FetchOnlyCovidVaccinatedCrew == null || CrewFilter.FetchOnlyCovidVaccinatedCrew == false)
						&& string.IsNullOrWhiteSpace(CrewFilter.ThirdPartyAgentId)
						&& string.IsNullOrWhiteSpace(CrewFilter.TechnicalOfficeId)
						&& (CrewFilter.ClientPoolIds == null || CrewFilter.ClientPoolIds.Any() != true)
						&& string.IsNullOrWhiteSpace(CrewFilter.VesselId)
						&& (CrewFilter.AvailableFrom == null)
						&& (CrewFilter.PreferredOnboard == null)
						&& string.IsNullOrWhiteSpace(CrewFilter.ContactDetail)
						&& string.IsNullOrWhiteSpace(CrewFilter.Residence)
						&& (CrewFilter.PlanningCellIds == null || CrewFilter.PlanningCellIds.Any() != true)
						&& string.IsNullOrWhiteSpace(CrewFilter.PlanningRestrictedStatusId)
						&& string.IsNullOrWhiteSpace(CrewFilter.VesselGroupId)						
						&& (CrewFilter.FleetIds == null || CrewFilter.FleetIds.Any() != true)
						&& (CrewFilter.OwnerFleetsRequired == null || CrewFilter.OwnerFleetsRequired.Any() != true)
						&& (CrewFilter.DocumentIdList == null || CrewFilter.DocumentIdList.Any() != true)
						&& (CrewFilter.AttributeTypeIdList == null || CrewFilter.AttributeTypeIdList.Any() != true)
						&& (CrewFilter.SFCId == null)
						&& (CrewFilter.EngineCategoryIds == null || CrewFilter.EngineCategoryIds.Any() != true)
						&& (CrewFilter.VesselTypeIdList == null || CrewFilter.VesselTypeIdList.Any() != true)
						&& (CrewFilter.DOB == null)
						&& (CrewFilter.RankExperienceRequired == null)
						&& (CrewFilter.VMSExperienceRequired == null)
						&& (CrewFilter.VesGenTypeExperienceRange == null)
						&& (CrewFilter.VesselTypeExperienceRange == null)
						&& (CrewFilter.EngineExperienceRange == null)
						&& (CrewFilter.PlanningStatuses == null || CrewFilter.PlanningStatuses.Any() != true)
						&& (CrewFilter.EngineMakerIds == null || CrewFilter.EngineMakerIds.Any() != true)
						&& (CrewFilter.EngineModelIds == null || CrewFilter.EngineModelIds.Any() != true)
						&& (CrewFilter.IsInActive == false)
						&& (CrewFilter.CrewRecruitmentCellIds == null || CrewFilter.CrewRecruitmentCellIds.Any() != true)
						&& (AttributeSearchFilterList == null || !AttributeSearchFilterList.Any())))
					{
						// If no advanced criterion is set, control falls through to the final
						// return false.
						return true;
					}
				}
				else
				{
					// A TPA user may search in basic mode with no criteria at all.
					if(IsUserTPA)
                    {
						return true;
                    }

					// Basic mode tests a shorter set: names, company number, vessel, inactive
					// flag, ranks, crewing office, nationalities, mobilisation cells, CMP cells,
					// statuses, planning cells and attribute rows. Selecting only a fleet
					// therefore allows an advanced search but not a basic one.
					if (CrewFilter != null && !(string.IsNullOrWhiteSpace(CrewFilter.FirstName)
						&& string.IsNullOrWhiteSpace(CrewFilter.LastName)
						&& string.IsNullOrWhiteSpace(CrewFilter.PersonalCompanyNumber)
						&& string.IsNullOrWhiteSpace(CrewFilter.VesselId)
						&& CrewFilter.IsInActive != true
						&& (CrewFilter.RankIdList == null || CrewFilter.RankIdList.Any() != true)
						&& string.IsNullOrWhiteSpace(CrewFilter.MarineOperationsCrewingOfficeId)
						&& (CrewFilter.NationalitiesRequired == null || CrewFilter.NationalitiesRequired.Any() != true)
						&& (CrewFilter.MobilisationCellIdList == null || CrewFilter.MobilisationCellIdList.Any() != true)
						&& (CrewFilter.CMPCellIds == null || CrewFilter.CMPCellIds.Any() != true)
						&& (CrewFilter.StatusIds == null || CrewFilter.StatusIds.Any() != true)
						&& (CrewFilter.PlanningCellIds == null || CrewFilter.PlanningCellIds.Any() != true)
						&& (AttributeSearchFilterList == null || !AttributeSearchFilterList.Any())))
					{
						return true;
					}
				}
            }

			// Reached when CrewFilter is null, or when no criterion that the active mode tests is
			// set.
			return false;
        }
	}
}
