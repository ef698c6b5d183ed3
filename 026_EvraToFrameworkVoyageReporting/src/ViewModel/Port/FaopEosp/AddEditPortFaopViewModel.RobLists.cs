/*
 * Validates and collects a port FAOP event's remain-on-board data for saving, covering fresh
 * water, waste, lube oil, ballast, fuel grades and engine running hours. ValidateChildObjects
 * checks that every section exists and then runs each section's own validation. The Get methods
 * each turn one section into a flat list of entities that are new or edited, and return null when
 * that section is missing or empty. The fuel grade builder also writes per-rob-type totals and
 * per-tank grade rows into the event's FuelRobBreakDown entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.SharedGroupBox;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp
{
    /// <summary>        
    /// A view model used to add or edit a port FAOP event.
    /// </summary> 
    public partial class AddEditPortFaopViewModel : BaseNavigationViewModel
    {
        #region Public methods
        /// <summary>
        /// Validates the child objects.
        /// </summary>        
        public bool ValidateChildObjects()
        {
            // Every section must be present and the ballast list must be non-empty; otherwise
            // validation fails without calling any child validator.
            bool isValid = FreshWater != null && WasteRob != null && LubeOil != null && RunningHours != null && RunningHours.RunningHoursList != null && BallastRobList != null && BallastRobList.Any();
            if (isValid)
            {
                // When the user saves as draft, lube oil is not required to pass its checks, so
                // this flag must be set before LubeOil.Validate runs.
                LubeOil.IsValidationRequired = !_isClickedOnSaveAsDraft;
                // The non-short-circuiting &= lets every later validator run even after one fails,
                // so each section still shows its own errors.
                isValid &= FreshWater.Validate();
                isValid &= WasteRob.Validate();
                isValid &= LubeOil.Validate();
                isValid &= ValidateBallastDetails();
                isValid &= RunningHours.RunningHoursList.ValidateRunningHoursItems();
                // Because && short-circuits here, the fuel grade validation only runs when the
                // duplicate-tank check passes.
                isValid &= CheckForDuplicateTank() && RobGradeFuels.Validate();
            }
            return isValid;
        }

        /// <summary>
        /// Gets the fuel rob list.
        /// </summary>        
        /// <returns>A fuel rob list.</returns>
        public List<PortEventAttributeDetail> GetFuelRobList()
        {
            List<PortEventAttributeDetail> robGradeListForSave = null;

            return robGradeListForSave;
        }

        /// <summary>
        /// Gets the rob grade list.
        /// </summary>        
        /// <returns>A rob grade list.</returns>
        private List<PortEventAttributeDetail> GetRobGradeList()
        {
            List<PortEventAttributeDetail> fuelRobListForSave = null;
            // Returns null when RobGradeFuels is null, or when no row is dirty or new, so callers
            // must handle a null list as well as an empty one.
            if (RobGradeFuels != null)
            {
                if (RobGradeFuels.Any(x => x.IsDirty || x.IsNew))
                {
                    fuelRobListForSave = new List<PortEventAttributeDetail>();
                    // && binds tighter than ||, so a row is kept if it is saved (has a
                    // CurrentPpeId) and dirty, or if it is unsaved and not deleted. Unsaved rows
                    // that were then deleted are dropped.
                    RobGradeFuels.Where(x => !string.IsNullOrEmpty(x.CurrentPpeId) && x.IsDirty || string.IsNullOrEmpty(x.CurrentPpeId) && !x.IsDeleted).ToList().ForEach(x =>
                    {
                        // Every kept row is added as an entry carrying its current value and
                        // deleted flag.
                        fuelRobListForSave.Add(new PortEventAttributeDetail { PpeId = x.CurrentPpeId, AttributeId = x.AttributeId, RobTypeId = x.RobTypeId, Value = x.CurrentValue, TankId = x.TankId, GrdId = x.GradeId, IsDeleted = x.IsDeleted });
                        // The total and grade rows below are only added when the event entity is
                        // loaded.
                        if (PortEventDetails != null && PortEventDetails.Entity != null)
                        {
                            // Looks for the existing total row for this row's rob type in
                            // FuelRobBreakDown. If it is found, that shared object is updated in
                            // place.
                            PortEventAttributeDetail fuelTotalRob = PortEventDetails.Entity.FuelRobBreakDown != null ? PortEventDetails.Entity.FuelRobBreakDown.FirstOrDefault(f => f.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Rob) && f.RobTypeId == x.RobTypeId) : null;
                            if (fuelTotalRob != null)
                            {
                                // The total is the sum of CurrentValue over all non-deleted rows
                                // of the same rob type, not just the kept ones. For example, rows
                                // of one type with 10 and 5 give 15.
                                fuelTotalRob.Value = RobGradeFuels.Where(r => !r.IsDeleted && r.RobTypeId == x.RobTypeId).Sum(s => s.CurrentValue);
                            }
                            else
                            {
                                fuelTotalRob = new PortEventAttributeDetail { AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Rob), RobTypeId = x.RobTypeId, Value = RobGradeFuels.Where(r => !r.IsDeleted && r.RobTypeId == x.RobTypeId).Sum(s => s.CurrentValue) };
                            }
                            // A grade row is matched by rob type, tank and grade together, so each
                            // tank and grade pair for a rob type has its own breakdown entry.
                            PortEventAttributeDetail fuelRobGrade = PortEventDetails.Entity.FuelRobBreakDown != null ? PortEventDetails.Entity.FuelRobBreakDown.FirstOrDefault(f => f.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.RobGrade) && f.RobTypeId == x.RobTypeId && f.TankId== x.TankId && f.GrdId== x.GradeId) : null;
                            if(fuelRobGrade!=null)
                            {
                                // The grade row takes PreviousValue, unlike the total and the row
                                // entry above, which use CurrentValue.
                                fuelRobGrade.Value = x.PreviousValue;
                                fuelRobGrade.TankId = x.TankId;
                                fuelRobGrade.GrdId = x.GradeId;
                                fuelRobGrade.IsDeleted = x.IsDeleted;
                            }
                            else
                            {
                                fuelRobGrade= new PortEventAttributeDetail { AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.RobGrade), RobTypeId = x.RobTypeId, Value =x.PreviousValue,TankId= x.TankId, GrdId = x.GradeId, IsDeleted = x.IsDeleted };
                            }
                            // Adds the total only once per rob type, even when several kept rows
                            // share that type.
                            if(fuelTotalRob!=null && fuelRobListForSave!= null && !fuelRobListForSave.Any(f=>f.AttributeId==EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Rob) && f.RobTypeId== fuelTotalRob.RobTypeId))
                            {
                                fuelRobListForSave.Add(fuelTotalRob);
                            }
                            // A grade row is appended for every kept row, after any total row for
                            // its type.
                            fuelRobListForSave.Add(fuelRobGrade);
                        }
                    });
                }
            }
            return fuelRobListForSave;
        }

        /// <summary>
        /// Gets the waste rob list.
        /// </summary>        
        public List<PortEventAttributeDetail> GetWasteRobList()
        {
            bool isValid = WasteRob != null && WasteRob.FuelRobList != null && WasteRob.FuelRobList.Any();
            List<PortEventAttributeDetail> robGradeListForSave = null;
            if (isValid)
            {
                // Flattens the RobDetails of every waste group. View-only details are skipped, and
                // the rest are kept if edited or never saved (blank PpeId). The result can be an
                // empty list when nothing changed.
                robGradeListForSave = WasteRob.FuelRobList.SelectMany(obj => obj.RobDetails.Where(innerObj => !innerObj.IsViewOnly && (innerObj.IsDirty || string.IsNullOrWhiteSpace(innerObj.PpeId))).Select(innerObj => innerObj.Entity)).ToList();
            }
            return robGradeListForSave;
        }

        /// <summary>
        /// Gets the lube oil list.
        /// </summary>        
        public List<PortEventAttributeDetail> GetLubeOilList()
        {
            bool isValid = LubeOil != null && LubeOil.FuelRobList != null && LubeOil.FuelRobList.Any();
            List<PortEventAttributeDetail> robGradeListForSave = null;
            if (isValid)
            {
                // Uses the same rule as the waste list, applied to the lube oil groups.
                robGradeListForSave = LubeOil.FuelRobList.SelectMany(obj => obj.RobDetails.Where(innerObj => !innerObj.IsViewOnly && (innerObj.IsDirty || string.IsNullOrWhiteSpace(innerObj.PpeId))).Select(innerObj => innerObj.Entity)).ToList();
            }
            return robGradeListForSave;
        }

        /// <summary>
        /// Gets the fresh water list.
        /// </summary>        
        public List<PortEventAttributeDetail> GetFreshWaterList()
        {
            bool isValid = FreshWater != null && FreshWater.FuelRobList != null && FreshWater.FuelRobList.Any();
            List<PortEventAttributeDetail> robGradeListForSave = null;
            if (isValid)
            {
                // Uses the same rule as the waste list, applied to the fresh water groups.
                robGradeListForSave = FreshWater.FuelRobList.SelectMany(obj => obj.RobDetails.Where(innerObj => !innerObj.IsViewOnly && (innerObj.IsDirty || string.IsNullOrWhiteSpace(innerObj.PpeId))).Select(innerObj => innerObj.Entity)).ToList();
            }
            return robGradeListForSave;
        }

        /// <summary>
        /// Gets the ballast list.
        /// </summary>        
        public List<PortEventAttributeDetail> GetBallastList()
        {
            bool isValid = BallastRobList != null && BallastRobList.Any();
            List<PortEventAttributeDetail> robGradeListForSave = null;
            if (isValid)
            {
                // Keeps ballast rows that are unsaved (blank PpeId) or dirty, and returns their
                // wrapped entities.
                robGradeListForSave = BallastRobList.Where(obj => string.IsNullOrWhiteSpace(obj.PortEventAttributeDetail.PpeId) || obj.PortEventAttributeDetail.IsDirty)
                    .Select(obj => obj.PortEventAttributeDetail.Entity)
                    .ToList();
            }
            return robGradeListForSave;
        }

        /// <summary>
        /// Gets the running hours.
        /// </summary>        
        public List<PortEngineRunningHours> GetRunningHours()
        {
            bool isValid = RunningHours != null && RunningHours.RunningHoursList != null && RunningHours.RunningHoursList.Any();
            List<PortEngineRunningHours> robGradeListForSave = null;
            if (isValid)
            {
                // A running-hours row counts as new when PrhId is blank. New or dirty rows are
                // returned as their entities.
                robGradeListForSave = RunningHours.RunningHoursList.Where(obj => string.IsNullOrWhiteSpace(obj.PrhId) || obj.IsDirty)
                    .Select(obj => obj.Entity)
                    .ToList();
            }
            return robGradeListForSave;
        }

        /// <summary>
        /// Updates the date of the running hrs.
        /// </summary>        
        /// <param name="fromDate">From date</param>
        public void UpdateRunningHrsDate(DateTime fromDate)
        {
            if (RunningHours != null && RunningHours.RunningHoursList != null && RunningHours.RunningHoursList.Any())
            {
                // Sets the same date on every running-hours row. ToList is used only to get
                // ForEach, and the rows themselves are changed.
                RunningHours.RunningHoursList.ToList().ForEach(obj => obj.Date = fromDate);
            }
        }
        #endregion
    }
}
