/*
 * Tears down the sea passage noon report view model and builds port activity detail view models.
 * Cleanup walks every section view model, calling each one's own Cleanup and then dropping the
 * reference. It then clears the dirty flags on the navigation context, empties the verification
 * data and finishes with the base class teardown. The factory method hands each port daily
 * position activity the same NavigationContext this report uses.
 */
using Microsoft.Practices.Unity;
using Microsoft.Practices.ObjectBuilder2;
using System.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using NoonReport24HweatherEntity = EvraTo.Contracts.DtoClasses.NoonReport24Hweather;
using SeaPassageBreakEntity = EvraTo.Contracts.DtoClasses.SeaPassageBreak;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Module.Bookmark;
using Telerik.Windows.Documents.Spreadsheet.Expressions.Functions;
using EvraTo.Contracts.Custom;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport
{
    public partial class AddEditSeaPassageNoonReportViewModel : BaseNavigationViewModel
    {
        #region Common

        #region Cleanup

        public override void Cleanup()
        {
            // Runs first, before any section reference is cleared, so the detach happens while
            // every section still exists.
            DetachPropertyChange();
            _completeCommand = null;

            // Every section uses the same guard, cleanup and null-out pattern. Because of the null
            // checks, a second call to Cleanup, or a call on a view model whose sections were
            // never created, skips those sections instead of throwing.
            if (Details != null)
            {
                Details.Cleanup();
                Details = null;
            }

            if (Comments != null)
            {
                Comments.Cleanup();
                Comments = null;
            }

            if (Navigation != null)
            {
                Navigation.Cleanup();
                Navigation = null;
            }
            if (Weather != null)
            {
                Weather.Cleanup();
                Weather = null;
            }
            if (Weather24Hrs != null)
            {
                Weather24Hrs.Cleanup();
                Weather24Hrs = null;
            }

            if (VesselDraft != null)
            {
                VesselDraft.Cleanup();
                VesselDraft = null;
            }

            if (Slips != null)
            {
                Slips.Cleanup();
                Slips = null;
            }

            if (PowerOutput != null)
            {
                PowerOutput.Cleanup();
                PowerOutput = null;
            }

            if (RunningHours != null)
            {
                RunningHours.Cleanup();
                RunningHours = null;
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

            if (WasteROB != null)
            {
                WasteROB.Cleanup();
                WasteROB = null;
            }

            if (FuelROB != null)
            {
                FuelROB.Cleanup();
                FuelROB = null;
            }


            // Each break view model is cleaned first, then the collection that holds them, then
            // the BreakInPassage section itself. ForEach here is the ObjectBuilder2 extension over
            // the collection, so each break is visited once.
            if (BreakInPassage != null)
            {
                if (BreakInPassage.SeaPassageBreaks != null)
                {
                    BreakInPassage.SeaPassageBreaks.ForEach(x => x.Cleanup());
                    BreakInPassage.SeaPassageBreaks.Cleanup();
                    BreakInPassage.SeaPassageBreaks = null;
                }

                BreakInPassage.Cleanup();
                BreakInPassage = null;
            }

            if (PortDetails != null)
            {
                PortDetails.Cleanup();
                PortDetails = null;
            }

            // These members are released through their backing fields rather than through
            // properties, but the cleanup order is the same.
            if (_consumptionAdjustmentDetails != null)
            {
                _consumptionAdjustmentDetails.Cleanup();
                _consumptionAdjustmentDetails = null;
            }


            if (_events != null)
            {
                _events.Cleanup();
                _events = null;
            }

            if (_bookmarkItems != null)
            {
                _bookmarkItems.Cleanup();
                _bookmarkItems = null;
            }


            // Clearing the flags stops the context from reporting unsaved changes for this report
            // after teardown. The parent context is looked at only when this context was dirty,
            // and it is cleared only if it is dirty too. For example, a clean child with a dirty
            // parent leaves the parent's flag set.
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                NavigationContext.ClearIsDirty();
                if (NavigationContext.ParentNavigationContext != null && NavigationContext.ParentNavigationContext.IsDirty)
                {
                    NavigationContext.ParentNavigationContext.ClearIsDirty();
                }
            }

            if (_verificationAttributeData != null)
            {
                // The collection is emptied before the field is set to null, so any other holder
                // of the same collection sees it empty.
                _verificationAttributeData.Clear();
                _verificationAttributeData = null;
            }

            // Runs last, so the base teardown starts only after every member owned by this class
            // has been released.
            base.Cleanup();
        }
        #endregion

        


        #endregion

        #region Port Events

        private PortDailyPositionActivityDetailsViewModel CreateActivityDetailsViewModel(PortDailyPositionActivityDetails x)
        {
            // Each activity detail shares this report's NavigationContext. The third constructor
            // argument is always false for activities created here.
            return new PortDailyPositionActivityDetailsViewModel(x, NavigationContext, false);
        }

        #endregion
    }
}
