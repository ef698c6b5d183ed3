/*
 * Keeps the break-in-passage items of the daily event log in step with the navigation's date and
 * time figures, feeds those breaks into the fuel consumption figures, tears down child view models
 * and event subscriptions, and builds entries for the tank list. The range and consumption updates
 * both read BreakInPassage.PortBreaks, so they do nothing until that collection exists. Cleanup
 * runs DetachPropertyChange first, because detaching reaches the handlers through FuelConsumptions
 * and BreakInPassage, which Cleanup later sets to null. The three tank-list helpers append to
 * _tankList and fill a missing fuel type name from _fuelTypes by matching Identifier to RobTypeId.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ObjectBuilder2;
using System;


using System.Linq;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Bookmark;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

using EvraTo.Framework.VoyageReporting.ViewModel.Port.SharedGroupBox;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents
{
    public partial class AddEditDailyEventLogViewModel : BaseNavigationViewModel
    {
        #region Methods

        /// <summary>
        /// Updates the break in passage validation range.
        /// </summary>
        /// <param name="navigation">The navigation.</param>
        private void UpdateBreakInPassageValidationRange(NoonReportNavigationViewModel navigation)
        {
            if (navigation != null)
            {
                if ((BreakInPassage != null) && (BreakInPassage.PortBreaks != null))
                {
                    // The previous report date is the day before the navigation date only when the
                    // date line was crossed and a date exists; for example, crossed with a date of
                    // day 10 gives day 9, and any other case gives null.
                    BreakInPassage.PortBreaks.PreviousReportDate = navigation.IsCrossedIDL ? (navigation.Date != null) ? navigation.Date.Value.AddDays(-1) : (DateTime?)null : (DateTime?)null;

                    // The check is != true, so items whose IsDeleted is null count as live and get
                    // updated along with those flagged false.
                    BreakInPassage.PortBreaks.Where(obj => obj.IsDeleted != true).ToList().ForEach(obj =>
                    {
                        // Every live break gets the same previous date that was just stored on the
                        // collection.
                        obj.PrevReportDate = BreakInPassage.PortBreaks.PreviousReportDate;
                        // Business time is the parsed steam time plus the stoppage time; for
                        // example, 20 hours of steam time and 4 hours of stoppage give 24 hours on
                        // each live break.
                        obj.BusinessTime = NoonReportNavigationViewModel.GetTimeSpanFromString(navigation.SteamTime) + navigation.StoppageTime;
                    });
                }
            }
        }

        public void InvokePropertyChanges(POSPortBreakViewModel newItem)
        {
            // Whatever item is passed in, the whole break collection is pushed into the
            // consumption figures again.
            UpdateBreakInConsumptionValue();
        }

        private void UpdateBreakInConsumptionValue()
        {
            if (FuelConsumptions != null)
            {
                // An empty or missing break collection skips the update, so the existing
                // consumption values stay as they are.
                if (BreakInPassage != null && BreakInPassage.PortBreaks != null && BreakInPassage.PortBreaks.Any())
                {
                    FuelConsumptions.UpdateBreakInConsumption(BreakInPassage.PortBreaks);
                }
            }
        }



        /// <summary>
        /// Detaches the property change.
        /// </summary>
        private void DetachPropertyChange()
        {
            //Fuel Rob Event
            if (FuelConsumptions != null && FuelConsumptions.Any())
            {
                foreach (var item in FuelConsumptions)
                {
                    // Each fuel consumption item stops calling back into this view model once its
                    // handler is removed.
                    item.PropertyChanged -= OnPropertyChanged;
                }
            }
            if ((BreakInPassage != null) && (BreakInPassage.PortBreaks != null))
            {
                // All three collection-level subscriptions are removed here; Cleanup relies on
                // this because it only cleans and nulls the collection afterwards.
                BreakInPassage.PortBreaks.PropertyChanged -= OnPropertyChanged;
                BreakInPassage.PortBreaks.GetCurrentDate -= OnGetCurrentDate;
                BreakInPassage.PortBreaks.OnFuelValuesChanged -= SeaPassageBreaksFuelConsumptionChanged; 
            }
        }


        /// <summary>
        /// Cleanup method to release resources.
        /// </summary>
        public override void Cleanup()
        {
            // This must come before the fields below are nulled, or the handlers on the fuel and
            // break collections could not be reached and would stay attached.
            DetachPropertyChange();

            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }

            if (_runningHours != null)
            {
                _runningHours.Cleanup();
                _runningHours = null;
            }

            if (_bookmarkItems != null)
            {
                _bookmarkItems.Cleanup();
                _bookmarkItems = null;
            }

            if (_headerDates != null)
            {
                _headerDates.Cleanup();
                _headerDates = null;
            }

            if (_securityList != null)
            {
                _securityList.Clear();
                _securityList = null;
            }

            if (FuelConsumptions != null)
            {
                FuelConsumptions.Cleanup();
                FuelConsumptions = null;
            }
            if (PortEventDetails != null)
            {
                // The handlers are removed before Cleanup and nulling, so the details object
                // cannot raise save or property events into this view model afterwards.
                PortEventDetails.PropertyChanged -= OnPropertyChanged;
                PortEventDetails.SaveExecuted -= PortEventDetailsSaveExecuted;
                PortEventDetails.Cleanup();
                PortEventDetails = null;
            }

            if (RunningHours != null)
            {
                // Handlers and cleanup here go through the RunningHours property, while the block
                // above works on the _runningHours field.
                RunningHours.PropertyChanged -= OnPropertyChanged;
                RunningHours.Cleanup();
                RunningHours = null;
            }

            if (BreakInPassage != null)
            {
                if (BreakInPassage.PortBreaks != null)
                {
                    // Each break item is cleaned before its collection, and the collection
                    // reference is dropped before BreakInPassage itself is cleaned.
                    BreakInPassage.PortBreaks.ForEach(x => x.Cleanup());
                    BreakInPassage.PortBreaks.Cleanup();
                    BreakInPassage.PortBreaks = null;
                }
                BreakInPassage.Cleanup();
                BreakInPassage = null;
            }


            if (_events != null)
            {
                _events.Cleanup();
                _events = null;
            }


            // The parent context's flag is cleared only when this context was dirty, so a dirty
            // parent under a clean child keeps its flag.
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                NavigationContext.ClearIsDirty();
                if (NavigationContext.ParentNavigationContext != null && NavigationContext.ParentNavigationContext.IsDirty)
                {
                    NavigationContext.ParentNavigationContext.ClearIsDirty();
                }
            }

            if (RefreshPendingReview != null)
            {
                RefreshPendingReview = null;
            }

            _saveAsDraftCommand = null;
            // The base cleanup runs last, after all of this view model's own children are
            // released.
            base.Cleanup();
        }

        /// <summary>
        /// Creates the daily position activity detail view model.
        /// </summary>
        /// <param name="x">The x.</param>
        /// <returns></returns>
        private PortDailyPositionActivityDetailsViewModel CreatePortDailyPositionActivityDetail(Contracts.Custom.VoyageReporting.PortDailyPositionActivityDetails x)
        {
            // Wraps one activity contract in a view model that shares the current navigation
            // context.
            return new PortDailyPositionActivityDetailsViewModel(x, NavigationContext, false);
        }

        /// <summary>
        /// Adds the to tank list.
        /// </summary>
        /// <param name="x">The x.</param>
        private void AddToTankList(Contracts.Custom.VoyageReporting.PortEventAttributeDetail x)
        {
            // This helper adds with no duplicate check and takes every value from x; the fuel type
            // name falls back to the matching _fuelTypes description, or to null when there is no
            // match.
            _tankList.Add(new Contracts.Custom.VoyageReporting.PortEventAttributeDetail()
            {
                RobTypeId = x.RobTypeId,
                FuelTypeName = !string.IsNullOrWhiteSpace(x.FuelTypeName) ? x.FuelTypeName : (_fuelTypes != null && _fuelTypes.Any(z => z.Identifier == x.RobTypeId)) ? _fuelTypes.FirstOrDefault(z => z.Identifier == x.RobTypeId).Description : null,
                TankName = x.TankName,
                GrdId = x.GrdId,
                GradeName = x.GradeName,
                TankCapacity = x.TankCapacity,
                TankId = x.TankId
            });
        }

        /// <summary>
        /// Adds the to tank list by id.
        /// </summary>
        /// <param name="x">The x.</param>
        private void AddToTankListById(Contracts.Custom.VoyageReporting.PortEventAttributeDetail x)
        {
            // The tank is looked up in the entity's FuelRobBreakDown by both RobTypeId and TankId,
            // so its details come from that breakdown row rather than from x.
            var tankInfo = PortEventDetails.Entity.FuelRobBreakDown.FirstOrDefault(d => d.RobTypeId == x.RobTypeId && d.TankId == x.TankId);
            // The entry is added only if the row exists and the list holds no entry with the same
            // RobTypeId and TankId pair, so repeated calls for one tank add it once.
            if (tankInfo != null && _tankList != null && !_tankList.Any(z => z.RobTypeId == x.RobTypeId && z.TankId == x.TankId))
            {
                _tankList.Add(new Contracts.Custom.VoyageReporting.PortEventAttributeDetail()
                {
                    RobTypeId = x.RobTypeId,
                    FuelTypeName = !string.IsNullOrWhiteSpace(tankInfo.FuelTypeName) ? tankInfo.FuelTypeName : (_fuelTypes != null && _fuelTypes.Any(z => z.Identifier == x.RobTypeId)) ? _fuelTypes.FirstOrDefault(z => z.Identifier == x.RobTypeId).Description : null,
                    TankName = tankInfo.TankName,
                    GrdId = tankInfo.GrdId,
                    GradeName = tankInfo.GradeName,
                    TankId = tankInfo.TankId,
                    TankCapacity = tankInfo.TankCapacity
                });
            }
        }

        /// <summary>
        /// Adds the tank list.
        /// </summary>
        /// <param name="x">The x.</param>
        private void AddTankList(string x)
        {
            // The match is on RobTypeId alone and takes the first breakdown row, so a fuel type
            // held in several tanks adds only that first tank.
            var tankInfo = PortEventDetails.Entity.FuelRobBreakDown.FirstOrDefault(d => d.RobTypeId == x);
            // The list keeps at most one entry per RobTypeId from this helper, and nothing is
            // added while _tankList is null.
            if (tankInfo != null && _tankList != null && !_tankList.Any(z => z.RobTypeId == x))
            {
                _tankList.Add(new Contracts.Custom.VoyageReporting.PortEventAttributeDetail()
                {
                    RobTypeId = x,
                    FuelTypeName = !string.IsNullOrWhiteSpace(tankInfo.FuelTypeName) ? tankInfo.FuelTypeName : (_fuelTypes != null && _fuelTypes.Any(z => z.Identifier == x)) ? _fuelTypes.FirstOrDefault(z => z.Identifier == x).Description : null,
                    TankName = tankInfo.TankName,
                    GrdId = tankInfo.GrdId,
                    GradeName = tankInfo.GradeName,
                    TankId = tankInfo.TankId,
                    TankCapacity = tankInfo.TankCapacity
                });
            }
        }
        #endregion
    }
}
