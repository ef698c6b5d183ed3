/*
 * Transfers the vibration-analysis view-model state into the ScheduleTask entity this view model
 * wraps. It first removes condition rows that have a blank TtvId. It then either merges
 * CBMStandardList into the remaining conditions or, if none remain, appends every standard's
 * entity, stamping each with the selected standard, PstId, the from/to range and the
 * VibrationPredTrend key. Next it walks VibrationList and, for each measurement point, reconciles
 * nine checkbox-driven parameter slots against Entity.CBMTaskParameterValue: a checked slot
 * updates a stored entry or appends its own entity, and an unchecked slot soft-deletes a stored
 * entry. A tenth slot, RmsVelocity, is added or updated whatever its checkbox says. Stored entries
 * are found again by the pair CtvId and CjpId, so the CjpId stamped on each new entry is what lets
 * a later call match it instead of adding another.
 */
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public partial class JobsMaintainerScheduleTaskViewModel : BaseEntityWrapper<ScheduleTask>
    {
        /// <summary>
        /// Works in place on Entity and on the entities wrapped by the condition and slot view
        /// models, and returns nothing. The steps depend on their order. The blank-TtvId purge runs
        /// before the count check that picks the merge or append path, so a list holding only blank
        /// rows is treated as empty. The conditions are settled before the parameter values, which
        /// are handled in a separate loop that does not read the conditions.
        /// </summary>
        private void SetSaveForCbmVibration()
        {
            // The literal "User Defined" selection maps to a null PttId, and any other selection
            // is copied as is. The same mapping is repeated for every condition below, so the task
            // and its conditions get the same PttId on one call.
            PttId = SelectedStandardId == "User Defined" ? null : SelectedStandardId;
            if (Entity != null)
            {
                // A task with no condition collection gets an empty list here, so the Any, Remove
                // and Add calls that follow have a collection to work on.
                if (Entity.CBMTaskConditions is null)
                {
                    Entity.CBMTaskConditions = new List<CBMTaskCondition>();
                }
            }
            // Conditions whose TtvId is null, empty or whitespace are removed from the list
            // outright, not flagged with IsDeleted. For example, rows with TtvIds "a", "" and "  "
            // leave only the "a" row.
            if (Entity.CBMTaskConditions.Any(x => string.IsNullOrWhiteSpace(x.TtvId)))
            {
                // Materialised with ToList so that removing items doesn't change the sequence
                // being enumerated, which would make the enumeration throw.
                List<CBMTaskCondition> DelConditions = Entity.CBMTaskConditions.Where(x => string.IsNullOrWhiteSpace(x.TtvId)).ToList();
                // Each blank row is removed by reference, one at a time, from the live collection.
                foreach (CBMTaskCondition cBM in DelConditions)
                {
                    Entity.CBMTaskConditions.Remove(cBM);
                }
            }
            // Decides between merging into existing rows and appending everything. If the purge
            // above emptied the list, for example because every stored row had a blank TtvId,
            // control goes to the append-only branch below.
            if (Entity != null && Entity.CBMTaskConditions != null && Entity.CBMTaskConditions.Any())
            {
                // An empty or null standards list leaves the surviving conditions exactly as the
                // purge left them.
                if (CBMStandardList != null && CBMStandardList.Any())
                {
                    foreach (CBMTaskConditionViewModel CMobj in CBMStandardList)
                    {
                        // A view model with both a wrapped entity and a non-blank ConditionId is
                        // treated as backing a stored row and can only update it. Any other view
                        // model is treated as new: it is stamped and appended in the else branch.
                        if (CMobj.Entity != null && !string.IsNullOrWhiteSpace(CMobj.ConditionId))
                        {
                            // A match needs all three keys to be equal: the task-level PstId, the
                            // view model's TcmId, and its ConditionId compared with TtvId. A
                            // stored row carrying a different PstId is therefore not found, and
                            // only the first of several equal rows is touched.
                            CBMTaskCondition CondObject = Entity.CBMTaskConditions.Where(x => x.PstId == PstId && x.TcmId == CMobj.TcmId && x.TtvId == CMobj.ConditionId)
                                .FirstOrDefault();
                            // When nothing matches, this view model is neither updated nor
                            // appended in this branch, and its edits don't reach the entity.
                            if (CondObject != null)
                            {
                                // TtvId and PstId already equal the keys the row was found by, so
                                // these two writes leave them unchanged. The fields that follow
                                // carry the actual edits.
                                CondObject.TtvId = CMobj.ConditionId;
                                CondObject.PstId = PstId;
                                // Same "User Defined" to null mapping as the task-level PttId
                                // above.
                                CondObject.PttId = SelectedStandardId == "User Defined" ? null : SelectedStandardId;
                                // The view model's FormStandValue and ToStandValue are cast to
                                // decimal to fill the row's FromValue and ToValue range.
                                CondObject.FromValue = (decimal)CMobj.FormStandValue;
                                CondObject.ToValue = (decimal)CMobj.ToStandValue;
                                // Every condition gets the VibrationPredTrend key as its CjpId.
                                // The RmsVelocity slot at the end of the measurement-point loop is
                                // stamped with the same key.
                                CondObject.CjpId = EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.VibrationPredTrend);
                                // IsDeleted is copied from the view model, so a removal shown on
                                // the view model becomes a flag on the stored row rather than a
                                // removal from the list.
                                CondObject.IsDeleted = CMobj.IsDeleted;
                            }
                        }
                        else
                        {
                            CMobj.PttId = SelectedStandardId == "User Defined" ? null : SelectedStandardId;
                            CMobj.PstId = PstId;
                            // Same decimal casts of the from/to standard values as in the update
                            // path.
                            CMobj.FromValue = (decimal)CMobj.FormStandValue;
                            CMobj.ToValue = (decimal)CMobj.ToStandValue;
                            CMobj.CjpId = EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.VibrationPredTrend);
                            // Appended with no check for a row already present. Because the purge
                            // ran first, the list holds only rows with a non-blank TtvId plus the
                            // entities added here.
                            Entity.CBMTaskConditions.Add(CMobj.Entity);
                        }
                    }
                }
            }
            else
            {
                // Append-only path: every standard is stamped and added, with no Entity or
                // ConditionId check and no copy of IsDeleted, unlike the merge path.
                if (CBMStandardList != null && CBMStandardList.Any())
                {
                    foreach (CBMTaskConditionViewModel CMobj in CBMStandardList)
                    {
                        // Same stamping as the merge path's new-row branch: PttId, PstId, range
                        // and the VibrationPredTrend key.
                        CMobj.PttId = SelectedStandardId == "User Defined" ? null : SelectedStandardId;
                        CMobj.PstId = PstId;
                        CMobj.FromValue = (decimal)CMobj.FormStandValue;
                        CMobj.ToValue = (decimal)CMobj.ToStandValue;
                        CMobj.CjpId = EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.VibrationPredTrend);
                        // Each standard's wrapped entity becomes a new condition row. Running this
                        // path twice on an emptied list would add the same standards again.
                        Entity.CBMTaskConditions.Add(CMobj.Entity);
                    }
                }
            }
            // Each measurement point carries SectionName and SectionNo plus ten slot view models.
            // Nine follow the same checked/unchecked pattern, each with its own
            // VibrationAnalysisParameters member. The tenth, RmsVelocity, is handled last without
            // a checkbox test.
            foreach (JobsMaintainerVibrationMeasurementPoints VibratrParam in VibrationList)
            {
                // Checked slot: update the stored entry if there is one, otherwise append the
                // slot's entity.
                if (VibratrParam.AxialAcce.IsParamterChecked)
                {
                    // A stored entry is identified by a non-blank CtvId equal to the slot's CtvId
                    // and a CjpId equal to the Acceleration key. A slot with a blank CtvId never
                    // matches here, so it always takes the append branch.
                    if (Entity.CBMTaskParameterValue != null && Entity.CBMTaskParameterValue.Any(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.AxialAcce.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.Acceleration)))
                    {
                        // Each assignment re-runs the same query. It finds the same entry because
                        // only Section, SectionNumber, AcceptUserInput and IsDeleted change, and
                        // none of these is in the predicate. FirstOrDefault cannot return null
                        // here because Any just passed. Writing CtvId or CjpId in this sequence
                        // would make the later lookups miss the entry.
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.AxialAcce.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.Acceleration))
                    .FirstOrDefault().Section =
                           VibratrParam.SectionName;
                        // SectionNumber follows the point's SectionNo, so renumbering a section is
                        // carried into stored entries on every call.
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.AxialAcce.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.Acceleration))
                           .FirstOrDefault().SectionNumber =
                           VibratrParam.SectionNo;
                        // Always true on this path, since the branch runs only for a checked slot.
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.AxialAcce.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.Acceleration))
                           .FirstOrDefault().AcceptUserInput =
                           VibratrParam.AxialAcce.IsParamterChecked;
                        // IsDeleted is cleared, so an entry that an earlier call soft-deleted
                        // comes back when the slot is checked again, and no second entry is
                        // appended.
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.AxialAcce.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.Acceleration))
                           .FirstOrDefault().IsDeleted = false;
                    }
                    else
                    {
                        // The new entry is stamped with the Acceleration key before it is added,
                        // which is what lets the lookup above find it on a later call.
                        VibratrParam.AxialAcce.CjpId =
                            EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.Acceleration);
                        VibratrParam.AxialAcce.Section = VibratrParam.SectionName;
                        VibratrParam.AxialAcce.SectionNumber = VibratrParam.SectionNo;
                        // A fresh entry starts as not deleted, with AcceptUserInput taken from the
                        // checkbox, which is true on this path.
                        VibratrParam.AxialAcce.IsDeleted = false;
                        VibratrParam.AxialAcce.AcceptUserInput = VibratrParam.AxialAcce.IsParamterChecked;
                        // The slot view model's wrapped entity itself is added to the task's
                        // parameter values.
                        Entity.CBMTaskParameterValue.Add(VibratrParam.AxialAcce.Entity);
                    }
                }
                else
                {
                    // Unchecked slot: only an existing stored entry is affected. With no match,
                    // nothing is added, so an unchecked slot never creates an entry.
                    if (Entity.CBMTaskParameterValue != null && Entity.CBMTaskParameterValue.Any(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.AxialAcce.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.Acceleration)))
                    {
                        // The entry stays in the list with AcceptUserInput false and IsDeleted
                        // true. This soft delete is what the checked branch reverses by resetting
                        // IsDeleted.
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.AxialAcce.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.Acceleration))
                                           .FirstOrDefault().AcceptUserInput =
                           false;
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.AxialAcce.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.Acceleration))
                                           .FirstOrDefault().IsDeleted = true;
                    }
                }
                // Same reconcile pattern for the axial displacement slot, keyed by the unprefixed
                // Displacement member, as axial acceleration uses the unprefixed Acceleration
                // member.
                if (VibratrParam.AxialDisp.IsParamterChecked)
                {
                    // Matched on the slot's CtvId together with the Displacement key, so this
                    // entry is looked up with a different CjpId from the axial acceleration entry
                    // of the same point.
                    if (Entity.CBMTaskParameterValue != null && Entity.CBMTaskParameterValue.Any(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.AxialDisp.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.Displacement)))
                    {
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.AxialDisp.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.Displacement))
                    .FirstOrDefault().Section =
                           VibratrParam.SectionName;
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.AxialDisp.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.Displacement))
                    .FirstOrDefault().SectionNumber =
                           VibratrParam.SectionNo;
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.AxialDisp.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.Displacement))
                    .FirstOrDefault().AcceptUserInput =
                           VibratrParam.AxialDisp.IsParamterChecked;
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.AxialDisp.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.Displacement))
                           .FirstOrDefault().IsDeleted = false;
                    }
                    else
                    {
                        // New axial displacement entry: the Displacement key is set first so later
                        // calls can find it.
                        VibratrParam.AxialDisp.CjpId =
                            EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.Displacement);
                        VibratrParam.AxialDisp.Section = VibratrParam.SectionName;
                        VibratrParam.AxialDisp.SectionNumber = VibratrParam.SectionNo;
                        VibratrParam.AxialDisp.IsDeleted = false;
                        VibratrParam.AxialDisp.AcceptUserInput = VibratrParam.AxialDisp.IsParamterChecked;
                        Entity.CBMTaskParameterValue.Add(VibratrParam.AxialDisp.Entity);
                    }
                }
                else
                {
                    // Unchecking axial displacement soft-deletes the first matching entry, if any.
                    if (Entity.CBMTaskParameterValue != null && Entity.CBMTaskParameterValue.Any(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.AxialDisp.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.Displacement)))
                    {
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.AxialDisp.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.Displacement))
                                           .FirstOrDefault().AcceptUserInput =
                           false;
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.AxialDisp.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.Displacement))
                                           .FirstOrDefault().IsDeleted = true;
                    }
                }
                // Axial velocity slot, keyed by the unprefixed Velocity member. This is a
                // different key from the RmsVelocity slot, which uses VibrationPredTrend.
                if (VibratrParam.AxialVelocity.IsParamterChecked)
                {
                    // The lookup pairs the slot's CtvId with the Velocity key.
                    if (Entity.CBMTaskParameterValue != null && Entity.CBMTaskParameterValue.Any(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.AxialVelocity.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.Velocity)))
                    {
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.AxialVelocity.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.Velocity))
                    .FirstOrDefault().Section =
                           VibratrParam.SectionName;
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.AxialVelocity.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.Velocity))
                    .FirstOrDefault().SectionNumber =
                           VibratrParam.SectionNo;
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.AxialVelocity.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.Velocity))
                           .FirstOrDefault().AcceptUserInput =
                           VibratrParam.AxialVelocity.IsParamterChecked;
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.AxialVelocity.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.Velocity))
                           .FirstOrDefault().IsDeleted = false;
                    }
                    else
                    {
                        // Stamped with the Velocity key, section name and number, not deleted, and
                        // the checkbox value, then appended.
                        VibratrParam.AxialVelocity.CjpId =
                            EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.Velocity);
                        VibratrParam.AxialVelocity.Section = VibratrParam.SectionName;
                        VibratrParam.AxialVelocity.SectionNumber = VibratrParam.SectionNo;
                        VibratrParam.AxialVelocity.IsDeleted = false;
                        VibratrParam.AxialVelocity.AcceptUserInput = VibratrParam.AxialVelocity.IsParamterChecked;
                        Entity.CBMTaskParameterValue.Add(VibratrParam.AxialVelocity.Entity);
                    }
                }
                else
                {
                    // Unchecked axial velocity: the first matching entry gets AcceptUserInput
                    // false and IsDeleted true.
                    if (Entity.CBMTaskParameterValue != null && Entity.CBMTaskParameterValue.Any(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.AxialVelocity.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.Velocity)))
                    {
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.AxialVelocity.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.Velocity))
                                           .FirstOrDefault().AcceptUserInput =
                           false;
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.AxialVelocity.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.Velocity))
                                           .FirstOrDefault().IsDeleted = true;
                    }
                }
                // Horizontal acceleration slot, keyed by HorizontalAcceleration. Horizontal and
                // vertical slots use prefixed members, while the axial ones use the plain members.
                if (VibratrParam.HorizontalAcce.IsParamterChecked)
                {
                    // The match requires a non-blank CtvId equal to the slot's and the
                    // HorizontalAcceleration key.
                    if (Entity.CBMTaskParameterValue != null && Entity.CBMTaskParameterValue.Any(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.HorizontalAcce.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.HorizontalAcceleration)))
                    {
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.HorizontalAcce.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.HorizontalAcceleration))
                    .FirstOrDefault().Section =
                           VibratrParam.SectionName;
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.HorizontalAcce.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.HorizontalAcceleration))
                    .FirstOrDefault().SectionNumber =
                           VibratrParam.SectionNo;
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.HorizontalAcce.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.HorizontalAcceleration))
                           .FirstOrDefault().AcceptUserInput =
                           VibratrParam.HorizontalAcce.IsParamterChecked;
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.HorizontalAcce.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.HorizontalAcceleration))
                           .FirstOrDefault().IsDeleted = false;
                    }
                    else
                    {
                        // New horizontal acceleration entry: key, section data, IsDeleted false
                        // and the checkbox value are set before it is appended.
                        VibratrParam.HorizontalAcce.CjpId =
                            EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.HorizontalAcceleration);
                        VibratrParam.HorizontalAcce.Section = VibratrParam.SectionName;
                        VibratrParam.HorizontalAcce.SectionNumber = VibratrParam.SectionNo;
                        VibratrParam.HorizontalAcce.IsDeleted = false;
                        VibratrParam.HorizontalAcce.AcceptUserInput = VibratrParam.HorizontalAcce.IsParamterChecked;
                        Entity.CBMTaskParameterValue.Add(VibratrParam.HorizontalAcce.Entity);
                    }
                }
                else
                {
                    // Soft delete on uncheck: the entry is kept and flagged rather than removed.
                    if (Entity.CBMTaskParameterValue != null && Entity.CBMTaskParameterValue.Any(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.HorizontalAcce.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.HorizontalAcceleration)))
                    {
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.HorizontalAcce.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.HorizontalAcceleration))
                                           .FirstOrDefault().AcceptUserInput =
                           false;
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.HorizontalAcce.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.HorizontalAcceleration))
                                           .FirstOrDefault().IsDeleted = true;
                    }
                }
                // Horizontal velocity slot, keyed by HorizontalVelocity, with the same
                // update-or-append rule.
                if (VibratrParam.HorizontalVelocity.IsParamterChecked)
                {
                    // If several entries share this CtvId and key, the update below touches only
                    // the first one.
                    if (Entity.CBMTaskParameterValue != null && Entity.CBMTaskParameterValue.Any(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.HorizontalVelocity.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.HorizontalVelocity)))
                    {
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.HorizontalVelocity.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.HorizontalVelocity))
                    .FirstOrDefault().Section =
                           VibratrParam.SectionName;
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.HorizontalVelocity.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.HorizontalVelocity))
                    .FirstOrDefault().SectionNumber =
                           VibratrParam.SectionNo;
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.HorizontalVelocity.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.HorizontalVelocity))
                           .FirstOrDefault().AcceptUserInput =
                           VibratrParam.HorizontalVelocity.IsParamterChecked;
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.HorizontalVelocity.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.HorizontalVelocity))
                           .FirstOrDefault().IsDeleted = false;
                    }
                    else
                    {
                        // Stamped with the HorizontalVelocity key so a later call updates this
                        // entry instead of appending another.
                        VibratrParam.HorizontalVelocity.CjpId =
                            EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.HorizontalVelocity);
                        VibratrParam.HorizontalVelocity.Section = VibratrParam.SectionName;
                        VibratrParam.HorizontalVelocity.SectionNumber = VibratrParam.SectionNo;
                        VibratrParam.HorizontalVelocity.IsDeleted = false;
                        VibratrParam.HorizontalVelocity.AcceptUserInput = VibratrParam.HorizontalVelocity.IsParamterChecked;
                        Entity.CBMTaskParameterValue.Add(VibratrParam.HorizontalVelocity.Entity);
                    }
                }
                else
                {
                    // Unchecked horizontal velocity: the stored entry, if any, is flagged deleted.
                    if (Entity.CBMTaskParameterValue != null && Entity.CBMTaskParameterValue.Any(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.HorizontalVelocity.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.HorizontalVelocity)))
                    {
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.HorizontalVelocity.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.HorizontalVelocity))
                                           .FirstOrDefault().AcceptUserInput =
                           false;
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.HorizontalVelocity.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.HorizontalVelocity))
                                           .FirstOrDefault().IsDeleted = true;
                    }
                }
                // Horizontal displacement slot, keyed by HorizontalDisplacement.
                if (VibratrParam.HorizontalDisp.IsParamterChecked)
                {
                    // The lookup uses the HorizontalDisplacement key together with the slot's
                    // CtvId.
                    if (Entity.CBMTaskParameterValue != null && Entity.CBMTaskParameterValue.Any(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.HorizontalDisp.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.HorizontalDisplacement)))
                    {
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.HorizontalDisp.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.HorizontalDisplacement))
                    .FirstOrDefault().Section =
                           VibratrParam.SectionName;
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.HorizontalDisp.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.HorizontalDisplacement))
                    .FirstOrDefault().SectionNumber =
                           VibratrParam.SectionNo;
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.HorizontalDisp.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.HorizontalDisplacement))
                           .FirstOrDefault().AcceptUserInput =
                           VibratrParam.HorizontalDisp.IsParamterChecked;
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.HorizontalDisp.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.HorizontalDisplacement))
                           .FirstOrDefault().IsDeleted = false;
                    }
                    else
                    {
                        // Appended with the HorizontalDisplacement key and the point's section
                        // name and number.
                        VibratrParam.HorizontalDisp.CjpId =
                            EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.HorizontalDisplacement);
                        VibratrParam.HorizontalDisp.Section = VibratrParam.SectionName;
                        VibratrParam.HorizontalDisp.SectionNumber = VibratrParam.SectionNo;
                        VibratrParam.HorizontalDisp.IsDeleted = false;
                        VibratrParam.HorizontalDisp.AcceptUserInput = VibratrParam.HorizontalDisp.IsParamterChecked;
                        Entity.CBMTaskParameterValue.Add(VibratrParam.HorizontalDisp.Entity);
                    }
                }
                else
                {
                    // The uncheck path only flags an existing entry; it adds nothing.
                    if (Entity.CBMTaskParameterValue != null && Entity.CBMTaskParameterValue.Any(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.HorizontalDisp.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.HorizontalDisplacement)))
                    {
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.HorizontalDisp.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.HorizontalDisplacement))
                                           .FirstOrDefault().AcceptUserInput =
                           false;
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.HorizontalDisp.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.HorizontalDisplacement))
                                           .FirstOrDefault().IsDeleted = true;
                    }
                }
                // Vertical acceleration slot, keyed by VerticalAcceleration.
                if (VibratrParam.VerticalAcce.IsParamterChecked)
                {
                    // Found by the slot's non-blank CtvId and the VerticalAcceleration key.
                    if (Entity.CBMTaskParameterValue != null && Entity.CBMTaskParameterValue.Any(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.VerticalAcce.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.VerticalAcceleration)))
                    {
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.VerticalAcce.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.VerticalAcceleration))
                    .FirstOrDefault().Section =
                           VibratrParam.SectionName;
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.VerticalAcce.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.VerticalAcceleration))
                    .FirstOrDefault().SectionNumber =
                           VibratrParam.SectionNo;
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.VerticalAcce.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.VerticalAcceleration))
                           .FirstOrDefault().AcceptUserInput =
                           VibratrParam.VerticalAcce.IsParamterChecked;
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.VerticalAcce.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.VerticalAcceleration))
                           .FirstOrDefault().IsDeleted = false;
                    }
                    else
                    {
                        // A new vertical acceleration entry gets its key before it is appended.
                        VibratrParam.VerticalAcce.CjpId =
                            EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.VerticalAcceleration);
                        VibratrParam.VerticalAcce.Section = VibratrParam.SectionName;
                        VibratrParam.VerticalAcce.SectionNumber = VibratrParam.SectionNo;
                        VibratrParam.VerticalAcce.IsDeleted = false;
                        VibratrParam.VerticalAcce.AcceptUserInput = VibratrParam.VerticalAcce.IsParamterChecked;
                        Entity.CBMTaskParameterValue.Add(VibratrParam.VerticalAcce.Entity);
                    }
                }
                else
                {
                    // Unchecking sets AcceptUserInput false and IsDeleted true on the first match.
                    if (Entity.CBMTaskParameterValue != null && Entity.CBMTaskParameterValue.Any(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.VerticalAcce.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.VerticalAcceleration)))
                    {
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.VerticalAcce.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.VerticalAcceleration))
                                           .FirstOrDefault().AcceptUserInput =
                           false;
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.VerticalAcce.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.VerticalAcceleration))
                                           .FirstOrDefault().IsDeleted = true;
                    }
                }
                // Vertical displacement slot, keyed by VerticalDisplacement.
                if (VibratrParam.VerticalDisp.IsParamterChecked)
                {
                    // Match on the slot's CtvId and the VerticalDisplacement key.
                    if (Entity.CBMTaskParameterValue != null && Entity.CBMTaskParameterValue.Any(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.VerticalDisp.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.VerticalDisplacement)))
                    {
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.VerticalDisp.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.VerticalDisplacement))
                    .FirstOrDefault().Section =
                           VibratrParam.SectionName;
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.VerticalDisp.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.VerticalDisplacement))
                    .FirstOrDefault().SectionNumber =
                           VibratrParam.SectionNo;
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.VerticalDisp.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.VerticalDisplacement))
                           .FirstOrDefault().AcceptUserInput =
                           VibratrParam.VerticalDisp.IsParamterChecked;
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.VerticalDisp.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.VerticalDisplacement))
                           .FirstOrDefault().IsDeleted = false;
                    }
                    else
                    {
                        // Stamped and appended the same way as the other eight new-slot paths.
                        VibratrParam.VerticalDisp.CjpId =
                            EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.VerticalDisplacement);
                        VibratrParam.VerticalDisp.Section = VibratrParam.SectionName;
                        VibratrParam.VerticalDisp.SectionNumber = VibratrParam.SectionNo;
                        VibratrParam.VerticalDisp.IsDeleted = false;
                        VibratrParam.VerticalDisp.AcceptUserInput = VibratrParam.VerticalDisp.IsParamterChecked;
                        Entity.CBMTaskParameterValue.Add(VibratrParam.VerticalDisp.Entity);
                    }
                }
                else
                {
                    // Soft delete for an unchecked vertical displacement slot.
                    if (Entity.CBMTaskParameterValue != null && Entity.CBMTaskParameterValue.Any(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.VerticalDisp.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.VerticalDisplacement)))
                    {
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.VerticalDisp.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.VerticalDisplacement))
                                           .FirstOrDefault().AcceptUserInput =
                           false;
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.VerticalDisp.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.VerticalDisplacement))
                                           .FirstOrDefault().IsDeleted = true;
                    }
                }
                // Vertical velocity slot, keyed by VerticalVelocity. It is the last of the nine
                // checkbox-driven slots.
                if (VibratrParam.VerticalVelocity.IsParamterChecked)
                {
                    // The lookup pairs the slot's CtvId with the VerticalVelocity key.
                    if (Entity.CBMTaskParameterValue != null && Entity.CBMTaskParameterValue.Any(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.VerticalVelocity.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.VerticalVelocity)))
                    {
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.VerticalVelocity.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.VerticalVelocity))
                    .FirstOrDefault().Section =
                           VibratrParam.SectionName;
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.VerticalVelocity.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.VerticalVelocity))
                    .FirstOrDefault().SectionNumber =
                           VibratrParam.SectionNo;
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.VerticalVelocity.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.VerticalVelocity))
                           .FirstOrDefault().AcceptUserInput =
                           VibratrParam.VerticalVelocity.IsParamterChecked;
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.VerticalVelocity.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.VerticalVelocity))
                           .FirstOrDefault().IsDeleted = false;
                    }
                    else
                    {
                        // New vertical velocity entry with its key, section data, IsDeleted false
                        // and the checkbox value.
                        VibratrParam.VerticalVelocity.CjpId =
                            EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.VerticalVelocity);
                        VibratrParam.VerticalVelocity.Section = VibratrParam.SectionName;
                        VibratrParam.VerticalVelocity.SectionNumber = VibratrParam.SectionNo;
                        VibratrParam.VerticalVelocity.IsDeleted = false;
                        VibratrParam.VerticalVelocity.AcceptUserInput = VibratrParam.VerticalVelocity.IsParamterChecked;
                        Entity.CBMTaskParameterValue.Add(VibratrParam.VerticalVelocity.Entity);
                    }
                }
                else
                {
                    // Unchecked vertical velocity: the stored entry, if present, is flagged
                    // deleted.
                    if (Entity.CBMTaskParameterValue != null && Entity.CBMTaskParameterValue.Any(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.VerticalVelocity.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.VerticalVelocity)))
                    {
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.VerticalVelocity.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.VerticalVelocity))
                                           .FirstOrDefault().AcceptUserInput =
                           false;
                        Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.VerticalVelocity.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.VerticalVelocity))
                                           .FirstOrDefault().IsDeleted = true;
                    }
                }
                // RmsVelocity is not gated on its checkbox. A stored entry matched by CtvId and
                // the VibrationPredTrend key is updated, and otherwise the slot's entity is
                // appended even when unchecked. The checkbox only sets AcceptUserInput, and
                // IsDeleted is not written on either path, so it keeps whatever value it had.
                if (Entity.CBMTaskParameterValue != null && Entity.CBMTaskParameterValue.Any(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.RmsVelocity.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.VibrationPredTrend)))
                {
                    // Section data is refreshed on the same first match found by the Any test; the
                    // predicate fields are left untouched, so the re-run queries keep finding it.
                    Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.RmsVelocity.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.VibrationPredTrend))
                    .FirstOrDefault().Section =
                       VibratrParam.SectionName;
                    Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.RmsVelocity.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.VibrationPredTrend))
                       .FirstOrDefault().SectionNumber =
                       VibratrParam.SectionNo;
                    // Unlike the other slots, unchecking here turns AcceptUserInput false without
                    // setting IsDeleted.
                    Entity.CBMTaskParameterValue.Where(x => !string.IsNullOrWhiteSpace(x.CtvId) && x.CtvId == VibratrParam.RmsVelocity.CtvId && x.CjpId == EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.VibrationPredTrend))
                       .FirstOrDefault().AcceptUserInput =
                       VibratrParam.RmsVelocity.IsParamterChecked;
                }
                else
                {
                    // The VibrationPredTrend key is the same one every condition row carries as
                    // CjpId, and it is what the lookup above matches on for later calls.
                    VibratrParam.RmsVelocity.CjpId =
                        EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(VibrationAnalysisParameters.VibrationPredTrend);
                    VibratrParam.RmsVelocity.Section = VibratrParam.SectionName;
                    VibratrParam.RmsVelocity.SectionNumber = VibratrParam.SectionNo;
                    VibratrParam.RmsVelocity.AcceptUserInput = VibratrParam.RmsVelocity.IsParamterChecked;
                    // Appended for every point that has no matching entry yet, whatever the
                    // checkbox says.
                    Entity.CBMTaskParameterValue.Add(VibratrParam.RmsVelocity.Entity);
                }
            }
        }
    }
}
