/*
 * Tears down the port noon view model's child view models, lookup lists and event links, and
 * builds tank entries for _tankList from the port event's fuel breakdown rows. Cleanup runs in a
 * fixed order: it detaches property change handlers and drops the commands, then cleans up and
 * nulls each child, then empties and nulls the lookup and breakdown lists, then clears dirty
 * flags, and calls base.Cleanup last. The three tank-adding methods all fill a new
 * PortEventAttributeDetail and share one fuel type naming rule: use the source row's non-blank
 * FuelTypeName, otherwise the Description of the matching _fuelTypes entry, otherwise null.
 * SetLsfoGrade then copies the grade onto an existing tank entry from the breakdown row flagged
 * with the LSFO grade attribute.
 */
using System.Linq;
using System.ComponentModel;
using System.Windows;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Threading;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Bookmark;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp
{
    public partial class AddEditPortNoonViewModel:BaseNavigationViewModel
    {
        /// <summary>
        /// Each field is checked for null before it is released and then set to null, so a second
        /// call to Cleanup finds nothing left and goes straight to the dirty flags and
        /// base.Cleanup.
        /// </summary>
        public override void Cleanup()
        {
            // Handlers are detached before any child view model is cleaned up or dropped.
            DettachPropertyChange();
            _saveCommand = null;
            _saveAsDraftCommand = null;
            _loadEcdisCommand = null;

            if (SecurityList != null)
            {
                SecurityList.Clear();
                SecurityList = null;
            }
            if (VesselHeaderDetail != null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }
            if (PortDetails != null)
            {
                PortDetails.Cleanup();
                PortDetails = null;
            }
            if (FuelConsumptions != null)
            {
                FuelConsumptions.Cleanup();
                FuelConsumptions = null;
            }
            if (WasteRob != null)
            {
                WasteRob.Cleanup();
                WasteRob = null;
            }
            if (FreshWater != null)
            {
                FreshWater.Cleanup();
                FreshWater = null;
            }
            if (LubeOil != null)
            {
                LubeOil.Cleanup();
                LubeOil = null;
            }
            if (RunningHours != null)
            {
                RunningHours.Cleanup();
                RunningHours = null;
            }
            if (VesselDraft != null)
            {
                VesselDraft.Cleanup();
                VesselDraft = null;
            }
            if (BallastRobList != null)
            {
                BallastRobList.Cleanup();
                BallastRobList = null;
            }
            if (PortEventDetails != null)
            {
                // Both event subscriptions are removed before the child is dropped, so its
                // SaveExecuted and PropertyChanged delegates no longer hold references to this
                // view model.
                PortEventDetails.PropertyChanged -= OnPropertyChanged;
                PortEventDetails.SaveExecuted -= PortEventDetailsSaveExecuted;
                PortEventDetails.Cleanup();
                PortEventDetails = null;
            }
            // The lookup and breakdown lists are emptied with Clear and then dropped, unlike the
            // bunkering event lists further down, which are only set to null.
            if (_fuelTypes != null)
            {
                _fuelTypes.Clear();
                _fuelTypes = null;
            }
            if (_wasteTypes != null)
            {
                _wasteTypes.Clear();
                _wasteTypes = null;
            }
            if (_freshWaterTypes != null)
            {
                _freshWaterTypes.Clear();
                _freshWaterTypes = null;
            }
            if (_lubeOilTypes != null)
            {
                _lubeOilTypes.Clear();
                _lubeOilTypes = null;
            }
            if (_ballastTypes != null)
            {
                _ballastTypes.Clear();
                _ballastTypes = null;
            }
            if (_consumptionCategories != null)
            {
                _consumptionCategories.Clear();
                _consumptionCategories = null;
            }
            if (_freshWaterRobBreakDowns != null)
            {
                _freshWaterRobBreakDowns.Clear();
                _freshWaterRobBreakDowns = null;
            }
            if (_lubeOilRobBreakDowns != null)
            {
                _lubeOilRobBreakDowns.Clear();
                _lubeOilRobBreakDowns = null;
            }
            if (_wasteRobBreakDowns != null)
            {
                _wasteRobBreakDowns.Clear();
                _wasteRobBreakDowns = null;
            }
            if (_ballastBreakDowns != null)
            {
                _ballastBreakDowns.Clear();
                _ballastBreakDowns = null;
            }
            if (_bookmarkItems != null)
            {
                _bookmarkItems.Cleanup();
                _bookmarkItems = null;
            }

            // The parent's flag is cleared only when this context was dirty; if this context is
            // clean, the parent's flag is left as it is, even when the parent is dirty.
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                NavigationContext.ClearIsDirty();
                if (NavigationContext.ParentNavigationContext != null && NavigationContext.ParentNavigationContext.IsDirty)
                {
                    NavigationContext.ParentNavigationContext.ClearIsDirty();
                }
            }

            // Dropping the reference also drops whatever it was holding.
            if (RefreshPendingReview != null)
            {
                RefreshPendingReview = null;
            }
            if (bunkerInfo != null)
            {
                bunkerInfo.Cleanup();
                bunkerInfo = null;
            }
            // These two lists are released without Clear, so their contents stay as they are.
            if (_bunkeringEvents != null)
            {
                _bunkeringEvents = null;
            }
            if (_debunkeringEvents != null)
            {
                _debunkeringEvents = null;
            }
            HeaderDates = null;
            base.Cleanup();
        }

        /// <summary>
        /// Copies the tank fields straight from x. The fuel type name is x.FuelTypeName when it is
        /// not blank; otherwise it is the Description of the first _fuelTypes entry whose
        /// Identifier equals x.RobTypeId; otherwise null. For example, a blank name whose RobTypeId
        /// is found in _fuelTypes takes that entry's Description. Unlike the next two methods, it
        /// does not check for a duplicate before adding.
        /// </summary>
        private void AddTankDetail(EvraTo.Contracts.Custom.VoyageReporting.PortEventAttributeDetail x)
        {
            _tankList.Add(new PortEventAttributeDetail
            {
                RobTypeId = x.RobTypeId,
                FuelTypeName = !string.IsNullOrWhiteSpace(x.FuelTypeName)
                    ? x.FuelTypeName
                    : !(_fuelTypes == null || !_fuelTypes.Any(z => z.Identifier == x.RobTypeId))
                        ? _fuelTypes.FirstOrDefault(z => z.Identifier == x.RobTypeId).Description
                        : null,
                TankName = x.TankName,
                GrdId = x.GrdId,
                GradeName = x.GradeName,
                TankCapacity = x.TankCapacity,
                TankId = x.TankId,
            });
        }

        /// <summary>
        /// Tank fields come from the first FuelRobBreakDown row with the same RobTypeId and TankId,
        /// not from x. Only RobTypeId is taken from x, and it is also the key for the _fuelTypes
        /// fallback.
        /// </summary>
        private void AddTankDetailFromBreakDown(EvraTo.Contracts.Custom.VoyageReporting.PortEventAttributeDetail x)
        {
            // The lookup runs before the duplicate check, so it also runs on calls that end up
            // adding nothing.
            PortEventAttributeDetail tankdetail = PortEventDetails.Entity.FuelRobBreakDown.FirstOrDefault(d => d.RobTypeId == x.RobTypeId && d.TankId == x.TankId);
            // Adds only when _tankList exists and has no entry with this RobTypeId and TankId
            // pair, so repeated calls for the same tank leave a single entry.
            if (_tankList != null && !_tankList.Any(z => z.RobTypeId == x.RobTypeId && z.TankId == x.TankId))
            {
                _tankList.Add(new PortEventAttributeDetail
                {
                    RobTypeId = x.RobTypeId,
                    FuelTypeName = !string.IsNullOrWhiteSpace(tankdetail.FuelTypeName)
                        ? tankdetail.FuelTypeName
                        : !(_fuelTypes == null || !_fuelTypes.Any(z => z.Identifier == x.RobTypeId))
                            ? _fuelTypes.FirstOrDefault(z => z.Identifier == x.RobTypeId).Description
                            : null,
                    TankName = tankdetail.TankName,
                    GrdId = tankdetail.GrdId,
                    GradeName = tankdetail.GradeName,
                    TankId = tankdetail.TankId,
                    TankCapacity = tankdetail.TankCapacity
                });
            }

        }

        /// <summary>
        /// Keyed by RobTypeId alone. The first breakdown row of that rob type supplies every tank
        /// field, and _tankList gets at most one entry per rob type. For example, if tanks A and B
        /// both hold the same rob type and A's row comes first, only A's tank data is added.
        /// </summary>
        private void AddTankDetailByRobType(string x)
        {
            PortEventAttributeDetail tankdetail = PortEventDetails.Entity.FuelRobBreakDown.FirstOrDefault(d => d.RobTypeId == x);
            if (_tankList != null && !_tankList.Any(z => z.RobTypeId == x))
            {
                _tankList.Add(new PortEventAttributeDetail
                {
                    RobTypeId = x,
                    FuelTypeName = !string.IsNullOrWhiteSpace(tankdetail.FuelTypeName)
                        ? tankdetail.FuelTypeName
                        : !(_fuelTypes == null || !_fuelTypes.Any(z => z.Identifier == x))
                            ? _fuelTypes.FirstOrDefault(z => z.Identifier == x).Description
                            : null,
                    TankName = tankdetail.TankName,
                    GrdId = tankdetail.GrdId,
                    GradeName = tankdetail.GradeName,
                    TankId = tankdetail.TankId,
                    TankCapacity = tankdetail.TankCapacity
                });
            }
        }

        /// <summary>
        /// Overwrites t.GrdId and t.GradeName with the values from the first breakdown row that
        /// matches all of these: t's RobTypeId and TankId, an AttributeId equal to the LsfoGrade
        /// key, and a non-blank GrdId. If no row matches, or the entity or its breakdown list is
        /// null, t is left unchanged.
        /// </summary>
        private void SetLsfoGrade(PortEventAttributeDetail t)
        {
            if (PortEventDetails != null && PortEventDetails.Entity != null && PortEventDetails.Entity.FuelRobBreakDown != null && PortEventDetails.Entity.FuelRobBreakDown.Any(
                            d =>
                            d.RobTypeId == t.RobTypeId
                            && t.TankId == d.TankId
                            && d.AttributeId == EnumsHelper.GetKeyValue<ConsumptionCategoryAttribute>(ConsumptionCategoryAttribute.LsfoGrade)
                            && !string.IsNullOrWhiteSpace(d.GrdId)))
            {
                // The predicate is the same as in the Any check above, so a matching row exists
                // here. Both assignments read that same first match, so GrdId and GradeName always
                // come from one row.
                t.GrdId = PortEventDetails.Entity.FuelRobBreakDown.FirstOrDefault(
                           d =>
                           d.RobTypeId == t.RobTypeId
                           && t.TankId == d.TankId
                           && d.AttributeId == EnumsHelper.GetKeyValue<ConsumptionCategoryAttribute>(ConsumptionCategoryAttribute.LsfoGrade)
                           && !string.IsNullOrWhiteSpace(d.GrdId)).GrdId;
                t.GradeName = PortEventDetails.Entity.FuelRobBreakDown.FirstOrDefault(
                           d =>
                           d.RobTypeId == t.RobTypeId
                           && t.TankId == d.TankId
                           && d.AttributeId == EnumsHelper.GetKeyValue<ConsumptionCategoryAttribute>(ConsumptionCategoryAttribute.LsfoGrade)
                           && !string.IsNullOrWhiteSpace(d.GrdId)).GradeName;
            }
        }
    }
}
