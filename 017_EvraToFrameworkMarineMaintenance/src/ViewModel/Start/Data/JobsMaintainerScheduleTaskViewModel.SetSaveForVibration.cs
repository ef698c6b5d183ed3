/*
 * Prepares the schedule task's condition-based monitoring collections for saving. It makes sure
 * the parameter-value and conditional-trigger lists exist and drops entries that have no
 * identifier yet. When `_cbmTaskId` equals the vibration key, it hands parameter handling to
 * `SetSaveForCbmVibration`. It then merges `ConditionJobList` into the trigger jobs: stored rows
 * are updated by id and new rows appended, and when the list is null or empty every stored trigger
 * is flagged deleted.
 */
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public partial class JobsMaintainerScheduleTaskViewModel : BaseEntityWrapper<ScheduleTask>
    {
        public void SetSaveForVibration()
        {

            if (Entity != null && Entity.CBMTaskParameterValue == null)
            {
                Entity.CBMTaskParameterValue = new List<CBMTaskParameterValue>();
            }

            // Entries with a blank `CtvId` have not been stored yet, so they are dropped before
            // the vibration step runs and only stored rows remain.
            if (Entity.CBMTaskParameterValue.Any(x => string.IsNullOrWhiteSpace(x.CtvId)))
            {
                // `ToList` takes a snapshot first, because removing items while enumerating the
                // live `Where` query would invalidate the enumerator.
                var listToRe = Entity.CBMTaskParameterValue.Where(x => string.IsNullOrWhiteSpace(x.CtvId)).ToList();
                foreach (var removeItem in listToRe)
                {
                    Entity.CBMTaskParameterValue.Remove(removeItem);
                }
            }
            if (_cbmTaskId == EnumsHelper.GetKeyValue(ConditionBasedMonitoringParameters.Vibration))
            {
                SetSaveForCbmVibration();
            }

            if (Entity.CBMConditionalTriggerJob == null)
            {
                Entity.CBMConditionalTriggerJob = new List<CBMConditionalTriggerJob>();
            }
            // Rows with a blank `CtjId` are removed so that unsaved rows from an earlier call are
            // added again from `ConditionJobList` below rather than kept twice.
            if (Entity.CBMConditionalTriggerJob.Any(x => string.IsNullOrWhiteSpace(x.CtjId)))
            {
                var listToRe = Entity.CBMConditionalTriggerJob.Where(x => string.IsNullOrWhiteSpace(x.CtjId)).ToList();
                foreach (var removeItem in listToRe)
                {
                    Entity.CBMConditionalTriggerJob.Remove(removeItem);
                }
            }

            // After the cleanup, this branch means at least one stored trigger exists; otherwise
            // every list entry is simply appended.
            if (Entity != null && Entity.CBMConditionalTriggerJob != null && Entity.CBMConditionalTriggerJob.Any())
            {

                if (ConditionJobList != null && ConditionJobList.Any())
                {
                    foreach (var item in ConditionJobList)
                    {
                        if (!string.IsNullOrWhiteSpace(item.CtjId))
                        {
                            // Matching is by `CtjId`. For example, a list item with `CtjId` "A"
                            // copies its `TcmId`, its selected job's `PstId` (or null if no job is
                            // selected) and its deleted flag onto stored row "A". A stored row
                            // with no matching item is left unchanged.
                            var updItem = Entity.CBMConditionalTriggerJob.Where(x => x.CtjId == item.CtjId).FirstOrDefault();
                            if (updItem != null)
                            {
                                updItem.TcmId = item.TcmId;
                                updItem.PstIdTrigger = item.SelectedJob != null ? item.SelectedJob.PstId : null;
                                updItem.IsDeleted = item.IsDeleted;
                            }
                        }
                        else
                        {
                            // An item without a `CtjId` is new, so its wrapped entity is appended
                            // as is.
                            Entity.CBMConditionalTriggerJob.Add(item.Entity);
                        }
                    }
                }
                else
                {
                    // With no list items, every stored trigger is marked deleted rather than
                    // removed from the collection.
                    Entity.CBMConditionalTriggerJob.ToList().ForEach(x => x.IsDeleted = true);
                }
            }
            else
            {
                if (ConditionJobList != null && ConditionJobList.Any())
                {
                    foreach (var item in ConditionJobList)
                    {
                        Entity.CBMConditionalTriggerJob.Add(item.Entity);
                    }
                }
            }
        }
    }
}
