/*
 * Copies the view model's edited state back into the wrapped ScheduleTask entity before it is
 * saved. SetSave is the entry point: it copies the last completed date, trims counter interval
 * values, then picks one save path from _cbmTaskId and _isAnOilJob. Non-CBM tasks sync mapped
 * ranks and spare parts, oil jobs write extra info, oil parameters, conditional triggers and
 * threshold conditions, and the vibration and running-hours kinds go to their own routines. Rows
 * that already carry a stored id are mostly flagged IsDeleted rather than removed, while rows
 * without an id are dropped and re-added from the view model lists. ImportDataRaiseAction
 * separately wires change callbacks on staff and spare items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Vessel;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.PlannedMaintenance;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public partial class JobsMaintainerScheduleTaskViewModel : BaseEntityWrapper<ScheduleTask>
    {
        #region Save Methods
        /// <summary>
        /// Syncs mapped ranks and spare parts from StaffList and SparesList into the entity for
        /// tasks that have no CBM task id.
        /// </summary>
        private void SetSaveForNonCBM()
        {
            if (LastCompletedDate.HasValue)
            {
                LastCompleteDate = LastCompletedDate.Value;
            }
            if (Entity != null && Entity.TaskMappedRanks != null && Entity.TaskMappedRanks.Any())
            {
                // Stored ranks whose TmrId no longer appears in StaffList are flagged deleted, not
                // removed. For example, with stored ranks A and B and only A left in StaffList, B
                // gets IsDeleted set to true.
                var ids = Entity.TaskMappedRanks.Where(x => x.TmrId != null).Select(y => y.TmrId).ToList();
                foreach (var id in ids)
                {
                    if (!StaffList.Any(x => x.Entity.TmrId == id))
                    {
                        var ranksViewModel = Entity.TaskMappedRanks.Where(x => x.TmrId == id).FirstOrDefault();
                        ranksViewModel.IsDeleted = true;
                    }
                }
            }
            // A non-CBM save sets the staff type to ship staff whatever it held before.
            StaffTypeId = Enumerations.StaffType.ShipStaff.GetKeyValue();
            // Creates the list so the removal pass and AddRange below have a collection to work
            // on.
            if (Entity != null && Entity.TaskMappedRanks == null)
            {
                Entity.TaskMappedRanks = new List<TaskMappedRanks>();
            }
            // Rows without a TmrId were put there by an earlier save of unsaved staff; dropping
            // them first and re-adding from StaffList keeps repeated saves from piling up copies
            // of the same new rank.
            var removeRecordsWithNoMappedRanks = Entity.TaskMappedRanks.Where(x => x.TmrId == null).ToList();
            foreach (var item in removeRecordsWithNoMappedRanks)
            {
                Entity.TaskMappedRanks.Remove(item);
            }
            Entity.TaskMappedRanks.AddRange(StaffList.Where(y => (y.Entity.TmrId == null)).Select(x => x.Entity).ToList());
            // Staff items that already have a stored TmrId are looked up in the entity by that id.
            foreach (var item in StaffList.Where(x => !string.IsNullOrWhiteSpace(x.Entity.TmrId)).ToList())
            {
                var crewPrincipalData = Entity.TaskMappedRanks.FirstOrDefault(x => x.TmrId == item.Entity.TmrId);
              
                if (crewPrincipalData != null)
                {
                    crewPrincipalData = item.Entity;
                }
            }
            // Each spare is matched to an entity row by PartId: a deleted spare flags the matching
            // row, a kept spare updates its quantity or gets a new row.
            if (SparesList != null && SparesList.Any())
            {
                foreach (SearchPartResponseViewModel spare in SparesList)
                {
                    // Only the first row with that PartId is taken, and the result is null when
                    // the entity has no spare rows yet.
                    TaskSparePart sparesTimeForm = Entity.TaskSparePart != null && Entity.TaskSparePart.Any() ? Entity.TaskSparePart.FirstOrDefault(x => x.PartId == spare.PartId) : null;

                    // A deleted spare with no matching row needs no action, since it was never
                    // stored on the entity.
                    if (spare.IsDeleted)
                    {
                        if (sparesTimeForm != null)
                        {
                            sparesTimeForm.IsDeleted = true;
                        }
                    }
                    else
                    {
                        if (sparesTimeForm != null)
                        {
                            sparesTimeForm.QuantityNeeded = System.Convert.ToInt32(spare.QuantityRequired);
                        }
                        else
                        {
                            // New rows are built from the search result, with IsStore false and
                            // PartNo taken from DrawingPosition.
                            var newSparesTimeForm = new TaskSparePart();
                            newSparesTimeForm.IsStore = false;
                            newSparesTimeForm.MakerReferenceNo = spare.MakerReferenceNumber;
                            newSparesTimeForm.PartName = spare.PartName;
                            newSparesTimeForm.PartId = spare.PartId;
                            newSparesTimeForm.PartNo = spare.DrawingPosition;
                            newSparesTimeForm.VivId = spare.VesselInventoryId;
                            newSparesTimeForm.QuantityNeeded = System.Convert.ToInt32(spare.QuantityRequired);
                            newSparesTimeForm.MeasurUnit = spare.MeasurUnit;
                            newSparesTimeForm.NumberFitted = spare.NumberFitted;
                            newSparesTimeForm.IsDeleted = false;

                            if (Entity != null && Entity.TaskSparePart == null)
                            {
                                Entity.TaskSparePart = new List<TaskSparePart>();
                            }


                            Entity.TaskSparePart.Add(newSparesTimeForm);

                        }
                    }
                }
            }
            else
            {
                // A null or empty SparesList flags every existing spare row as deleted.
                if (Entity.TaskSparePart != null && Entity.TaskSparePart.Any())
                {
                    foreach (var item in Entity.TaskSparePart)
                    {
                        item.IsDeleted = true;
                    }
                }
            }
        }

        /// <summary>
        /// Writes the oil analysis parts of the task, in the order extra info, parameters,
        /// conditional triggers, then threshold values; nothing is written when there is no entity.
        /// </summary>
        private void SetSaveForFluidAnalysis()
        {
            if (Entity != null)
            {
                SaveExtraInfo();
                SaveParamterList();
                SaveConditionalTriggers();
                SaveThresholdValues();
            }
        }

        private void SaveThresholdValues()
        {
            if (Entity == null)
            {
                return;
            }
            if (Entity.CBMTaskConditions == null)
            {
                Entity.CBMTaskConditions = new List<CBMTaskCondition>();
            }
            else
            {
                // Threshold conditions are replaced wholesale on each save: the list is cleared
                // and refilled from CBMStandardList, so an empty CBMStandardList leaves no
                // conditions at all.
                Entity.CBMTaskConditions.Clear();
            }

            if (CBMStandardList != null && CBMStandardList.Any())
            {
                foreach (var item in CBMStandardList)
                {
                    Entity.CBMTaskConditions.Add(item.Entity);
                }
            }
        }

        private void SaveParamterList()
        {

            // When OilParameterList is null or empty the entity's parameter rows are left exactly
            // as they are.
            if (OilParameterList != null && OilParameterList.Any())
            {
                if (Entity.CBMTaskParameterValue != null && Entity.CBMTaskParameterValue.Any())
                {
                    // Unsaved rows (no CtvId) are removed so that adding the unsaved view model
                    // entries below does not duplicate them.
                    foreach (var unsaved in Entity.CBMTaskParameterValue.Where(x => string.IsNullOrWhiteSpace(x.CtvId)).ToList())
                    {
                        Entity.CBMTaskParameterValue.Remove(unsaved);
                    }
                    // Runs before the update loop, so stored rows missing from OilParameterList
                    // are flagged deleted and rows still listed are then refreshed from the view
                    // model.
                    DeleteOldParameters();
                    foreach (var parameter in OilParameterList)
                    {
                        if (!string.IsNullOrWhiteSpace(parameter.CtvId))
                        {
                            UpdateExistingParameter(parameter);
                        }
                        else
                        {
                            Entity.CBMTaskParameterValue.Add(parameter.Entity);
                        }
                    }
                }
                else
                {
                    // With no rows on the entity yet, the whole list is built from
                    // OilParameterList.
                    InitialiseOilsParameterList();
                }
            }
        }

        private void DeleteOldParameters()
        {
            // Selects rows whose CtvId is not among the view model's ids. For example, stored ids
            // 1 and 2 with only 1 in OilParameterList flags row 2.
            var parametersToDelete = Entity.CBMTaskParameterValue.Where(x => !OilParameterList.Select(y => y.CtvId).Contains(x.CtvId));
            if (parametersToDelete != null && parametersToDelete.Any())
            {
                parametersToDelete.ToList().ForEach(x => x.IsDeleted = true);
            }
        }

        private void UpdateExistingParameter(CBMTaskParameterValueViewModel parameter)
        {

            // A match is found by CtvId, and only among rows that are not already
            // deleted.
            var parameterToUpdate = Entity.CBMTaskParameterValue.FirstOrDefault(x => x.CtvId == parameter.CtvId && !x.IsDeleted);

            if (parameterToUpdate != null)
            {
                parameterToUpdate.ParameterName = parameter.ParameterName;
                parameterToUpdate.ParameterUnit = parameter.ParameterUnit;
                parameterToUpdate.MaximumRange = parameter.MaximumRange;
                parameterToUpdate.MinimumRange = parameter.MinimumRange;
                // Copying IsDeleted lets a parameter removed in the view model be soft-deleted on
                // its stored row.
                parameterToUpdate.IsDeleted = parameter.IsDeleted;
            }
        }

        private void InitialiseOilsParameterList()
        {
            Entity.CBMTaskParameterValue = new List<CBMTaskParameterValue>();
            // The entity list receives the view models' own Entity objects, one per parameter.
            OilParameterList.ToList().ForEach(item => Entity.CBMTaskParameterValue.Add(item.Entity));
        }

        /// <summary>
        /// Syncs conditional trigger jobs from ConditionJobList into the entity, keyed by CtjId.
        /// </summary>
        private void SaveConditionalTriggers()
        {
            if (Entity == null)
            {
                return;
            }
            if (Entity.CBMConditionalTriggerJob == null)
            {
                Entity.CBMConditionalTriggerJob = new List<CBMConditionalTriggerJob>();
            }
            // Unsaved triggers are stripped first so the entries without an id in ConditionJobList
            // can be added back without duplicates.
            RemoveRecentlyAddedTriggers();
            // A null or empty ConditionJobList flags all remaining, already stored triggers as
            // deleted.
            if (ConditionJobList == null || ConditionJobList != null && !ConditionJobList.Any())
            {
                if (Entity.CBMConditionalTriggerJob != null && Entity.CBMConditionalTriggerJob.Any())
                {
                    Entity.CBMConditionalTriggerJob.ToList().ForEach(x => x.IsDeleted = true);
                }
            }
            else
            {
                // If stored triggers exist, listed triggers with a CtjId update their row and the
                // rest are added; otherwise every listed trigger is added as new.
                if (Entity.CBMConditionalTriggerJob.Any())
                {
                    foreach (CBMConditionalTriggerJobsMaintainerViewModel conditionalTrigger in ConditionJobList)
                    {
                        if (!string.IsNullOrWhiteSpace(conditionalTrigger.CtjId))
                        {
                            UpdateConditionalTrigger(conditionalTrigger);
                        }
                        else
                        {
                            Entity.CBMConditionalTriggerJob.Add(conditionalTrigger.Entity);
                        }
                    }
                }
                else
                {
                    foreach (CBMConditionalTriggerJobsMaintainerViewModel conditionalTrigger in ConditionJobList)
                    {
                        Entity.CBMConditionalTriggerJob.Add(conditionalTrigger.Entity);
                    }
                }
            }
        }

        private void UpdateConditionalTrigger(CBMConditionalTriggerJobsMaintainerViewModel conditionalTrigger)
        {
            var triggerToUpdate = Entity.CBMConditionalTriggerJob.Where
                                        (x => x.CtjId == conditionalTrigger.CtjId).FirstOrDefault();
            if (triggerToUpdate != null)
            {
                triggerToUpdate.TcmId = conditionalTrigger.TcmId;
                // PstIdTrigger becomes null when no job is selected on the trigger.
                triggerToUpdate.PstIdTrigger = conditionalTrigger.SelectedJob != null ? conditionalTrigger.SelectedJob.PstId : null;
                triggerToUpdate.IsDeleted = conditionalTrigger.IsDeleted;
            }
        }

        private void RemoveRecentlyAddedTriggers()
        {
            if (Entity.CBMConditionalTriggerJob.Any(x => string.IsNullOrWhiteSpace(x.CtjId)))
            {
                var triggers = Entity.CBMConditionalTriggerJob.Where
                                        (x => string.IsNullOrWhiteSpace(x.CtjId)).ToList();
                foreach (var item in triggers)
                {
                    Entity.CBMConditionalTriggerJob.Remove(item);
                }
            }
        }

        /// <summary>
        /// Hooks staff items to OnManHoursAndCostValueChanged and spare items to
        /// MakeScheduletaskDirty. ExternalChanges is assigned, replacing any earlier callback,
        /// while QuantityValueChanged is subscribed with +=, so each call adds another handler.
        /// </summary>
        public void ImportDataRaiseAction()
        {
            if (StaffList != null && StaffList.Any())
            {
                foreach (TaskMappedRanksViewModel mappedRanks in StaffList)
                {
                    mappedRanks.ExternalChanges = OnManHoursAndCostValueChanged;
                }
            }

            if (SparesList != null && SparesList.Any())
            {
                foreach (SearchPartResponseViewModel spareViewModel in SparesList)
                {
                    spareViewModel.QuantityValueChanged += MakeScheduletaskDirty;
                }
            }
        }

        private void SaveExtraInfo()
        {
            // ExtraInfo is created on demand so the company and source ids always have a target.
            if (Entity.ExtraInfo == null)
            {
                Entity.ExtraInfo = new ScheduleTaskExtraInfo();
            }
            Entity.ExtraInfo.CmpId = _selectedAnalyseCompanyId;
            Entity.ExtraInfo.MlaSourceId = _selectedOilSourceId;
            // Grade id and name are written only when a grade with an entity is selected;
            // otherwise any earlier grade values stay on ExtraInfo.
            if (_selectedOilGrade != null && _selectedOilGrade.Entity != null)
            {
                Entity.ExtraInfo.GrdId = _selectedOilGrade.Entity.Identifier;
                Entity.ExtraInfo.GrdName = _selectedOilGrade.Entity.Description;
            }
        }
        #endregion

        #region Serialise sruff

        /// <summary>
        /// Prepares the entity for saving; interval values are trimmed before the branch so every
        /// task kind gets that step.
        /// </summary>
        public void SetSave()
        {
            if (LastCompletedDate.HasValue)
            {
                LastCompleteDate = LastCompletedDate.Value;
            }
            SetTaskIntervalValuesForSave();
            // The oil check comes before the id comparisons, so an oil job goes to fluid analysis
            // whatever its CBM id. A CBM id matching none of the branches changes nothing beyond
            // the date and interval values.
            if (string.IsNullOrWhiteSpace(_cbmTaskId))
            {
                SetSaveForNonCBM();
            }
            else if (_isAnOilJob)
            {
                SetSaveForFluidAnalysis();
            }
            else if (_cbmTaskId == EnumsHelper.GetKeyValue(EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.ConditionBasedMonitoringParameters.VDR_Overall))
            {
                SetSaveForVibration();
            }
            else if (_cbmTaskId == EnumsHelper.GetKeyValue(EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.ConditionBasedMonitoringParameters.RunningHours))
            {
                SetConditionalTrigger();
            }
        }
        #endregion
        /// <summary>
        /// Only the two multiple-counter interval types are trimmed; each counter left without a
        /// value has its interval row removed.
        /// </summary>
        private void SetTaskIntervalValuesForSave()
        {
            if (SelectedJobInterval != null && (SelectedJobInterval.AttributeId == ScheduleJobIntervalType.CalendarOrMultipleCounters.GetKeyValue()
                || SelectedJobInterval.AttributeId == ScheduleJobIntervalType.MultipleCounters.GetKeyValue()))
            {
                if (!RevolutionValue.HasValue)
                {
                    RemoveTaskIntervalValue(EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.CounterIntervalTypes.Revolutions);
                }
                if (!EventsValue.HasValue)
                {
                    RemoveTaskIntervalValue(EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.CounterIntervalTypes.Events);
                }
                if (!RunningHoursValue.HasValue)
                {
                    RemoveTaskIntervalValue(EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.CounterIntervalTypes.RunningHours);
                }
            }
        }

        private void RemoveTaskIntervalValue(EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.CounterIntervalTypes counterType)
        {
            // The first active unsaved row (PtvId null) for the counter is removed from the list
            // outright.
            var taskIntervalValueToBeRemoved = Entity.TaskIntervalValues.Where(x => x.PjiId == counterType.GetKeyValue() && !x.IsDeleted && x.PtvId == null).FirstOrDefault();
            if (taskIntervalValueToBeRemoved != null)
            {
                Entity.TaskIntervalValues.Remove(taskIntervalValueToBeRemoved);
            }
            // The first active stored row for the counter is flagged deleted instead. For example,
            // a null RunningHoursValue with a stored running-hours row sets that row's IsDeleted
            // to true.
            var taskIntervalValueToBeLogicallyRemoved = Entity.TaskIntervalValues.Where(x => x.PjiId == counterType.GetKeyValue() && !x.IsDeleted && x.PtvId != null).FirstOrDefault();
            if (taskIntervalValueToBeLogicallyRemoved != null)
            {
                taskIntervalValueToBeLogicallyRemoved.IsDeleted = true;
            }        
        }

    }
}
