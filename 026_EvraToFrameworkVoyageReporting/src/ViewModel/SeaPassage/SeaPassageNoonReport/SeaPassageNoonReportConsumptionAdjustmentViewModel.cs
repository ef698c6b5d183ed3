/*
 * Wraps a list of fuel correction details in an editable adjustment collection so that a noon
 * report screen can edit, validate and save consumption adjustments. The constructor only stores
 * the caller's lists, callback and view-mode flag; the collection is built when Refresh is called,
 * so Refresh must run before rows exist. Validate, GetDataForSave and ClearAllIsDirty all work on
 * that collection and treat a missing collection as nothing to do. Cleanup empties the caller's
 * lists, which are held by reference, and releases the collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.SeaPassageNoonReport
{
    public class SeaPassageNoonReportConsumptionAdjustmentViewModel : BaseViewModel
    {
        private Action _raiseExternalChange;
        private List<string> _applicableFuelTypeIds;
        private List<PosEventFuelCorrectionDetail> _adjustmentDetails;
        private bool _isViewMode;
        public bool IsViewMode { get { return _isViewMode; } }
        private VoyageAdjustmentEditableCollection _voyageAdjustmentList;
        public VoyageAdjustmentEditableCollection VoyageAdjustmentList { get { return _voyageAdjustmentList; } set { Set(() => VoyageAdjustmentList, ref _voyageAdjustmentList, value); } }
        /// <summary>
        /// Raises IsViewMode by hand because the property has no setter that would notify.
        /// </summary>
        public SeaPassageNoonReportConsumptionAdjustmentViewModel(INavigationContext context, bool isViewMode, List<PosEventFuelCorrectionDetail> fuelCorrections,List<string> fuelTypeIds, Action raiseCommandChanges) : base(context)
        {
            _adjustmentDetails = fuelCorrections;
            _applicableFuelTypeIds = fuelTypeIds;
            _raiseExternalChange = raiseCommandChanges;
            _isViewMode = isViewMode;
            RaisePropertyChanged(() => IsViewMode);
        }
        public SeaPassageNoonReportConsumptionAdjustmentViewModel() : base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
            }
        }
        /// <summary>
        /// A collection that Refresh has not built yet counts as valid, so only the base rules
        /// apply.
        /// </summary>
        public override bool Validate()
        {
            bool childViewModelStatus = VoyageAdjustmentList != null ? VoyageAdjustmentList.Validate() : true;
            return base.Validate() && childViewModelStatus;
        }

        /// <summary>
        /// Each call builds a new collection from the stored details, so rows show the stored data
        /// again.
        /// </summary>
        public void Refresh()
        {
            VoyageAdjustmentList = new VoyageAdjustmentEditableCollection(NavigationContext, _adjustmentDetails, _applicableFuelTypeIds, _raiseExternalChange, _isViewMode);
            VoyageAdjustmentList.InitialiseData();

        }
        public List<PosEventFuelCorrectionDetail> GetDataForSave()
        {
            List<PosEventFuelCorrectionDetail> listForSave = null;
            // Returns null when no row or cell is dirty. The result can also be an empty list: if
            // the only dirty row was added and then deleted, it is skipped below.
            if (VoyageAdjustmentList != null && VoyageAdjustmentList.Any(x => x.IsDirty || (x.Columns != null&& x.Columns.Any(c=>c.IsDirty))))
            {
                listForSave = new List<PosEventFuelCorrectionDetail>();
                //Make List of Added and Updated Records.
                VoyageAdjustmentList.Where(x => x.IsDirty || (x.Columns != null && x.Columns.Any(c => c.IsDirty))).ToList().ForEach(x =>
                {
                    // A row with no FcdId was never saved, so deleting it needs no server call and
                    // it is dropped.
                    if (string.IsNullOrWhiteSpace(x.FcdId) && x.IsDeleted)
                    {
                        //Do Not Save.
                    }
                    else
                    {
                        // Puts the row's edited values onto Entity before the entity is added to
                        // the save list.
                        x.SetAttibuteForSave();
                        listForSave.Add(x.Entity);
                    }

                });
            }
            return listForSave;
        }
        public void ClearAllIsDirty()
        {
            if (VoyageAdjustmentList != null)
            {
                VoyageAdjustmentList.ClearAllIsDirty();
            }
            ClearIsDirty();
        }
        public override void Cleanup()
        {
            if (_applicableFuelTypeIds != null)
            {
                // These are the caller's own list instances, so clearing them here also empties
                // the lists the caller holds.
                _applicableFuelTypeIds.Clear();
                _applicableFuelTypeIds = null;
            }
            if (_adjustmentDetails != null)
            {
                _adjustmentDetails.Clear();
                _adjustmentDetails = null;
            }
            if (_voyageAdjustmentList != null)
            {
                _voyageAdjustmentList.Cleanup();
                _voyageAdjustmentList = null;
            }
            _raiseExternalChange = null;

            base.Cleanup();
        }
    }
}
