/*
 * Backs the break-in-passage section of a sea passage noon report. It loads the break reason and
 * attribute lookups, builds a BreakInPassageCollectionViewModel from a list of SeaPassageBreak
 * records, and hands the edited breaks back for saving. BindLookupsAsync fills
 * BreakInPassageReasons, BreakTypes, OffHireType and the private _attributeTypes in parallel.
 * SetChildOject then passes these, the previous passage date and the current noon date into the
 * collection, so the lookups should be bound before it is called. The three validation methods run
 * Validate on every non-deleted break and differ only in what they return when validation is off
 * or there are no breaks.
 */
using GalaSoft.MvvmLight;
using System;
using System.Linq;
using System.Threading;
using System.Collections.Generic;
using System.Threading.Tasks;

using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;

using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;

using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.SeaPassageNoonReport
{
    public class SeaPassageNoonReportBreakInPassageViewModel : BaseViewModel,INoonReportChild
    {
        /// <summary>
        /// Raw lookup rows for both the break type and off-hire codes, kept so SetChildOject can
        /// pass them to each new break collection.
        /// </summary>
        private List<Lookup> _attributeTypes;
        /// <summary>
        /// Noon date of the report being edited, passed to every break collection that
        /// SetChildOject builds.
        /// </summary>
        private DateTime? _currentNoonDate;
        /// <summary>
        /// When false, the validation methods skip item checks: ValidateItems then returns true and
        /// the other two return null.
        /// </summary>
        private bool _canValidate;
        public List<PosActivityType> BreakInPassageReasons { get => _breakInPassageReasons; set => Set(() => BreakInPassageReasons, ref _breakInPassageReasons, value); }
        public List<Lookup> BreakTypes { get => _breakTypes; set => Set(() => BreakTypes, ref _breakTypes, value); }
        public List<Lookup> OffHireType { get => _offHireType; set => Set(() => OffHireType, ref _offHireType, value); }
        /// <summary>
        /// Fixed two-entry map from 1 and 0 to Yes and No, filled in BindLookupsAsync and in design
        /// mode.
        /// </summary>
        public Dictionary<byte?, string> OffHireTypes
        {
            get => _offHireTypes;
            set => Set(() => OffHireTypes, ref _offHireTypes, value);
        }
        public BreakInPassageCollectionViewModel SeaPassageBreaks { get => _seaPassageBreaks; set => Set(() => SeaPassageBreaks, ref _seaPassageBreaks, value); }
        public bool CanEditView { get => _canEditView; set => Set(() => CanEditView, ref _canEditView, value); }
        List<PosActivityType> _breakInPassageReasons;
        List<Lookup> _breakTypes, _offHireType;
        Dictionary<byte?, string> _offHireTypes;
        BreakInPassageCollectionViewModel _seaPassageBreaks;
        bool _canEditView;

        public SeaPassageNoonReportBreakInPassageViewModel(INavigationContext context, DateTime? currentNoonDate, bool canEditView, bool canValidate = true) : base(context)
        {
            CanEditView = canEditView;
            _canValidate = canValidate;
            _currentNoonDate  =currentNoonDate;
        }

        /// <summary>
        /// Designer constructor; sample data is set only in design mode, and outside it every list
        /// stays null.
        /// </summary>
        public SeaPassageNoonReportBreakInPassageViewModel() : base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                CanEditView = true;
                SeaPassageBreaks = new BreakInPassageCollectionViewModel();
                OffHireTypes = new Dictionary<byte?, string>() { { 1,"Yes"},{ 0,"No"} };
                BreakInPassageReasons = new List<PosActivityType>() { new PosActivityType() { Id = "PLA00001", Description = "CHANGE DESTINATION" } };
            }
        }
        public async System.Threading.Tasks.Task BindLookupsAsync(CancellationToken token)
        {
            OffHireTypes = new Dictionary<byte?, string>() { { 1, "Yes" }, { 0, "No" } };
              // Both lookup loads run concurrently and each removes its own busy mark. A cancelled
              // request leaves the reasons unchanged and the attribute lists empty, and this task
              // still completes.
              await Task.WhenAll(SetPosActivityTypesAsync(token),
              SetPOSAttributeTypesAsync(token));
        }

        public void SetChildOject(object parameter, PreviousSeaPassageDetails previousSeaPassageDetails, bool isNrsMode)
        {
            // A parameter of any other type becomes null here and is passed on to the collection
            // as null.
            var seaPassageBreaks = parameter as List<SeaPassageBreak>;
            // Replaces any previous collection. The lookups read here are whatever
            // BindLookupsAsync has left, so it must run first for the collection to get its
            // reasons and attribute types.
            SeaPassageBreaks = new BreakInPassageCollectionViewModel(seaPassageBreaks, _attributeTypes, previousSeaPassageDetails?.SpaDate, _currentNoonDate, BreakInPassageReasons, null, true, base.NavigationContext);
        }

        public void ClearAllIsDirty()
        {
            if (SeaPassageBreaks != null)
            {
                this.SeaPassageBreaks.ClearAllIsDirty();
            }
        }
        private async Task SetPosActivityTypesAsync(CancellationToken token)
        {
            List<PosActivityType>  response = null;
            AddIsBusy();
            try
            {
                // Cancellation is swallowed, so response stays null; other exceptions propagate
                // after the finally block removes the busy mark.
                response = await this.VMService.DataService.VesselServiceCoreAPI.GetPosActivityType(PosActivityTypeLookupCode.POS_SEAPASSAGE_BREAKREASON, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // A null or empty response keeps the previous BreakInPassageReasons, so a failed
            // reload does not blank the list.
            if (response != null && response.Any())
            {
                BreakInPassageReasons = new List<PosActivityType>(response);
            }
        }
        private async Task SetPOSAttributeTypesAsync(CancellationToken token)
        {
            // These are reset before the call, so a cancelled or empty load ends with empty
            // BreakTypes and OffHireType instead of the rows from an earlier load.
            _attributeTypes = null;
            BreakTypes = new List<Lookup>();
            OffHireType = new List<Lookup>();
            AddIsBusy();
            try
            {
                // One request fetches the rows for both codes, and they are split below by
                // LongDescription.
                _attributeTypes = await this.VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(
                new List<PosAttributeLookupCode> {
                    PosAttributeLookupCode.POS_BREAKTYPE,
                    PosAttributeLookupCode.POS_OFH
                }, token);

            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (_attributeTypes != null && _attributeTypes.Any())
            {
                // A row is matched by comparing its LongDescription with the key value of each
                // code; a row that matches neither code stays only in _attributeTypes. Matching
                // rows are added into the lists assigned above instead of replacing them.
                if (_attributeTypes.Any(x => x.LongDescription == EnumsHelper.GetKeyValue(PosAttributeLookupCode.POS_BREAKTYPE)))
                    BreakTypes.AddRange(_attributeTypes.Where(x => x.LongDescription == EnumsHelper.GetKeyValue(PosAttributeLookupCode.POS_BREAKTYPE)));
                if (_attributeTypes.Any(x => x.LongDescription == EnumsHelper.GetKeyValue(PosAttributeLookupCode.POS_OFH)))
                    OffHireType.AddRange(_attributeTypes.Where(x => x.LongDescription == EnumsHelper.GetKeyValue(PosAttributeLookupCode.POS_OFH)));
            }
        }

        public List<SeaPassageBreak> GetListOfBreaksForSave()
        {
            // Null when SetChildOject has not run yet.
            return SeaPassageBreaks?.GetCollectionToSave();
        }

        public bool? ValidateItems()
        {
            if (_canValidate && this.SeaPassageBreaks != null && this.SeaPassageBreaks.Any())
            {
                bool result = true;
                // Breaks whose IsDeleted is null count as not deleted and are validated.
                foreach (var item in this.SeaPassageBreaks.Where(obj => !obj.IsDeleted.GetValueOrDefault()))
                {
                    // The non-short-circuit & makes every item's Validate run, even after an
                    // earlier item fails.
                    result = item.Validate() & result; 
                }
                return result;
            }
            // Reaching here means validation is off, there is no collection or it is empty, so
            // this always yields true.
            return !_canValidate || this.SeaPassageBreaks == null || !this.SeaPassageBreaks.Any();
        }
        public bool? ValidateItemsForSaveAsDraft()
        {          
            if (_canValidate && this.SeaPassageBreaks != null && this.SeaPassageBreaks.Any())
            {
                bool result = true;
                foreach (var item in this.SeaPassageBreaks.Where(obj => !obj.IsDeleted.GetValueOrDefault()))
                {
                    result = item.Validate() & result; 
                }
                return result;
            }
            // Unlike ValidateItems, this returns null to signal that nothing was checked.
            return null;
        }

        public bool? IsValid()
        {
            if (_canValidate && this.SeaPassageBreaks != null && this.SeaPassageBreaks.Any())
            {
                bool result = true;
                foreach (var item in this.SeaPassageBreaks.Where(obj => !obj.IsDeleted.GetValueOrDefault()))
                {
                    result = item.Validate() & result;
                }
                return result;
            }
            // Same results as ValidateItemsForSaveAsDraft: null when validation is off or there
            // are no breaks to check.
            return null;
        }

        /// <summary>
        /// Clears and nulls each list, releases the collection through its own Cleanup, then lets
        /// the base class clean up.
        /// </summary>
        public override void Cleanup()
        {
            if (this.BreakTypes != null)
            {
                this.BreakTypes.Clear();
                this.BreakTypes = null;
            }
            if (this.BreakInPassageReasons != null)
            {
                this.BreakInPassageReasons.Clear();
                this.BreakInPassageReasons = null;
            }
            if (this.OffHireTypes != null)
            {
                this.OffHireTypes.Clear();
                this.OffHireTypes = null;
            }
            if (this.SeaPassageBreaks != null)
            {
                this.SeaPassageBreaks.Cleanup();
                this.SeaPassageBreaks = null;
            }
            base.Cleanup();
        }
    }
}
