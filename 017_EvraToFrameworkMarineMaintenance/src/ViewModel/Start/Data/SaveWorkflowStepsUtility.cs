/*
 * Carries edits from workflow step view models onto the WorkFlowStepDetail entities being saved,
 * pairing the two by StatusId. SetStepPriority renumbers the entity steps. UpdateSteps merges role
 * additions and deletions, and GetUpdatedStepsForEntity returns the entity list only when
 * something changed. All three do nothing unless at least one step view model reports IsStepDirty.
 */
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Maintainer;
using EvraTo.Contracts.Custom.WorkFlowMaintainer;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public static class SaveWorkflowStepsUtility
    {
        public static void SetStepPriority(SpecialisedObservableCollection<WorkFlowStepDetailViewModel> stepDetailsList, List<WorkFlowStepDetail> stepList)
        {
            if (stepDetailsList != null && stepDetailsList.Any(s => s.IsStepDirty()) && stepList != null && stepList.Any())
            {
                stepDetailsList.ToList().ForEach(s =>
                {
                    // Finds the nearest earlier view step with a different status, a non-null role
                    // list and no active ShipSure role. This step's entity gets that step's entity
                    // number plus one, or 1 if no such step exists. Entity numbers set earlier in
                    // the loop feed later steps, so list order matters. With view steps 1, 2 and 3
                    // in that order, where step 2 has an active ShipSure role, the numbers become
                    // 1, 2 and 2.
                    var previousValidStep = stepDetailsList.Where(x => x.StatusStepNo < s.StatusStepNo && x.StatusId != s.StatusId && x.RoleList != null && !x.RoleList.Any(r => string.Equals(r.RoleId, EnumsHelper.GetKeyValue(WorkFlowRoleType.ShipSure)) && !r.IsDeleted)).OrderBy(o => o.StatusStepNo).LastOrDefault();
                    var previousStep = previousValidStep != null ? stepList.FirstOrDefault(x => x.StatusId == previousValidStep.StatusId) : null;
                    var currentStep = stepList.FirstOrDefault(x => x.StatusId == s.StatusId);
                    if (currentStep != null)
                    {
                        currentStep.StatusStepNo = previousStep != null ? previousStep.StatusStepNo + 1 : 1;
                    }
                });
            }
        }

        public static void UpdateSteps(SpecialisedObservableCollection<WorkFlowStepDetailViewModel> stepDetailsList, List<WorkFlowStepDetail> stepList)
        {
            if (stepDetailsList != null && stepDetailsList.Any(s => s.IsStepDirty()))
            {
                foreach (var step in stepDetailsList)
                {
                    // View steps with no entity of the same StatusId are skipped.
                    if (stepList != null && stepList.Any(s => s.StatusId == step.StatusId))
                    {
                        var entity = stepList.FirstOrDefault(s => s.StatusId == step.StatusId);
                        UpdateRoleList(step, entity);
                    }
                }
            }
        }

        /// <summary>
        /// Adds each view role missing from the entity, except ShipSure, tagged with the step's
        /// StatusId. Entity roles whose RoleId matches a deleted view role are then flagged
        /// deleted, never removed. So a role that was deleted in the view and is absent from the
        /// entity is first added and then flagged.
        /// </summary>
        private static void UpdateRoleList(WorkFlowStepDetailViewModel stepDetail, WorkFlowStepDetail wfStep)
        {
            if (stepDetail != null && stepDetail.RoleList != null && wfStep != null)
            {
                if (wfStep.RoleList == null)
                {
                    wfStep.RoleList = new List<WorkFlowRoleDetail>();
                }
                if (wfStep.RoleList != null)
                {
                    wfStep.RoleList.AddRange(
                        stepDetail.RoleList.Where(r => !string.Equals(r.RoleId, EnumsHelper.GetKeyValue(WorkFlowRoleType.ShipSure)) && !wfStep.RoleList.Any(existingRole => existingRole.RoleId == r.RoleId)).Select(x => new WorkFlowRoleDetail
                        {
                            RoleId = x.RoleId,
                            RoleName = x.RoleName,
                            StatusId = stepDetail.StatusId
                        })
                    );
                }

                if (wfStep.RoleList != null && wfStep.RoleList.Any(r => stepDetail.RoleList.Any(dr => dr.IsDeleted && dr.RoleId == r.RoleId)))
                {
                    wfStep.RoleList.Where(r => stepDetail.RoleList.Any(dr => dr.IsDeleted && dr.RoleId == r.RoleId)).ToList().ForEach(r => r.IsDeleted = true);
                }
            }
        }

        /// <summary>
        /// Returns the same stepList object that was passed in. It returns null when that list is
        /// null or empty, or when no step view model is dirty.
        /// </summary>
        public static List<WorkFlowStepDetail> GetUpdatedStepsForEntity(SpecialisedObservableCollection<WorkFlowStepDetailViewModel> stepDetailsList, List<WorkFlowStepDetail> stepList)
        {
            if (stepList != null && stepList.Any() && stepDetailsList != null && stepDetailsList.Any(s => s.IsStepDirty()))
            {
                var wfList = stepList;
                return wfList;
            }
            else
            {
                return null;
            }
        }
    }
}
