/*
 * Backs the fuel ROB and consumption grid of a noon report. It wraps a
 * SeaPassageFuelROBEditableCollection, fills it through SetChildObject, and reads it back either
 * as flat cell data or as a NoonReportFuelRob whose fields are sums per fuel type and consumption
 * category. Edits inside the collection call back into RaiseExternalChanges, which recomputes
 * TotalMEConsumption from the main-engine row, raises TotalMeConsumptionChanged when the total
 * really changes, and then invokes ExternalChanges. Verification results given to
 * SetVisibilityForOutsideRangeIndication flag four consumption rows whose column totals fall
 * outside a predicted range. Validation, dirty tracking and Cleanup all act on that one
 * collection.
 */
namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport
{
    using Microsoft.Practices.ObjectBuilder2;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.VoyageReporting;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
    using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
    using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.Services.Default;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.VoyageReporting.ViewModel.Data;
    using static EvraTo.DataServices.Shared.Enumerations.EnumsHelper;

    /// <summary>
    /// Child view model of a noon report. Most of its state lives in the FuelConsumptions
    /// collection; the fields here hold the flags and identifiers that collection is built from,
    /// plus the derived main-engine total.
    /// </summary>
    public class NoonFuelROBViewModel : BaseViewModel, INoonReportChild
    {
        /// <summary>
        /// Callback set by the owner. IsTimeOnPassageZero treats an unset callback as false.
        /// Cleanup detaches every delegate in its invocation list and then clears it.
        /// </summary>
        public Func<bool> GetIsTimeOnPassageZero;

        /// <summary>
        /// Stored by SetChildObject before the collection is built, because
        /// InitialiseFuelConsumptions passes it to the collection constructor.
        /// </summary>
        private string _spaId;
        private string _vesselId;
        private string _note;
        private bool _isColumnLoaded;
        /// <summary>
        /// When false, both validation methods return true without touching the collection, and
        /// ValidateItems forces ShowValidationMark to false.
        /// </summary>
        private bool _canValidate;
        /// <summary>
        /// Created once, on the first SetChildObject call. Later calls reuse it, so their tank and
        /// consumption lists are not applied; only their cell data is. Cleanup nulls it, so the
        /// next SetChildObject builds a fresh collection.
        /// </summary>
        private SeaPassageFuelROBEditableCollection _fuelConsumptions;
        private bool _showValidationMark;
        private bool _canEditView;
        private bool _isLastEvent;
        private bool _isFutureActivityAlreadyStarted;
        private float _totalMEConsumption;
        /// <summary>
        /// Passed only to the collection constructor, so it must be set (through the constructor)
        /// before SetChildObject runs.
        /// </summary>
        private bool _canEditEventAfterVerification = false;

        /// <summary>
        /// Raised from the TotalMEConsumption setter only when Set reports that the stored value
        /// changed. Writing the same total twice raises it once.
        /// </summary>
        public event EventHandler TotalMeConsumptionChanged;

        public string Note
        {
            get
            {
                return this._note;
            }
            set
            {
                Set(() => Note, ref this._note, value);
            }
        }

        public bool IsColumnLoaded
        {
            get
            {
                return this._isColumnLoaded;
            }
            set
            {
                Set(() => IsColumnLoaded, ref this._isColumnLoaded, value);
            }
        }

        public SeaPassageFuelROBEditableCollection FuelConsumptions
        {
            get
            {
                return _fuelConsumptions;
            }
            set
            {
                Set(() => FuelConsumptions, ref _fuelConsumptions, value);
            }
        }

        public bool ShowValidationMark
        {
            get
            {
                return this._showValidationMark;
            }
            set
            {
                Set(() => ShowValidationMark, ref this._showValidationMark, value);
            }
        }

        public bool CanEditView
        {
            get
            {
                return this._canEditView;
            }
            set
            {
                Set(() => CanEditView, ref this._canEditView, value);
            }
        }

        public bool IsLastEvent
        {
            get
            {
                return this._isLastEvent;
            }
            set
            {
                Set(() => IsLastEvent, ref this._isLastEvent, value);
            }
        }

        public bool IsFutureActivityAlreadyStarted
        {
            get
            {
                return this._isFutureActivityAlreadyStarted;
            }
            set
            {
                Set(() => IsFutureActivityAlreadyStarted, ref this._isFutureActivityAlreadyStarted, value);
            }
        }

        public float TotalMEConsumption
        {
            get
            {
                return this._totalMEConsumption;
            }
            set
            {
                // The event is tied to the result of Set, so listeners are not notified when the
                // recomputed total equals the old one.
                if (Set(() => TotalMEConsumption, ref this._totalMEConsumption, value) && this.TotalMeConsumptionChanged != null)
                {
                    this.TotalMeConsumptionChanged(this, EventArgs.Empty);
                }
            }
        }
        /// <summary>
        /// A missing callback counts as "not zero", so validation never depends on the owner having
        /// wired it.
        /// </summary>
        private bool IsTimeOnPassageZero
        {
            get
            {
                return GetIsTimeOnPassageZero != null && GetIsTimeOnPassageZero();
            }
        }

        /// <summary>
        /// Invoked by RaiseExternalChanges after TotalMEConsumption has been recomputed, so a
        /// handler reading the total sees the new value. Cleanup sets it to null.
        /// </summary>
        public Action ExternalChanges;

        private bool _canEditConsumption;
        public bool CanEditConsumption
        {
            get
            {
                return _canEditConsumption;
            }
            set
            {
                Set(() => CanEditConsumption, ref this._canEditConsumption, value);
            }
        }

        /// <summary>
        /// Design-time constructor. It uses a design navigation context and makes the view
        /// read-only when the designer is active.
        /// </summary>
        public NoonFuelROBViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                this.CanEditView = false;
            }
        }
        /// <summary>
        /// The editing, last-event, future-activity and verification flags captured here are copied
        /// into the collection when it is created. Changing CanEditView or IsLastEvent later does
        /// not reach a collection that already exists.
        /// </summary>
        public NoonFuelROBViewModel(INavigationContext context, bool canEditView, bool canValidate, bool isLastEvent, bool isFutureActivityAlreadyStarted, string vesselId, bool canEditEventAfterVerification = false) : base(context)
        {
            this.CanEditView = canEditView;
            this._canValidate = canValidate;
            this.IsLastEvent = isLastEvent;
            this.IsFutureActivityAlreadyStarted = isFutureActivityAlreadyStarted;
            this._canEditEventAfterVerification = canEditEventAfterVerification;
            this._vesselId = vesselId;
        }

        /// <summary>
        /// Sets or clears the outside-range flag and tooltip on four rows: main engine, boiler, the
        /// FoConsumption row and the FoInert row. Each row found is first reset, so a row with no
        /// matching verification entry ends up unflagged. A null or empty list therefore only
        /// clears the flags. Nothing happens if the collection is null or empty.
        /// </summary>
        public void SetVisibilityForOutsideRangeIndication(List<DigitalVerificationDetailResponse> obj)
        {
            if (this.FuelConsumptions != null && this.FuelConsumptions.Any())
            {
                // Only the first row with the main-engine consumption type is checked.
                var MEC = this.FuelConsumptions.FirstOrDefault(x => x.ConsumptionTypeId == ConsumptionCategoryAttribute.FoMainEngine.GetKeyValue());
                if (MEC != null)
                {
                    MEC.IsConsimptionOutsideRange = false;
                    MEC.ConsumptionOutsideRangeTooltip = null;
                    if (MEC.Columns != null && MEC.Columns.Any())
                    {
                        // The matching entry must carry both the main-engine load attribute and
                        // the range-indication status. Only the first such entry supplies the
                        // minimum and maximum.
                        var dgtModal = obj != null && obj.Any() ? obj.FirstOrDefault(a => a.PlkIdAttribute == DigitalNoonVerificationAttribute.MainEngineLoadPercentage.GetKeyValue() &&
                        a.PlkIdAttributeStatus == DigitalNoonVerificationResponse.RangeIndication.GetKeyValue()) : null;
                        if (dgtModal != null)
                        {
                            // Null cells count as 0. For example, columns 10, 12.5 and null sum to
                            // 22.5.
                            var cellVale = System.Convert.ToDecimal(MEC.Columns.Sum(x => System.Convert.ToDecimal((x.CellValue ?? 0))));
                            // The bounds are inclusive. With a minimum of 20 and a maximum of 30,
                            // a total of 22.5 is inside the range, and so are totals of exactly 20
                            // or 30.
                            MEC.IsConsimptionOutsideRange =
                                !(cellVale >= System.Convert.ToDecimal(dgtModal.EstValueMin) && cellVale <= System.Convert.ToDecimal(dgtModal.EstValueMax));
                            if (MEC.IsConsimptionOutsideRange)
                            {
                                // The comparison is only against the minimum: a flagged total
                                // below it gets the "lower" text, and any other flagged total gets
                                // the "higher" text. With a minimum of 25, the total of 22.5 gets
                                // "lower".
                                MEC.ConsumptionOutsideRangeTooltip = cellVale < System.Convert.ToDecimal(dgtModal.EstValueMin) ?
                                    "ME consumption is lower than the predicted range." :
                                    "ME consumption is higher than the predicted range.";
                            }
                        }
                    }
                }

                // Same check for the boiler row, using the verification entry for boiler total
                // consumption.
                var BClFY = this.FuelConsumptions.FirstOrDefault(x => x.ConsumptionTypeId == ConsumptionCategoryAttribute.FoBoiler.GetKeyValue());
                if (BClFY != null)
                {
                    BClFY.IsConsimptionOutsideRange = false;
                    BClFY.ConsumptionOutsideRangeTooltip = null;
                    if (BClFY.Columns != null && BClFY.Columns.Any())
                    {
                        var dgtModal = obj != null && obj.Any() ? obj.FirstOrDefault(a => a.PlkIdAttribute == DigitalNoonVerificationAttribute.BoilerTotalConsumption.GetKeyValue() &&
                        a.PlkIdAttributeStatus == DigitalNoonVerificationResponse.RangeIndication.GetKeyValue()) : null;
                        if (dgtModal != null)
                        {
                            var cellVale = System.Convert.ToDecimal(BClFY.Columns.Sum(x => System.Convert.ToDecimal(x.CellValue ?? 0)));
                            BClFY.IsConsimptionOutsideRange =
                                !(cellVale >= System.Convert.ToDecimal(dgtModal.EstValueMin) && cellVale <= System.Convert.ToDecimal(dgtModal.EstValueMax));
                            if (BClFY.IsConsimptionOutsideRange)
                            {
                                BClFY.ConsumptionOutsideRangeTooltip = cellVale < System.Convert.ToDecimal(dgtModal.EstValueMin) ?
                                    "Boiler consumption is lower than the predicted range." :
                                    "Boiler consumption is higher than the predicted range.";
                            }
                        }
                    }
                }
                // Same check for the FoConsumption row, using the verification entry for DG total
                // consumption.
                var DGTC = this.FuelConsumptions.FirstOrDefault(x => x.ConsumptionTypeId == ConsumptionCategoryAttribute.FoConsumption.GetKeyValue());
                if (DGTC != null)
                {
                    DGTC.IsConsimptionOutsideRange = false;
                    DGTC.ConsumptionOutsideRangeTooltip = null;
                    if (DGTC.Columns != null && DGTC.Columns.Any())
                    {
                        var dgtModal = obj != null && obj.Any() ? obj.FirstOrDefault(a => a.PlkIdAttribute == DigitalNoonVerificationAttribute.DGTotalConsumption.GetKeyValue() &&
                        a.PlkIdAttributeStatus == DigitalNoonVerificationResponse.RangeIndication.GetKeyValue()) : null;
                        if (dgtModal != null)
                        {
                            var cellVale = System.Convert.ToDecimal(DGTC.Columns.Sum(x => System.Convert.ToDecimal(x.CellValue ?? 0)));
                            DGTC.IsConsimptionOutsideRange =
                                !(cellVale >= System.Convert.ToDecimal(dgtModal.EstValueMin) && cellVale <= System.Convert.ToDecimal(dgtModal.EstValueMax));
                            if (DGTC.IsConsimptionOutsideRange)
                            {
                                DGTC.ConsumptionOutsideRangeTooltip = cellVale < System.Convert.ToDecimal(dgtModal.EstValueMin) ?
                                    "DG consumption is lower than the predicted range." :
                                    "DG consumption is higher than the predicted range.";
                            }
                        }
                    }
                }
                //IGS
                var IGSTC = this.FuelConsumptions.FirstOrDefault(x => x.ConsumptionTypeId == ConsumptionCategoryAttribute.FoInert.GetKeyValue());
                // Same check for the FoInert row, using the verification entry for IGS total
                // consumption.
                if (IGSTC != null)
                {
                    IGSTC.IsConsimptionOutsideRange = false;
                    IGSTC.ConsumptionOutsideRangeTooltip = null;
                    if (IGSTC.Columns != null && IGSTC.Columns.Any())
                    {
                        var dgtModal = obj != null && obj.Any() ? obj.FirstOrDefault(a => a.PlkIdAttribute == DigitalNoonVerificationAttribute.IGSTotalConsumption.GetKeyValue() &&
                        a.PlkIdAttributeStatus == DigitalNoonVerificationResponse.RangeIndication.GetKeyValue()) : null;
                        if (dgtModal != null)
                        {
                            var cellVale = System.Convert.ToDecimal(IGSTC.Columns.Sum(x => System.Convert.ToDecimal(x.CellValue ?? 0)));
                            IGSTC.IsConsimptionOutsideRange =
                                !(cellVale >= System.Convert.ToDecimal(dgtModal.EstValueMin) && cellVale <= System.Convert.ToDecimal(dgtModal.EstValueMax));
                            if (IGSTC.IsConsimptionOutsideRange)
                            {
                                IGSTC.ConsumptionOutsideRangeTooltip = cellVale < System.Convert.ToDecimal(dgtModal.EstValueMin) ?
                                    "IGS consumption is lower than the predicted range." :
                                    "IGS consumption is higher than the predicted range.";
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns an already completed task, so awaiting callers continue at once and no lookup
        /// data is loaded here.
        /// </summary>
        public Task BindLookupsAsync(CancellationToken token)
        {
            return Task.FromResult<object>(null);
        }

        /// <summary>
        /// The order matters. The id must be stored before InitialiseFuelConsumptions reads it, and
        /// cell data can only be applied once the collection exists.
        /// </summary>
        public void SetChildObject(string spaId, List<PortEventAttributeDetail> tankList, List<PortEventAttributeMappingDetail> consumptionList, List<PortEventAttributeDetail> cellData)
        {
            this._spaId = spaId;
            this.InitialiseFuelConsumptions(tankList, consumptionList);
            if (this._fuelConsumptions != null)
            {
                this._fuelConsumptions.SetCellData(cellData);
            }
        }

        /// <summary>
        /// Wired as the collection's ExternalChanges handler. The main-engine total is recomputed
        /// before outside listeners are told, so they never see a stale TotalMEConsumption.
        /// </summary>
        private void RaiseExternalChanges()
        {
            this.OnMEConsumptionChanged();
            if (this.ExternalChanges != null)
            {
                this.ExternalChanges();
            }
        }

        /// <summary>
        /// True when any row reports a dirty cell. It returns false when the collection has not
        /// been built yet.
        /// </summary>
        public bool IsROBDirty()
        {
            return this._fuelConsumptions != null && this._fuelConsumptions.Any(c => c.IsCellDirty());
        }

        /// <summary>
        /// Delegates to the collection and passes the optional total-consumption id through. It
        /// returns null, not an empty list, when no collection exists.
        /// </summary>
        public List<PortEventAttributeDetail> GetCellData(string totalConsumptionId = null)
        {
            if (this._fuelConsumptions != null)
            {
                return this._fuelConsumptions.GetCellData(totalConsumptionId);
            }
            return null;
        }

        /// <summary>
        /// Splits the collection's cell data by RobTypeId into six fuel groups (FO, LSFO, DO, GO,
        /// MLNG and CLNG). For each group it sums the values of each consumption category. A field
        /// stays null when its group has no valued cell of that category, so "not entered" stays
        /// distinct from 0.
        /// </summary>
        public NoonReportFuelRob GetFuelROB()
        {
            var data = this._fuelConsumptions == null ? null : this._fuelConsumptions.GetCellData();
            var result = new NoonReportFuelRob();
            if (result != null)
            {
                // With no collection, every group list is null, and GetTotalConsumptionByCategory
                // turns each of them into null fields.
                var foMainLst = data == null ? null : data.Where(f => f.RobTypeId == FuelType.FO.GetKeyValue()).ToList();
                var foMGOLst = data == null ? null : data.Where(f => f.RobTypeId == FuelType.LSFO.GetKeyValue()).ToList();
                var loMDOLst = data == null ? null : data.Where(f => f.RobTypeId == FuelType.DO.GetKeyValue()).ToList();
                var loMGOLst = data == null ? null : data.Where(f => f.RobTypeId == FuelType.GO.GetKeyValue()).ToList();
                var loMLNGLst = data == null ? null : data.Where(f => f.RobTypeId == FuelType.MLNG.GetKeyValue()).ToList();
                var cargoLNGLst = data == null ? null : data.Where(f => f.RobTypeId == FuelType.CLNG.GetKeyValue()).ToList();

                // The decimal sums are narrowed to float for most fields. A null sum stays null
                // through the cast.
                result.FoSulphur = (float?)GetTotalConsumptionByCategory(foMainLst, ConsumptionCategoryAttribute.FoSulphur);
                result.FoMainEngine = (float?)GetTotalConsumptionByCategory(foMainLst, ConsumptionCategoryAttribute.FoMainEngine);
                result.FoMainEngineBreak = (float?)GetTotalConsumptionByCategory(foMainLst, ConsumptionCategoryAttribute.FoMainEngineBreak);
                result.FoCargoHeat = (float?)GetTotalConsumptionByCategory(foMainLst, ConsumptionCategoryAttribute.FoCargoHeat);
                result.FoBoiler = (float?)GetTotalConsumptionByCategory(foMainLst, ConsumptionCategoryAttribute.FoBoiler);
                result.FoConsumption = (float?)GetTotalConsumptionByCategory(foMainLst, ConsumptionCategoryAttribute.FoConsumption);
                result.SpaFoDeball = (float?)GetTotalConsumptionByCategory(foMainLst, ConsumptionCategoryAttribute.FoDeball);
                result.SpaFoInert = (float?)GetTotalConsumptionByCategory(foMainLst, ConsumptionCategoryAttribute.FoInert);
                result.SpaFoTnkClean = (float?)GetTotalConsumptionByCategory(foMainLst, ConsumptionCategoryAttribute.FoTnkClean);
                result.FoOther = (float?)GetTotalConsumptionByCategory(foMainLst, ConsumptionCategoryAttribute.FoOther);
                result.FoRob = (float?)GetTotalConsumptionByCategory(foMainLst, ConsumptionCategoryAttribute.FoRob);
                // LSFO

                result.LsfoSulphur = (float?)GetTotalConsumptionByCategory(foMGOLst, ConsumptionCategoryAttribute.FoSulphur);
                result.LsfoMainEngine = (float?)GetTotalConsumptionByCategory(foMGOLst, ConsumptionCategoryAttribute.FoMainEngine);
                result.LsfoMainEngineBreak = (float?)GetTotalConsumptionByCategory(foMGOLst, ConsumptionCategoryAttribute.FoMainEngineBreak);
                result.LsfoCargoHeat = (float?)GetTotalConsumptionByCategory(foMGOLst, ConsumptionCategoryAttribute.FoCargoHeat);
                result.LsfoBoiler = (float?)GetTotalConsumptionByCategory(foMGOLst, ConsumptionCategoryAttribute.FoBoiler);
                result.LsfoConsumption = (float?)GetTotalConsumptionByCategory(foMGOLst, ConsumptionCategoryAttribute.FoConsumption);
                result.SpaLsfoDeball = GetTotalConsumptionByCategory(foMGOLst, ConsumptionCategoryAttribute.FoDeball);
                result.SpaLsfoInert = GetTotalConsumptionByCategory(foMGOLst, ConsumptionCategoryAttribute.FoInert);
                result.SpaLsfoTnkClean = GetTotalConsumptionByCategory(foMGOLst, ConsumptionCategoryAttribute.FoTnkClean);
                result.LsfoOther = (float?)GetTotalConsumptionByCategory(foMGOLst, ConsumptionCategoryAttribute.FoOther);
                result.LsfoRob = (float?)GetTotalConsumptionByCategory(foMGOLst, ConsumptionCategoryAttribute.FoRob);


                result.DoSulphur = (float?)GetTotalConsumptionByCategory(loMDOLst, ConsumptionCategoryAttribute.FoSulphur);
                result.DoMainEngine = (float?)GetTotalConsumptionByCategory(loMDOLst, ConsumptionCategoryAttribute.FoMainEngine);
                result.DoMainEngineBreak = (float?)GetTotalConsumptionByCategory(loMDOLst, ConsumptionCategoryAttribute.FoMainEngineBreak);
                result.DoCargoHeat = (float?)GetTotalConsumptionByCategory(loMDOLst, ConsumptionCategoryAttribute.FoCargoHeat);
                result.DoBoiler = (float?)GetTotalConsumptionByCategory(loMDOLst, ConsumptionCategoryAttribute.FoBoiler);
                result.DoConsumption = (float?)GetTotalConsumptionByCategory(loMDOLst, ConsumptionCategoryAttribute.FoConsumption);
                result.SpaDoDeball = (float?)GetTotalConsumptionByCategory(loMDOLst, ConsumptionCategoryAttribute.FoDeball);
                result.SpaDoInert = (float?)GetTotalConsumptionByCategory(loMDOLst, ConsumptionCategoryAttribute.FoInert);
                result.SpaDoTnkClean = (float?)GetTotalConsumptionByCategory(loMDOLst, ConsumptionCategoryAttribute.FoTnkClean);
                result.DoOther = (float?)GetTotalConsumptionByCategory(loMDOLst, ConsumptionCategoryAttribute.FoOther);
                result.DoRob = (float?)GetTotalConsumptionByCategory(loMDOLst, ConsumptionCategoryAttribute.FoRob);

                result.GoSulphur = (float?)GetTotalConsumptionByCategory(loMGOLst, ConsumptionCategoryAttribute.FoSulphur);
                result.GoMainEngine = (float?)GetTotalConsumptionByCategory(loMGOLst, ConsumptionCategoryAttribute.FoMainEngine);
                result.GoMainEngineBreak = (float?)GetTotalConsumptionByCategory(loMGOLst, ConsumptionCategoryAttribute.FoMainEngineBreak);
                result.GoCargoHeat = (float?)GetTotalConsumptionByCategory(loMGOLst, ConsumptionCategoryAttribute.FoCargoHeat);
                result.GoBoiler = (float?)GetTotalConsumptionByCategory(loMGOLst, ConsumptionCategoryAttribute.FoBoiler);
                result.GoConsumption = (float?)GetTotalConsumptionByCategory(loMGOLst, ConsumptionCategoryAttribute.FoConsumption);
                result.SpaGoDeball = GetTotalConsumptionByCategory(loMGOLst, ConsumptionCategoryAttribute.FoDeball);
                result.SpaGoInert = GetTotalConsumptionByCategory(loMGOLst, ConsumptionCategoryAttribute.FoInert);
                result.SpaGoTnkClean = GetTotalConsumptionByCategory(loMGOLst, ConsumptionCategoryAttribute.FoTnkClean);
                result.GoOther = (float?)GetTotalConsumptionByCategory(loMGOLst, ConsumptionCategoryAttribute.FoOther);
                result.GoRob = (float?)GetTotalConsumptionByCategory(loMGOLst, ConsumptionCategoryAttribute.FoRob);

                // The two LNG groups have no sulphur field, so the FoSulphur category is never
                // read for them.
                result.LngMainEngine = GetTotalConsumptionByCategory(loMLNGLst, ConsumptionCategoryAttribute.FoMainEngine);
                result.LngMainEngineBreak = GetTotalConsumptionByCategory(loMLNGLst, ConsumptionCategoryAttribute.FoMainEngineBreak);
                result.LngCargoHeat = GetTotalConsumptionByCategory(loMLNGLst, ConsumptionCategoryAttribute.FoCargoHeat);
                result.LngBoiler = GetTotalConsumptionByCategory(loMLNGLst, ConsumptionCategoryAttribute.FoBoiler);
                result.LngConsumption = GetTotalConsumptionByCategory(loMLNGLst, ConsumptionCategoryAttribute.FoConsumption);
                result.SpaLngDeball = GetTotalConsumptionByCategory(loMLNGLst, ConsumptionCategoryAttribute.FoDeball);
                result.SpaLngInert = GetTotalConsumptionByCategory(loMLNGLst, ConsumptionCategoryAttribute.FoInert);
                result.SpaLngTnkClean = GetTotalConsumptionByCategory(loMLNGLst, ConsumptionCategoryAttribute.FoTnkClean);
                result.LngOther = GetTotalConsumptionByCategory(loMLNGLst, ConsumptionCategoryAttribute.FoOther);
                result.LngRob = GetTotalConsumptionByCategory(loMLNGLst, ConsumptionCategoryAttribute.FoRob);

                result.LngCargoMainEngine = GetTotalConsumptionByCategory(cargoLNGLst, ConsumptionCategoryAttribute.FoMainEngine);
                result.LngCargoMainEngineBreak = GetTotalConsumptionByCategory(cargoLNGLst, ConsumptionCategoryAttribute.FoMainEngineBreak);
                result.LngcargoCargoHeat = GetTotalConsumptionByCategory(cargoLNGLst, ConsumptionCategoryAttribute.FoCargoHeat);
                result.LngCargoBoiler = GetTotalConsumptionByCategory(cargoLNGLst, ConsumptionCategoryAttribute.FoBoiler);
                result.LngCargoConsumption = GetTotalConsumptionByCategory(cargoLNGLst, ConsumptionCategoryAttribute.FoConsumption);
                result.SpaLngCargoDeball = GetTotalConsumptionByCategory(cargoLNGLst, ConsumptionCategoryAttribute.FoDeball);
                result.SpaLngCargoInert = GetTotalConsumptionByCategory(cargoLNGLst, ConsumptionCategoryAttribute.FoInert);
                result.SpaLngCargoTnkClean = GetTotalConsumptionByCategory(cargoLNGLst, ConsumptionCategoryAttribute.FoTnkClean);
                result.LngCargoOther = GetTotalConsumptionByCategory(cargoLNGLst, ConsumptionCategoryAttribute.FoOther);
                result.LngCargoRob = GetTotalConsumptionByCategory(cargoLNGLst, ConsumptionCategoryAttribute.FoRob);
            }
            return result;
        }

        /// <summary>
        /// Returns null when no entry matches the category with a value, otherwise the sum of the
        /// matching values. For example, values 3.5, null and 1.5 for the category give 5.0. Only
        /// null values give null, while 0 and 0 give 0.
        /// </summary>
        private decimal? GetTotalConsumptionByCategory(List<PortEventAttributeDetail> source, ConsumptionCategoryAttribute category)
        {
            decimal? totalConsumption = null;
            // The Any check is what keeps the result null rather than 0 when there is nothing to
            // add.
            if (source != null && source.Any(d => d.AttributeId == category.GetKeyValue() && d.Value.HasValue))
            {
                totalConsumption = 0;
                source.Where(d => d.AttributeId == category.GetKeyValue() && d.Value.HasValue).ToList().ForEach(d => totalConsumption += d.Value);
            }
            return totalConsumption;
        }

        /// <summary>
        /// With validation disabled, this returns true and hides the mark. Otherwise the result
        /// comes from the collection's Validate. The mark is shown only when the caller asks for it
        /// and the data is invalid.
        /// </summary>
        public bool ValidateItems(bool showValidationMark)
        {
            bool isValid = true;
            if (isValid && this._canValidate)
            {
                isValid = this._fuelConsumptions.Validate() && isValid;
            }
            if (isValid && this._canValidate)
            {
                if (IsTimeOnPassageZero == false)
                {
                }
            }
            // Recomputed on every call, so a later valid call or a call with showValidationMark
            // false clears an earlier mark.
            this.ShowValidationMark = this._canValidate && showValidationMark && !isValid;
            return !this._canValidate || isValid;
        }

        /// <summary>
        /// Draft variant. Unlike ValidateItems, it updates ShowValidationMark only when validation
        /// is enabled. With validation disabled, the mark keeps whatever value it had before.
        /// </summary>
        public bool ValidateItemsForSaveAsDraft(bool showValidationMark)
        {
            bool isValid = true;
            if (isValid && this._canValidate)
            {
                isValid = this._fuelConsumptions.Validate() && isValid;
                this.ShowValidationMark = showValidationMark && !isValid;
            }
            return !this._canValidate || isValid;
        }

        /// <summary>
        /// Clears dirty state from the inside out: each row, then the collection's cell-level and
        /// own flags, and finally this view model. A null collection clears only the view model's
        /// own flag.
        /// </summary>
        public void ClearAllIsDirty()
        {
            if (FuelConsumptions != null)
            {
                this.FuelConsumptions.ToList().ForEach((obj) => obj.ClearIsDirty());
                this.FuelConsumptions.ClearAllDirty();
                this.FuelConsumptions.ClearIsDirty();
            }
            ClearIsDirty();
        }

        /// <summary>
        /// Builds the collection only when none exists. RaiseExternalChanges is hooked in so that
        /// edits in the grid recompute the main-engine total and reach ExternalChanges.
        /// </summary>
        private void InitialiseFuelConsumptions(List<PortEventAttributeDetail> tankList, List<PortEventAttributeMappingDetail> consumptionList)
        {
            if (this._fuelConsumptions == null)
            {
                FuelConsumptions = new SeaPassageFuelROBEditableCollection(this.NavigationContext, this._spaId, tankList,
                        consumptionList, this._canEditView, this._isLastEvent, this._isFutureActivityAlreadyStarted, _canEditEventAfterVerification, this._vesselId)
                {
                    ExternalChanges = this.RaiseExternalChanges
                };
            }

        }

        #region NRS Methods
        /// <summary>
        /// The body is empty, so calling this through the interface has no effect on this view
        /// model.
        /// </summary>
        public void SetChildOject(object parameter, PreviousSeaPassageDetails previousSeaPassageDetails, bool isNrsMode)
        {
        }
        #endregion NRS Methods

        /// <summary>
        /// Sums the columns of the first main-engine row into TotalMEConsumption. Each cell
        /// contributes 0 unless it is a string that parses as a decimal after trimming, or a boxed
        /// int, float, double or decimal. For example, "12.5", 3 and "abc" give 15.5. A boxed long
        /// would also add 0. Parsing uses decimal.TryParse with the current culture.
        /// </summary>
        public void OnMEConsumptionChanged()
        {
            decimal? totalqty = (decimal)0;
            // With no main-engine row that has columns, the total falls through as 0, and that 0
            // is still written to TotalMEConsumption.
            if (this.FuelConsumptions != null && this.FuelConsumptions.Any(d => !string.IsNullOrWhiteSpace(d.ConsumptionTypeId) && d.ConsumptionTypeId == ConsumptionCategoryAttribute.FoMainEngine.GetKeyValue() && d.Columns != null && d.Columns.Any()))
            {
                var meConsumption = this.FuelConsumptions.FirstOrDefault(d => d.ConsumptionTypeId == ConsumptionCategoryAttribute.FoMainEngine.GetKeyValue());
                if (meConsumption != null && meConsumption.Columns != null && meConsumption.Columns.Any())
                {
                    foreach (var col in meConsumption.Columns)
                    {
                        decimal? cellvalue = (decimal)0;
                        decimal parseResult = 0;
                        // A string that fails to parse leaves this cell at 0 instead of throwing.
                        if (col.CellValue != null && col.CellValue is string && decimal.TryParse(col.CellValue.ToString().Trim(), out parseResult))
                        {
                            cellvalue = parseResult;
                        }
                        if (col.CellValue != null && ((col.CellValue is int?) || (col.CellValue is decimal?) || (col.CellValue is decimal) || (col.CellValue is double) || (col.CellValue is double?) || (col.CellValue is float?) || (col.CellValue is float) || (col.CellValue is int?) || (col.CellValue is int)))
                        {
                            cellvalue = System.Convert.ToDecimal(col.CellValue);
                        }
                        totalqty = totalqty + cellvalue;
                    }
                }
            }
            // The sum is narrowed to float. The setter then raises TotalMeConsumptionChanged only
            // if the value differs.
            this.TotalMEConsumption = totalqty == null ? 0 : (float)totalqty;
        }

        /// <summary>
        /// Releases everything that links this view model to others: it removes each delegate from
        /// both callback fields, cleans up and drops the collection, clears ExternalChanges, and
        /// only then runs the base cleanup. After this, IsROBDirty returns false and GetCellData
        /// returns null until SetChildObject builds a new collection.
        /// </summary>
        public override void Cleanup()
        {
            if (TotalMeConsumptionChanged != null)
            {
                var invocationList = TotalMeConsumptionChanged.GetInvocationList();
                foreach (var handler in invocationList)
                {
                    TotalMeConsumptionChanged -= (EventHandler)handler;
                }

                TotalMeConsumptionChanged = null;
            }
            if (GetIsTimeOnPassageZero != null)
            {
                var invocationList = GetIsTimeOnPassageZero.GetInvocationList();
                foreach (var handler in invocationList)
                {
                    GetIsTimeOnPassageZero -= (Func<bool>)handler;
                }

                GetIsTimeOnPassageZero = null;
            }
            if (this._fuelConsumptions != null)
            {
                this._fuelConsumptions.Cleanup();
                this._fuelConsumptions = null;
            }
            this.ExternalChanges = null;
            base.Cleanup();
        }

        /// <summary>
        /// Finds the first row whose consumption type is marked as used in the consumption
        /// calculation and that has columns. It then asks the collection to re-run value-change
        /// handling for each of that row's columns. Only that first row is triggered, even if other
        /// rows also qualify.
        /// </summary>
        public void UpdateFuelTankROB()
        {
            if (this._fuelConsumptions != null && this._fuelConsumptions.Any(
                a => this.CheckForConsumptionAttribute(a.ConsumptionTypeId) &&
                     a.Columns != null &&
                     a.Columns.Any()))
            {
                var itm = this._fuelConsumptions.FirstOrDefault(a => this.CheckForConsumptionAttribute(a.ConsumptionTypeId) &&
                                                                     a.Columns != null &&
                                                                     a.Columns.Any());
                // itm cannot be null here, because the Any check above used the same predicate.
                itm.Columns.ForEach(f => this._fuelConsumptions.TriggerValuesChanged(f));
            }
        }

        /// <summary>
        /// Thin wrapper, so callers share one applicability rule.
        /// </summary>
        private bool CheckForConsumptionAttribute(string consumptionId)
        {
            return this.IsConsumptionCalculationApplicable(consumptionId);
        }
        /// <summary>
        /// True only when the collection's consumption list contains an entry with this attribute
        /// id whose ApplicableForConsumptionCalculation flag is true. A null flag counts as false,
        /// and so does a missing collection or list.
        /// </summary>
        private bool IsConsumptionCalculationApplicable(string consumptionId)
        {
            return this._fuelConsumptions != null && this._fuelConsumptions.ConsumptionList != null
                 && this._fuelConsumptions.ConsumptionList.Any(x => x.PlkIdAttribute == consumptionId && x.ApplicableForConsumptionCalculation.GetValueOrDefault());
        }

        /// <summary>
        /// Plain equality with the attribute's key, so a null id never matches.
        /// </summary>
        protected bool IsConsumption(string consumptionId, ConsumptionCategoryAttribute attribute)
        {
            return consumptionId == attribute.GetKeyValue();
        }
    }
}
