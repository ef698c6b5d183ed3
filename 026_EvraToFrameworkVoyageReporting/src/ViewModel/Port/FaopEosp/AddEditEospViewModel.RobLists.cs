/*
 * Validates the EOSP screen's child sections and builds the lists that go to save from each of
 * them: fresh water, waste, lube oil, ballast, running hours and fuel grade rows. Each Get method
 * returns null when its source is missing or empty. When the source has items but none pass the
 * filter, it returns an empty list instead. GetRobGradeList also changes entries in
 * PortEventDetails.Entity.FuelRobBreakDown in place. It does this while building per-type total
 * rows and per-tank previous-value rows alongside the edited grade rows. The handler keeps the
 * comments-required flag of PortEventDetails in step with the running-hour collection.
 */
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.SharedGroupBox;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp
{
    public partial class AddEditEospViewModel : BaseNavigationViewModel
    {
        #region private functions

        #region EventHandler
        /// <summary>
        /// Copies the running-hour collection's IsCommentsRequired flag onto PortEventDetails. Any
        /// other sender type is ignored, and nothing happens while PortEventDetails is null.
        /// </summary>
        private void OnIsCommentsRequiredChanged(object sender, System.EventArgs e)
        {
            if (sender is Data.PortRunningHourCollectionViewModel)
            {
                var runningHourCollection = sender as Data.PortRunningHourCollectionViewModel;
                if (this.PortEventDetails != null)
                {
                    this.PortEventDetails.IsCommentsRequired = runningHourCollection.IsCommentsRequired;
                }
            }
        }
        #endregion

        /// <summary>
        /// To validate child object's
        /// </summary>
        /// <returns></returns>
        public bool ValidateChildObjects()
        {
            // Every section must exist and the ballast list must hold at least one row before any
            // validator is called. Otherwise the method returns false straight away.
            var response = FreshWater != null && WasteRob != null && LubeOil != null && RunningHours != null && RunningHours.RunningHoursList != null && BallastRobList != null && this.BallastRobList.Any();
            if (response)
            { 
                // The &= operator evaluates its right side even when response is already false. So
                // each section's Validate still runs after an earlier one fails.
                response &= FreshWater.Validate();
                response &= WasteRob.Validate();
                response &= LubeOil.Validate();
                response &= ValidateBallastDetails();
                response &= RunningHours.RunningHoursList.ValidateRunningHoursItems();                
                // Inside the parentheses && short-circuits, so RobGradeFuels.Validate is not
                // called when CheckForDuplicateTank returns false.
                response &= (CheckForDuplicateTank() && RobGradeFuels.Validate());            
            }
            return response;
        }

        /// <summary>
        /// Get Fuel Rob List
        /// </summary>
        /// <returns></returns>
        public List<PortEventAttributeDetail> GetFuelRobList()
        {
            List<PortEventAttributeDetail> fuelRobListForSave = null;
            return fuelRobListForSave;
        }

        /// <summary>
        /// Returns null when RobGradeFuels is null or has no dirty or new row. Otherwise it returns
        /// the edited grade rows plus the TotalRob and FuelRob breakdown rows derived from them.
        /// </summary>
        private List<PortEventAttributeDetail> GetRobGradeList()
        {
            List<PortEventAttributeDetail> fuelRobListForSave = null;
            if (RobGradeFuels != null && RobGradeFuels.Any(x => x.IsDirty || x.IsNew))
            {
                fuelRobListForSave = new List<PortEventAttributeDetail>();
                // A row that already has a CurrentPpeId is taken only if dirty. A row without one
                // is taken unless deleted. For example, an unchanged saved row is skipped, as is a
                // new row removed before saving. A saved row that was deleted is dirty and goes in
                // with IsDeleted true.
                RobGradeFuels.Where(x => (!string.IsNullOrEmpty(x.CurrentPpeId) && x.IsDirty) || (string.IsNullOrEmpty(x.CurrentPpeId) && !x.IsDeleted)).ToList().ForEach(x =>
                {
                    fuelRobListForSave.Add(new PortEventAttributeDetail
                    {
                        PpeId = x.CurrentPpeId,
                        AttributeId = x.AttributeId,
                        RobTypeId = x.RobTypeId,
                        Value = x.CurrentValue,
                        TankId = x.TankId,
                        GrdId = x.GradeId,
                        IsDeleted = x.IsDeleted
                    });
                    // Breakdown rows are built only when PortEventDetails and its Entity are
                    // present. Otherwise only the grade row from above is added for this row.
                    if (PortEventDetails != null && PortEventDetails.Entity != null)
                    {
                        PortEventAttributeDetail fuelTotalRob = null;
                        if (PortEventDetails.Entity.FuelRobBreakDown != null)
                            fuelTotalRob = PortEventDetails.Entity.FuelRobBreakDown.FirstOrDefault(f => f.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TotalRob) && f.RobTypeId == x.RobTypeId);
                        if (fuelTotalRob != null)
                        {
                            // The total is recomputed from every non-deleted grade row of the same
                            // RobTypeId, not only the current row. Two tanks of one type at 120
                            // and 80 give 200. The existing breakdown object is changed in place.
                            fuelTotalRob.Value = RobGradeFuels.Where(r => !r.IsDeleted && r.RobTypeId == x.RobTypeId).Sum(s => s.CurrentValue);
                        }
                        else
                        {
                            // With no matching breakdown entry, a new TotalRob row is created with
                            // no PpeId, carrying the same summed value.
                            fuelTotalRob = new PortEventAttributeDetail
                            {
                                AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TotalRob),
                                RobTypeId = x.RobTypeId,
                                Value = RobGradeFuels.Where(r => !r.IsDeleted && r.RobTypeId == x.RobTypeId).Sum(s => s.CurrentValue)                               
                            };

                        }
                        // The FuelRob breakdown entry is matched on RobTypeId, TankId and grade
                        // together, so each tank-and-grade pair has its own entry.
                        PortEventAttributeDetail attributeDtl = null;
                        if (PortEventDetails.Entity.FuelRobBreakDown != null)
                            attributeDtl = PortEventDetails.Entity.FuelRobBreakDown.FirstOrDefault(f => f.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.FuelRob) && f.RobTypeId == x.RobTypeId && f.TankId == x.TankId && f.GrdId == x.GradeId);
                        if (attributeDtl != null)
                        {
                            // This entry takes the row's PreviousValue, while the grade row added
                            // above carries CurrentValue.
                            attributeDtl.Value = x.PreviousValue;
                            attributeDtl.TankId = x.TankId;
                            attributeDtl.GrdId = x.GradeId;
                            attributeDtl.IsDeleted = x.IsDeleted;
                        }
                        else
                        {
                            attributeDtl = new PortEventAttributeDetail
                            {
                                AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.FuelRob),
                                RobTypeId = x.RobTypeId,
                                Value = x.PreviousValue,
                                TankId = x.TankId,
                                GrdId = x.GradeId,
                                IsDeleted = x.IsDeleted
                            };
                        }
                        // Adds the total only once per RobTypeId. With two rows of one type, the
                        // first adds it and the second finds it already present. The sum covers
                        // all rows of the type, so the first one added is already complete.
                        if (fuelTotalRob != null && fuelRobListForSave != null && !fuelRobListForSave.Any(f => f.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TotalRob) && f.RobTypeId == fuelTotalRob.RobTypeId))
                        {
                            fuelRobListForSave.Add(fuelTotalRob);
                        }
                        // The FuelRob row is added for every included grade row, after any total
                        // row for its type.
                        fuelRobListForSave.Add(attributeDtl);
                    }
                });
            }
            return fuelRobListForSave;
        }
        /// <summary>
        /// Runs only for Eosp or Forced events, and only when _portRobDetailSummary is set and at
        /// least one grade row is new and not deleted. Otherwise it returns null.
        /// </summary>
        private List<PortEventAttributeDetail> GetNewTanksForEosp()
        {
            if ((_parameter.PpfId == EnumsHelper.GetKeyValue(PortEventType.Eosp) || _parameter.PpfId == EnumsHelper.GetKeyValue(PortEventType.Forced)) && this._portRobDetailSummary != null
                && this.RobGradeFuels != null && this.RobGradeFuels.Any(x => x.IsNew && !x.IsDeleted))
            {
                List<PortEventAttributeDetail> newTanksToBeAdded = new List<PortEventAttributeDetail>();
                this.RobGradeFuels.Where(x => x.IsNew && !x.IsDeleted).ToList().ForEach(tank =>
                {
                    // Each new tank yields two rows with value 0, one FuelRob and one FuelTankRob,
                    // sharing the tank, grade and RobTypeId. Three new tanks give six rows.
                    newTanksToBeAdded.Add(new PortEventAttributeDetail
                    {
                        IsNew = tank.IsNew,
                        GradeName = tank.GradeName,
                        GrdId = tank.GradeId,
                        AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.FuelRob),
                        RobTypeId = tank.RobTypeId,
                        TankId = tank.TankId,
                        Value = 0
                    });
                    newTanksToBeAdded.Add(new PortEventAttributeDetail
                    {
                        IsNew = tank.IsNew,
                        GradeName = tank.GradeName,
                        GrdId = tank.GradeId,
                        AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.FuelTankRob),
                        RobTypeId = tank.RobTypeId,
                        TankId = tank.TankId,
                        Value = 0
                    });
                });
                return newTanksToBeAdded != null && newTanksToBeAdded.Any() ? newTanksToBeAdded : null;
            }
            return null;
        }

        /// <summary>
        /// Get WasteRob List
        /// </summary>
        /// <returns></returns>
        public List<PortEventAttributeDetail> GetWasteRobList()
        {
            var response = WasteRob != null && WasteRob.FuelRobList != null && WasteRob.FuelRobList.Any();
            List<PortEventAttributeDetail> fuelRobListForSave = null;
            if (response)
            {
                // Flattens the RobDetails of every FuelRobList item. It keeps those not marked
                // view-only that are dirty or have no PpeId yet, and returns their Entity objects.
                // Lube oil and fresh water below use the same rule.
                fuelRobListForSave = WasteRob.FuelRobList.SelectMany(obj => obj.RobDetails.Where(innerObj => !innerObj.IsViewOnly && (innerObj.IsDirty || string.IsNullOrWhiteSpace(innerObj.PpeId))).Select(innerObj => innerObj.Entity)).ToList();
            }
            return fuelRobListForSave;
        }

        /// <summary>
        /// Get LubeOil List
        /// </summary>
        /// <returns></returns>
        public List<PortEventAttributeDetail> GetLubeOilList()
        {
            var response = LubeOil != null && LubeOil.FuelRobList != null && LubeOil.FuelRobList.Any();
            List<PortEventAttributeDetail> fuelRobListForSave = null;
            if (response)
            {
                // Same filter as waste. View-only details are never sent, even when dirty.
                fuelRobListForSave = LubeOil.FuelRobList.SelectMany(obj => obj.RobDetails.Where(innerObj => !innerObj.IsViewOnly && (innerObj.IsDirty || string.IsNullOrWhiteSpace(innerObj.PpeId))).Select(innerObj => innerObj.Entity)).ToList();
            }
            return fuelRobListForSave;
        }

        /// <summary>
        /// Get FreshWater List
        /// </summary>
        /// <returns></returns>
        public List<PortEventAttributeDetail> GetFreshWaterList()
        {
            var response = FreshWater != null && FreshWater.FuelRobList != null && FreshWater.FuelRobList.Any();
            List<PortEventAttributeDetail> fuelRobListForSave = null;
            if (response)
            {
                // Same filter again. A section whose details are all unchanged and saved gives an
                // empty list, not null.
                fuelRobListForSave = FreshWater.FuelRobList.SelectMany(obj => obj.RobDetails.Where(innerObj => !innerObj.IsViewOnly && (innerObj.IsDirty || string.IsNullOrWhiteSpace(innerObj.PpeId))).Select(innerObj => innerObj.Entity)).ToList();
            }
            return fuelRobListForSave;
        }

        /// <summary>
        /// Get Ballast List
        /// </summary>
        /// <returns></returns>
        public List<PortEventAttributeDetail> GetBallastList()
        {
            var response = BallastRobList != null && BallastRobList.Any();
            List<PortEventAttributeDetail> ballastRobList = null;
            if (response)
            {
                // Ballast rows have no view-only filter. A row is sent when its detail has no
                // PpeId or is dirty.
                ballastRobList = BallastRobList.Where(obj => string.IsNullOrWhiteSpace(obj.PortEventAttributeDetail.PpeId) || obj.PortEventAttributeDetail.IsDirty).Select(obj => obj.PortEventAttributeDetail.Entity).ToList();
            }
            return ballastRobList;
        }

        /// <summary>
        /// Get Running Hours
        /// </summary>
        /// <returns></returns>
        public List<PortEngineRunningHours> GetRunningHours()
        {
         
            var response = RunningHours != null && RunningHours.RunningHoursList != null && RunningHours.RunningHoursList.Any();
            List<PortEngineRunningHours> entityList = null;
            if (response)
            {
                // A running-hour item is sent when it has no PrhId yet or is dirty. Its Entity is
                // what gets saved.
                entityList = RunningHours.RunningHoursList.Where(obj => string.IsNullOrWhiteSpace(obj.PrhId) || obj.IsDirty).Select(obj => obj.Entity).ToList();
            }
            return entityList;
        }
        #endregion

        #region public functions
        /// <summary>
        /// Update Running Hours Date
        /// </summary>        
        public void UpdateRunningHrsDate(System.DateTime fromDate)
        {
            if (RunningHours != null && RunningHours.RunningHoursList != null && RunningHours.RunningHoursList.Any())
            {
                // Sets the same Date on every running-hour item. Nothing happens when the list is
                // null or empty.
                RunningHours.RunningHoursList.ToList().ForEach(obj => obj.Date = fromDate);
            }
        }
        #endregion
    }
}
