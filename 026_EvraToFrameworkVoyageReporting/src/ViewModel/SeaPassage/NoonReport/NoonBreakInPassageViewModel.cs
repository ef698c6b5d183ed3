/*
 * Holds the break-in-passage section of a noon report. It loads lookup lists from the vessel
 * service, then wraps the supplied breaks in a BreakInPassageScrollCollectionViewModel that
 * receives those lookups along with the noon date, vessel id and passage id given at construction.
 * BindLookupsAsync has to finish before SetChildOject, because the collection is built from
 * whatever reasons and attribute types are loaded at that moment. Validation, saving and
 * dirty-flag clearing all go through SeaPassageBreaks and handle a missing collection without
 * error. After Cleanup, saving returns null and validation returns null or true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.VoyageReporting.ViewModel;
using EvraTo.Contracts.DtoClasses;
using System.Threading;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport
{
    public class NoonBreakInPassageViewModel : BaseViewModel, EvraTo.Framework.VoyageReporting.ViewModel.Data.INoonReportChild
    {
        private string _vesselId;
        private bool _isReadOnly;
        private string _spaId;
        /// <summary>
        /// Raw SFOC and OFH lookups from the last load, handed as they are to each new break
        /// collection; null until loaded and when the load was cancelled.
        /// </summary>
        private List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> _attributeTypes = null;
        private DateTime? _currentNoonDate;
        /// <summary>
        /// When false, ValidateItemsForSaveAsDraft and IsValid return null and ValidateItems
        /// returns true, whatever breaks exist.
        /// </summary>
        private bool _canValidate = false;
        private List<PosActivityType> _breakInPassageReasons;
        private List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> _breakTypes;
        private List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> _offHireType;
        /// <summary>
        /// Nullable byte keys let a bound value of 1 or 0 show as Yes or No; filled in
        /// BindLookupsAsync and in design mode.
        /// </summary>
        private Dictionary<Byte?, string> _offHireTypes;
        private BreakInPassageScrollCollectionViewModel _seaPassageBreaks;
        private bool _canEditView;
        public List<PosActivityType> BreakInPassageReasons
        {
            get { return _breakInPassageReasons; }
            set { Set(() => BreakInPassageReasons, ref _breakInPassageReasons, value); }
        }
        public List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> BreakTypes
        {
            get { return _breakTypes; }
            set { Set(() => BreakTypes, ref _breakTypes, value); }
        }
        public List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> OffHireType
        {
            get { return _offHireType; }
            set { Set(() => OffHireType, ref _offHireType, value); }
        }
        public Dictionary<Byte?, string> OffHireTypes
        {
            get { return _offHireTypes; }
            set { Set(() => OffHireTypes, ref _offHireTypes, value); }
        }

        public BreakInPassageScrollCollectionViewModel SeaPassageBreaks
        {
            get { return this._seaPassageBreaks; }
            set { Set(() => SeaPassageBreaks, ref _seaPassageBreaks, value); }
        }
        public bool CanEditView
        {
            get { return _canEditView; }
            set { Set(() => CanEditView, ref _canEditView, value); }
        }
        /// <summary>
        /// Only stores values and loads nothing, so BindLookupsAsync must be awaited separately;
        /// canValidate defaults to true when omitted.
        /// </summary>
        public NoonBreakInPassageViewModel(INavigationContext context, DateTime? currentNoonDate, bool canEditView, bool isReadOnly, string vesselId, string spaId, bool canValidate = true) : base(context)
        {
            this.CanEditView = canEditView;
            _canValidate = canValidate;
            this._currentNoonDate = currentNoonDate; 
            this._vesselId = vesselId;
            this._isReadOnly = isReadOnly;
            this._spaId = spaId;
        }
        /// <summary>
        /// Sample data is filled only when IsInDesignMode is true, so at run time this constructor
        /// leaves every list null.
        /// </summary>
        public NoonBreakInPassageViewModel() : base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                CanEditView = true;
                OffHireTypes = new Dictionary<Byte?, string>
                {
                    { 1, "Yes" },
                    { 0, "No" }
                };
                this.BreakInPassageReasons = new List<EvraTo.Contracts.Custom.VoyageReporting.PosActivityType>() { new Contracts.Custom.VoyageReporting.PosActivityType() { Id = "PLA00001", Description = "CHANGE DESTINATION" } };
            }
        }

        public async Task BindLookupsAsync(CancellationToken token)
        {
            // Fixed rather than fetched, so it is set before the service calls and stays available
            // even if they are cancelled.
            this.OffHireTypes = new Dictionary<Byte?, string>
            {
                { 1, "Yes" },
                { 0, "No" }
            };
            // Both loads run concurrently; awaiting WhenAll rethrows a non-cancellation failure
            // from either one only after both have finished.
            await Task.WhenAll(new[] { SetPosActivityTypesAsync(token), SetPOSAttributeTypesAsync(token) });
        }

        public void SetChildOject(object parameter, Contracts.Custom.VoyageReporting.PreviousSeaPassageDetails previousSeaPassageDetails, bool isNrsMode, List<Contracts.Custom.VoyageReporting.PortEventAttributeDetail> fuels, Action<SeaPassageBreakViewModel> invokePropertyChanges, VoyageActivityReport voyageActivity, PortActivityDetails portDetails, List<PortEventAttributeDetail> fuelConsumptions, List<PortEventAttributeDetail> tankList, List<PortEventAttributeMappingDetail> consumptionList, bool isDataCorrectionView)
        {
            // A parameter of any other type gives null items, which are passed on to the
            // collection as they are.
            var items = parameter as List<SeaPassageBreak>;

            // Lookups are read at this moment, so calling this before BindLookupsAsync completes
            // hands the collection null attribute types and reasons. SpaDate is null when no
            // previous passage details exist. Each call replaces the existing collection.
            this.SeaPassageBreaks = new BreakInPassageScrollCollectionViewModel(items, this._attributeTypes, previousSeaPassageDetails?.SpaDate, this._currentNoonDate, this.BreakInPassageReasons, fuels, this._isReadOnly,
                NavigationContext, invokePropertyChanges, this._vesselId, voyageActivity, portDetails, fuelConsumptions, tankList, consumptionList)
            { SpaId = _spaId, IsDataCorrectionView = isDataCorrectionView};
        }
        public void ClearAllIsDirty()
        {
            if (this.SeaPassageBreaks != null)
            {
                this.SeaPassageBreaks.ClearAllIsDirty();
            }
        }

        #region Methods
        private async Task SetPosActivityTypesAsync(CancellationToken token)
        {
            List<PosActivityType> response = null;
            // Matched by RemoveIsBusy in finally, so the pair holds whether the call returns, is
            // cancelled or throws.
            this.AddIsBusy();
            try
            {
                response = await this.VMService.DataService.VesselServiceCoreAPI.GetPosActivityType(PosActivityTypeLookupCode.SPBB, token);
            }
            catch (OperationCanceledException)
            {
                // Explicitly ignore Task Cancellation
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled, null or empty response keeps the previous reasons rather than clearing
            // them.
            if (response != null && response.Any())
            {
                this.BreakInPassageReasons = new List<PosActivityType>(response);
            }
        }

        private async Task SetPOSAttributeTypesAsync(CancellationToken token)
        {
            // Resetting before the call means a cancelled or empty load leaves both lists empty
            // and _attributeTypes null.
            _attributeTypes = null;
            this.BreakTypes = new List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>();
            this.OffHireType = new List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>();
            this.AddIsBusy();
            try
            {
                this._attributeTypes = await this.VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<EvraTo.DataServices.Shared.Enumerations.VoyageReporting.PosAttributeLookupCode>() { EvraTo.DataServices.Shared.Enumerations.VoyageReporting.PosAttributeLookupCode.SFOC, EvraTo.DataServices.Shared.Enumerations.VoyageReporting.PosAttributeLookupCode.OFH }, token);
            }
            catch (OperationCanceledException)
            {
                // Explicitly ignore Task Cancellation
            }
            finally
            {
                RemoveIsBusy();
            }

            // Splits one response by LongDescription: two SFOC entries and one OFH entry give
            // BreakTypes two items and OffHireType one, and entries matching neither code are
            // dropped.
            if (this._attributeTypes != null && this._attributeTypes.Any())
            {
                if (this._attributeTypes.Any(x => x.LongDescription == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.PosAttributeLookupCode.SFOC)))
                {
                    BreakTypes.AddRange(this._attributeTypes.Where(x => x.LongDescription == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.PosAttributeLookupCode.SFOC)));
                }
                if (this._attributeTypes.Any(x => x.LongDescription == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.PosAttributeLookupCode.OFH)))
                {
                    OffHireType.AddRange(this._attributeTypes.Where(x => x.LongDescription == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.PosAttributeLookupCode.OFH)));
                }
            }
        }

        /// <summary>
        /// Returns null, not an empty list, when SetChildOject has not run or Cleanup has dropped
        /// the collection.
        /// </summary>
        public List<SeaPassageBreak> GetListOfBreaksForSave()
        {
            return SeaPassageBreaks != null ? SeaPassageBreaks.GetCollectionToSave() : null;
        }

        /// <summary>
        /// Both paths end in true: a populated collection returns true without checking any break,
        /// so the per-break checks happen only in ValidateItemsForSaveAsDraft and IsValid.
        /// </summary>
        public bool? ValidateItems()
        {
            if (_canValidate && SeaPassageBreaks != null && SeaPassageBreaks.Any())
            {
                bool result = true;
                return result;
            }
            // SeaPassageBreaks is checked for null before it is dereferenced here. With validation on, this
            // branch is reached only for a null or empty collection.
            return _canValidate && SeaPassageBreaks != null && SeaPassageBreaks.Any() ? false : true;
        }

        /// <summary>
        /// Returns null when validation is off or there are no breaks, so callers can tell "nothing
        /// to check" apart from a pass or a fail.
        /// </summary>
        public bool? ValidateItemsForSaveAsDraft()
        {
            if (_canValidate && SeaPassageBreaks != null && SeaPassageBreaks.Any())
            {
                bool result = true;
               
                foreach (var item in SeaPassageBreaks.Where(obj => !obj.IsDeleted.GetValueOrDefault()))
                {
                    // The &= operator does not short-circuit, so every non-deleted break runs
                    // Validate. With three breaks where the second fails, the third is still
                    // validated and the result is false. A null IsDeleted counts as not deleted.
                    result &= item.Validate();
                }
                return result;
            }
            return null;
        }

        /// <summary>
        /// Same rules as ValidateItemsForSaveAsDraft: null when validation is off or there are no
        /// breaks, otherwise the AND of Validate over the non-deleted breaks.
        /// </summary>
        public bool? IsValid()
        {
            if (_canValidate && SeaPassageBreaks != null && SeaPassageBreaks.Any())
            {
                bool result = true;
                foreach (var item in SeaPassageBreaks.Where(obj => !obj.IsDeleted.GetValueOrDefault()))
                {
                    result &= item.Validate();
                }
                return result;
            }
            return null;
        }

        public void SetChildOject(object parameter, PreviousSeaPassageDetails previousSeaPassageDetails, bool isNrsMode)
        {
        }

        #endregion

        #region Cleanup
        /// <summary>
        /// Empties each list before dropping it, cleans up the break collection, and calls
        /// base.Cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            if (BreakTypes != null)
            {
                BreakTypes.Clear();
                BreakTypes = null;
            }
            if (BreakInPassageReasons != null)
            {
                BreakInPassageReasons.Clear();
                BreakInPassageReasons = null;
            }
            if (OffHireTypes != null)
            {
                OffHireTypes.Clear();
                OffHireTypes = null;
            }
            if (this.SeaPassageBreaks != null)
            {
                this.SeaPassageBreaks.Cleanup();
                this.SeaPassageBreaks = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
