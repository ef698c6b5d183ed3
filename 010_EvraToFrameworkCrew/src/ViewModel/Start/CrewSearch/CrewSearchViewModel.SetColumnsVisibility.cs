/*
 * Copies the user's additional-column choices from AdditionalColumnsWrapper into the
 * ColumnsVisibility flags, keeps the AdditionalColumns list in step with those choices, and stores
 * that list through the crew search user preference. The single method reads each wrapper's
 * IsSelected state and writes it to two places: the matching visibility flag and the membership of
 * AdditionalColumns. The photograph column sits outside the wrapper list and takes its own flag.
 * The preference is written once, after the loop, so it holds the list as changed by every wrapper
 * in that call.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Data;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    using System.Linq;

    using EvraTo.Framework.Common.Module.ViewModel.Crew;
    using EvraTo.Framework.Common.Module.ViewModel.Crew.UserPreference;
    using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;
    using EvraTo.Framework.Crew.ViewModel.Data;

    public partial class CrewSearchViewModel : DetailViewModel
    {
        /// <summary>
        /// Sets visibility per wrapper and then saves the preference. It can be called repeatedly,
        /// because both the flag writes and the list updates depend only on the current IsSelected
        /// values.
        /// </summary>
        private void SetColumnsVisibility()
        {
            // IsAttachmentCheckedForSelectedVessel is skipped entirely. No flag is set for it, and
            // it is neither added to nor removed from AdditionalColumns, so any entry for it
            // already in the list is saved unchanged.
            var excludeColumns = new List<CrewSearchAddtionalColumns>() { CrewSearchAddtionalColumns.IsAttachmentCheckedForSelectedVessel };
            // Where is evaluated as the loop runs. Each wrapper passing the filter goes through
            // both the switch and the list sync below.
            foreach (var crewSearchAddtionalColumnsWrapper in AdditionalColumnsWrapper.Where(column => !excludeColumns.Contains(column.AdditionalColumn)))
            {
                // Each flag is set to IsSelected, so unticking a column hides it as well as
                // ticking showing it. A wrapper whose AdditionalColumn has no case leaves every
                // flag alone but still takes part in the list sync.
                switch (crewSearchAddtionalColumnsWrapper.AdditionalColumn)
                {
                    case CrewSearchAddtionalColumns.VesselManagementType:
                        ColumnsVisibility.IsVesselManagementTypeColumnVisible = crewSearchAddtionalColumnsWrapper.IsSelected;
                        break;
                    case CrewSearchAddtionalColumns.RankExperience:
                        ColumnsVisibility.IsRankExperienceColumnVisible = crewSearchAddtionalColumnsWrapper.IsSelected;
                        break;
                    case CrewSearchAddtionalColumns.TankerExperience:
                        ColumnsVisibility.IsTankerExperienceColumnVisible = crewSearchAddtionalColumnsWrapper.IsSelected;
                        break;
                    case CrewSearchAddtionalColumns.ChemicalExperience:
                        ColumnsVisibility.IsChemicalExperienceColumnVisible = crewSearchAddtionalColumnsWrapper.IsSelected;
                        break;
                    case CrewSearchAddtionalColumns.GasExperience:
                        ColumnsVisibility.IsGasExperienceColumnVisible = crewSearchAddtionalColumnsWrapper.IsSelected;
                        break;
                    case CrewSearchAddtionalColumns.DryCargoExperience:
                        ColumnsVisibility.IsDryCargoExperienceColumnVisible = crewSearchAddtionalColumnsWrapper.IsSelected;
                        break;
                    case CrewSearchAddtionalColumns.PassengerVesselExperience:
                        ColumnsVisibility.IsPassengerVesselExperienceColumnVisible = crewSearchAddtionalColumnsWrapper.IsSelected;
                        break;
                    case CrewSearchAddtionalColumns.OffshoreExperience:
                        ColumnsVisibility.IsOffshoreExperienceColumnVisible = crewSearchAddtionalColumnsWrapper.IsSelected;
                        break;
                    case CrewSearchAddtionalColumns.EvraToExperience:
                        ColumnsVisibility.IsEvratoExperienceColumnVisible = crewSearchAddtionalColumnsWrapper.IsSelected;
                        break;
                    case CrewSearchAddtionalColumns.ClientName:
                        ColumnsVisibility.IsClientNameColumnVisible = crewSearchAddtionalColumnsWrapper.IsSelected;
                        break;
                    case CrewSearchAddtionalColumns.DWTPreviousVessel:
                        ColumnsVisibility.IsDWTPreviousVesselColumnVisible = crewSearchAddtionalColumnsWrapper.IsSelected;
                        break;
                    case CrewSearchAddtionalColumns.DWTCurrentVessel:
                        ColumnsVisibility.IsDWTCurrentVesselColumnVisible = crewSearchAddtionalColumnsWrapper.IsSelected;
                        break;
                    case CrewSearchAddtionalColumns.CrewAge:
                        ColumnsVisibility.IsCrewAgeColumnVisible = crewSearchAddtionalColumnsWrapper.IsSelected;
                        break;
                    case CrewSearchAddtionalColumns.CrewGender:
                        ColumnsVisibility.IsCrewGenderColumnVisible = crewSearchAddtionalColumnsWrapper.IsSelected;
                        break;
                    // The flags from here down have names that differ in pattern from the enum
                    // values. Each case pairs one enum value with one flag, so when adding a
                    // value, add its own case here.
                    case CrewSearchAddtionalColumns.SFC:
                        ColumnsVisibility.IsCrewSfcVisible = crewSearchAddtionalColumnsWrapper.IsSelected;
                        break;
                    case CrewSearchAddtionalColumns.MOB:
                        ColumnsVisibility.IsMobOfficeVisible = crewSearchAddtionalColumnsWrapper.IsSelected;
                        break;
                    case CrewSearchAddtionalColumns.Recruitment:
                        ColumnsVisibility.IsRecruitmentCellVisible = crewSearchAddtionalColumnsWrapper.IsSelected;
                        break;
                    case CrewSearchAddtionalColumns.CMP:
                        ColumnsVisibility.IsCmpCellVisible = crewSearchAddtionalColumnsWrapper.IsSelected;
                        break;
                    case CrewSearchAddtionalColumns.GlobalID:
                        ColumnsVisibility.IsGlobalIdVisible = crewSearchAddtionalColumnsWrapper.IsSelected;
                        break;
                    case CrewSearchAddtionalColumns.MOBCell:
                        ColumnsVisibility.IsMobCellVisible = crewSearchAddtionalColumnsWrapper.IsSelected;
                        break;
                    case CrewSearchAddtionalColumns.Planning:
                        ColumnsVisibility.IsPlanningCellVisible = crewSearchAddtionalColumnsWrapper.IsSelected;
                        break;
                    case CrewSearchAddtionalColumns.PoolStatus:
                        ColumnsVisibility.IsPoolStatusVisible = crewSearchAddtionalColumnsWrapper.IsSelected;
                        break;
                    case CrewSearchAddtionalColumns.EmployeeId:
                        ColumnsVisibility.IsEmployeeIdVisible = crewSearchAddtionalColumnsWrapper.IsSelected;
                        break;
                    case CrewSearchAddtionalColumns.StateProv:
                        ColumnsVisibility.IsStateProvVisible = crewSearchAddtionalColumnsWrapper.IsSelected;
                        break;
                    case CrewSearchAddtionalColumns.Attributes:
                        ColumnsVisibility.IsAttributesVisible = crewSearchAddtionalColumnsWrapper.IsSelected;
                        break;
                }

                // The Contains check prevents duplicates. For example, if CrewAge is selected and
                // already listed, nothing happens. If it is selected and absent, it is added once.
                if (!this.AdditionalColumns.Contains(crewSearchAddtionalColumnsWrapper.AdditionalColumn) && crewSearchAddtionalColumnsWrapper.IsSelected)
                {
                    this.AdditionalColumns.Add(crewSearchAddtionalColumnsWrapper.AdditionalColumn);
                }

                // This check runs after the add and needs the opposite IsSelected value, so at
                // most one of the two branches acts for any wrapper. An unselected column that is
                // not listed is left alone.
                if (this.AdditionalColumns.Contains(crewSearchAddtionalColumnsWrapper.AdditionalColumn) && !crewSearchAddtionalColumnsWrapper.IsSelected)
                {
                    this.AdditionalColumns.Remove(crewSearchAddtionalColumnsWrapper.AdditionalColumn);
                }
            }

            // The photograph column is not one of the wrapper entries, so its visibility is copied
            // here from IsShowPhotographChecked on every call.
            this.IsPhotographColumnVisible = this.IsShowPhotographChecked;

            // Only AddtionalColumns is set on the new preference detail. It is passed after the
            // loop, so the stored columns match the selections just applied, apart from the
            // excluded attachment column, whose entry is carried through as it was.
            UserPreferenceFactory.CrewSearch.AddOrUpdate(new CrewSearchUserPreferenceDetail
            {
                AddtionalColumns = this.AdditionalColumns,
            });
        }
    }
}
