/*
 * Backs the port break-in-passage section of a noon report: it loads the lookup data the breaks
 * need and builds the scrollable collection that edits them. BindLookupsAsync must finish before
 * SetChildOject, because the collection is constructed with the attribute lookups and break
 * reasons held at that moment; calling it earlier hands over null or stale lists. SetChildOject
 * casts the incoming parameter to a list of POSPortBreak and wraps it with the fuel, tank and
 * consumption data and with the vessel, psf and read-only values kept from construction.
 * GetListOfBreaksForSave returns the edited breaks for saving, and Cleanup empties and releases
 * the lookups and the collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port
{
    public class PortBreakInPassageViewModel : BaseViewModel, INoonReportChild
    {
        #region Private Fields
        private string _vesselId;
        private bool _isReadOnly;
        private string _psfId;
        private List<Lookup> _attributeTypes;
        private DateTime? _currentNoonDate;
        #endregion

        #region constructor
        /// <summary>
        /// The values stored here are used only later, when SetChildOject passes them into the
        /// break collection.
        /// </summary>
        public PortBreakInPassageViewModel(INavigationContext context, DateTime? currentNoonDate, bool canEditView, bool isReadOnly, string vesselId, string psfId, bool canValidate = true) : base(context)
        {
            CanEditView = canEditView;
            _currentNoonDate = currentNoonDate;
            _vesselId = vesselId;
            _isReadOnly = isReadOnly;
            _psfId = psfId;
        }
        #endregion

        #region properties
        bool _canValidate;

        List<PosActivityType> _breakInPassageReasons;
        public List<PosActivityType> BreakInPassageReasons
        {
            get { return _breakInPassageReasons; }
            set { Set(() => BreakInPassageReasons, ref _breakInPassageReasons, value); }
        }

        List<Lookup> _breakTypes;
        public List<Lookup> BreakTypes
        {
            get { return _breakTypes; }
            set { Set(() => BreakTypes, ref _breakTypes, value); }
        }

        List<Lookup> _offHireType;
        public List<Lookup> OffHireType
        {
            get { return _offHireType; }
            set { Set(() => OffHireType, ref _offHireType, value); }
        }

        Dictionary<byte?, string> _offHireTypes;
        public Dictionary<byte?, string> OffHireTypes
        {
            get { return _offHireTypes; }
            set { Set(() => OffHireTypes, ref _offHireTypes, value); }
        }

        PortBreakInPassageScrollCollectionViewModel _portBreaks;
        public PortBreakInPassageScrollCollectionViewModel PortBreaks
        {
            get { return _portBreaks; }
            set { Set(() => PortBreaks, ref _portBreaks, value); }
        }

        bool _canEditView;
        public bool CanEditView
        {
            get { return _canEditView; }
            set { Set(() => CanEditView, ref _canEditView, value); }
        }
        #endregion

        #region DesignTime  

        /// <summary>
        /// Parameterless constructor for the designer: it uses a design navigation context and
        /// fills sample lookups only while IsInDesignMode is true.
        /// </summary>
        public PortBreakInPassageViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                CanEditView = true;
                OffHireTypes = new Dictionary<byte?, string>
                {
                    { (byte)OffHireTypeEnum.OffHire,"Yes"},
                    { (byte)OffHireTypeEnum.NotOffHire,"No"},
                };

                BreakInPassageReasons = new List<PosActivityType>()
                {
                    new PosActivityType() {Id="PLA00001" ,  Description = "CHANGE DESTINATION"}
                };
            }
        }
        #endregion

        #region Methods    

        public async Task BindLookupsAsync(CancellationToken token)
        {
            // The off-hire choices are fixed, so they are set before any remote call and remain
            // available even if the lookup loads fail or are cancelled.
            OffHireTypes = new Dictionary<byte?, string>
                {
                    { (byte)OffHireTypeEnum.OffHire,"Yes"},
                    { (byte)OffHireTypeEnum.NotOffHire,"No"},
                };
            // Releases the previous token and then obtains the current one, which both lookup
            // loads below share.
            ReleaseCurrentCancelationToken();
            CancellationToken cancellationtoken = GetCurrentCancellationToken();
            AddIsBusy();


            try
            {
                // The two loads run concurrently, and the busy state stays set until both finish
                // or one throws.
                await Task.WhenAll(
                    SetPosActivityTypesAsync(cancellationtoken)
                    , SetPOSAttributeTypesAsync(cancellationtoken));
            }
            finally
            {
                RemoveIsBusy();
            }

        }
        public void SetChildOject(object parameter
            , DateTime? previousEventDate
            , bool isNrsMode
            , List<PortEventAttributeDetail> fuels
            , Action<POSPortBreakViewModel> invokePropertyChanges
            , VoyageActivityReport voyageActivity
            , PortActivityDetails portDetails
            , List<PortEventAttributeDetail> fuelConsumptions
            , List<PortEventAttributeDetail> tankList
            , List<PortEventAttributeMappingDetail> consumptionList
            , bool isDataCorrectionView
            , bool isViewMode
            , bool lastRobEvent)
        {
            // The as cast gives null when the parameter is not a List<POSPortBreak>, and that null
            // is passed on to the collection.
            List<POSPortBreak> posPortBreak = parameter as List<POSPortBreak>;
            // A new collection is created on every call; the object initializer sets the psf id
            // and the view-mode flags after the constructor has run.
            PortBreaks = new PortBreakInPassageScrollCollectionViewModel(posPortBreak
                                                                        , _attributeTypes
                                                                        , previousEventDate
                                                                        , _currentNoonDate
                                                                        , BreakInPassageReasons
                                                                        , fuels
                                                                        , _isReadOnly
                                                                        , NavigationContext
                                                                        , invokePropertyChanges
                                                                        , _vesselId
                                                                        , voyageActivity
                                                                        , portDetails
                                                                        , fuelConsumptions
                                                                        , tankList
                                                                        , consumptionList)

            {
                PsfId = _psfId,
                IsDataCorrectionView = isDataCorrectionView,
                IsViewMode = isViewMode,
                LastRobEvent = lastRobEvent
            };


        }
        async Task SetPosActivityTypesAsync(CancellationToken token)
        {

            List<PosActivityType> response = null;
            AddIsBusy();
            try
            {
                // Requests the POD activity types; a cancellation is swallowed and leaves response
                // null.
                response = await VMService.DataService.VesselServiceCoreAPI
                                .GetPosActivityType(PosActivityTypeLookupCode.POD, token);
            }
            catch (OperationCanceledException)
            {
                
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null or empty response keeps the previous BreakInPassageReasons instead of
            // clearing them.
            if (response != null && response.Any())
            {

                BreakInPassageReasons = new List<PosActivityType>(response);

            }
        }
        async Task SetPOSAttributeTypesAsync(CancellationToken token)
        {
            // Reset first, so a cancelled call leaves BreakTypes and OffHireType empty and
            // _attributeTypes null, and SetChildOject then passes that null on.
            _attributeTypes = null;
            BreakTypes = new List<Lookup>();
            OffHireType = new List<Lookup>();
            AddIsBusy();

            try
            {
                // A single request fetches both lookup groups, and they are separated afterwards
                // by LongDescription.
                _attributeTypes = await VMService.DataService.VesselServiceCoreAPI
                                .GetPosAttributeLookup(new List<PosAttributeLookupCode> {
                                PosAttributeLookupCode.PORT_BREAK_TYPE
                                , PosAttributeLookupCode.OFF_HIRE_TYPE},token);
            }
            catch (OperationCanceledException)
            {
                
            }
            finally
            {
                RemoveIsBusy();
            }

            if (_attributeTypes != null && _attributeTypes.Any())
            {
                // Rows whose LongDescription equals a code's key value are copied into that code's
                // list; rows matching neither code stay only in _attributeTypes. Example: rows
                // tagged with the port break type key go to BreakTypes, and rows tagged with the
                // off-hire key go to OffHireType.
                if (_attributeTypes.Any(x => x.LongDescription == PosAttributeLookupCode.PORT_BREAK_TYPE.GetKeyValue()))
                {
                    BreakTypes.AddRange(_attributeTypes.Where(x => x.LongDescription == PosAttributeLookupCode.PORT_BREAK_TYPE.GetKeyValue()));
                }
                if (_attributeTypes.Any(x => x.LongDescription == PosAttributeLookupCode.OFF_HIRE_TYPE.GetKeyValue()))
                {
                    OffHireType.AddRange(_attributeTypes.Where(x => x.LongDescription == PosAttributeLookupCode.OFF_HIRE_TYPE.GetKeyValue()));
                }
            }

        }
        public List<POSPortBreak> GetListOfBreaksForSave()
        {
            // Returns null, not an empty list, when SetChildOject has not yet built the
            // collection.
            return PortBreaks == null ? null : PortBreaks.GetCollectionToSave();

        }
        public void SetChildOject(object parameter, PreviousSeaPassageDetails previousSeaPassageDetails,bool isNrsMode)
        {

        }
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

            // The collection runs its own Cleanup before the reference is dropped, and the base
            // class cleans up last.
            if (PortBreaks != null)
            {
                PortBreaks.Cleanup();
                PortBreaks = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
