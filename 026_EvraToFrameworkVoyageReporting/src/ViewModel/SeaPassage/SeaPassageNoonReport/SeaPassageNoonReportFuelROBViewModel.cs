/*
 * Presents a noon report's fuel ROB figures in two parallel forms. One form is a set of rows, one
 * per fuel type, filled from a NoonReportFuelRob contract and written back to it. The other is a
 * tank-level editable collection built from port event attribute lists. SetChildOject builds the
 * rows, seeding each one from the previous passage's capacity and ROB and dropping types that had
 * no previous ROB, and SetContracBeforeSave copies row values back into a contract by matching row
 * titles. SetChildObject creates the tank collection once and loads its cells, and GetFuelROB sums
 * those cells per fuel type and category into a new contract. Row ME consumption changes roll up
 * into TotalMEConsumption, the validation methods pass automatically when validation is turned
 * off, and Cleanup detaches every handler and releases both forms.
 */
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Contracts;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.SeaPassageNoonReport
{
    /// <summary>
    /// Child view model of the noon report. It holds the fuel rows in FuelRobItems and the tank
    /// cells in FuelConsumptions, and the two are filled and read by separate methods.
    /// </summary>
    public class SeaPassageNoonReportFuelROBViewModel : BaseViewModel, INoonReportChild
    {
        #region Public Constructor Method

        /// <summary>
        /// Runtime constructor. The flags are fixed for the life of the instance: _canValidate has
        /// no setter, and the editing flags are passed into the tank collection when it is first
        /// created.
        /// </summary>
        public SeaPassageNoonReportFuelROBViewModel(INavigationContext context,
            bool canEditView, bool canValidate, bool isLastEvent, bool isFutureActivityAlreadyStarted)
            : base(context)
        {
            // Stored before any data is loaded, because InitialiseFuelConsumptions reads the
            // backing fields of these flags when it builds the tank collection.
            CanEditView = canEditView;
            _canValidate = canValidate;
            IsLastEvent = isLastEvent;
            IsFutureActivityAlreadyStarted = isFutureActivityAlreadyStarted;
        }

        /// <summary>
        /// Designer-only constructor. It runs against a design navigation context, and fills sample
        /// data only when IsInDesignMode is true.
        /// </summary>
        public SeaPassageNoonReportFuelROBViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())

        {
            // Outside design mode this constructor leaves FuelRobItems and FuelConsumptions null,
            // so a caller must use SetChildOject or SetChildObject before it reads them.
            if (IsInDesignMode)
            {
                CanEditView = false;

                // All five previous ROB values below are greater than zero (HFO 50, LFO 30, DO 25,
                // GO 40, LNG 100). This keeps the five fuel rows in the designer, because rows
                // whose previous ROB is not above zero are filtered out. isNrsMode is passed as
                // false.
                SetChildOject(new NoonReportFuelRob()
                {
                    FoSulphur = 10,
                    FoRob = 40,
                    LsfoSulphur = 20,
                    LsfoRob = 10,
                    GoSulphur = 5,
                    GoRob = 35,
                    DoSulphur = 20,
                    DoRob = 5,
                    LngBoiler = 040,
                    LngRob = 060,
                    DoBoiler = 23,
                    DoCargoHeat = 32,
                    DoConsumption = 43,
                    DoMainEngine = 42,
                    DoMainEngineBreak = 32,
                    DoOther = 43,
                    FoBoiler = 42,
                    FoCargoHeat = 32,
                    FoConsumption = 43,
                    FoMainEngine = 45,
                    FoMainEngineBreak = 43,
                    FoOther = 42,
                    GoBoiler = 44,
                    GoCargoHeat = 53,
                    GoConsumption = 34,
                    GoMainEngine = 53,
                    GoMainEngineBreak = 43,
                    GoOther = 43,
                    LngCargoHeat = 34,
                    LngConsumption = 43,
                    LngMainEngine = 23,
                    LngMainEngineBreak = 54,
                    LngOther = 43,
                    LsfoBoiler = 76,
                    LsfoCargoHeat = 67,
                    LsfoConsumption = 97,
                    LsfoMainEngine = 65,
                    LsfoMainEngineBreak = 40,
                    LsfoOther = 85
                },
                new PreviousSeaPassageDetails()
                {
                    FoCapacity = 100,
                    Fo = 50,
                    LsfoCapacity = 150,
                    Lsfo = 30,
                    DoCapacity = 100,
                    Do = 25,
                    GoCapacity = 80,
                    Go = 40,
                    LngCapacity = 300,
                    Lng = 100
                },
                false);
            }
        }
        #endregion

        #region Public Property Declarations

        /// <summary>
        /// Spa identifier that SetChildObject stores. It is passed to the tank collection only when
        /// that collection is first constructed.
        /// </summary>
        private string _spaId;

        private bool _isColumnLoaded;
        /// <summary>
        ///  Property <c>IsColumnLoaded</c> gets/sets value of IsColumnLoaded field
        /// </summary>
        public bool IsColumnLoaded
        {
            get { return _isColumnLoaded; }
            set { Set(() => IsColumnLoaded, ref _isColumnLoaded, value); }
        }

        /// <summary>
        /// When false, ValidateItems, ValidateItemsForSaveAsDraft and IsValid all return true
        /// without checking anything. It is also passed to every fuel row except cargo boil off.
        /// </summary>
        private bool _canValidate;

        /// <summary>
        /// Fuel rows shown for the report. Titles are unique among them and are used as lookup keys
        /// by SetContracBeforeSave.
        /// </summary>
        private SpecialisedObservableCollection<FuelROBDetailsViewModel> _fuelRobItems;
        /// <summary>
        ///  Property <c>FuelRobItems</c> gets/sets value of FuelRobItems field
        /// </summary>
        public SpecialisedObservableCollection<FuelROBDetailsViewModel> FuelRobItems
        {
            get { return _fuelRobItems; }
            set { Set(() => FuelRobItems, ref _fuelRobItems, value); }
        }

        /// <summary>
        /// Tank-level editable collection. It stays null until SetChildObject runs and is set back
        /// to null by Cleanup, and every method that reads it checks for null first.
        /// </summary>
        private SeaPassageFuelROBEditableCollection _fuelConsumptions;
        /// <summary>
        ///  Property <c>FuelConsumptions</c> gets/sets value of FuelConsumptions field
        /// </summary>
        public SeaPassageFuelROBEditableCollection FuelConsumptions
        {
            get { return _fuelConsumptions; }
            set { Set(() => FuelConsumptions, ref _fuelConsumptions, value); }
        }

        private bool _canEditView;
        /// <summary>
        /// Property <c>CanEditView</c> gets/sets value of CanEditView field
        /// </summary>
        public bool CanEditView
        {
            get { return _canEditView; }
            set { Set(() => CanEditView, ref _canEditView, value); }
        }

        private bool _isLastEvent;
        /// <summary>
        /// Property <c>IsLastEvent</c> gets/sets value of IsLastEvent field
        /// </summary>
        public bool IsLastEvent
        {
            get { return _isLastEvent; }
            set { Set(() => IsLastEvent, ref _isLastEvent, value); }
        }

        private bool _isFutureActivityAlreadyStarted;
        /// <summary>
        /// Property <c>IsFutureActivityAlreadyStarted</c> gets/sets value of IsFutureActivityAlreadyStarted field
        /// </summary>
        public bool IsFutureActivityAlreadyStarted
        {
            get { return _isFutureActivityAlreadyStarted; }
            set { Set(() => IsFutureActivityAlreadyStarted, ref _isFutureActivityAlreadyStarted, value); }
        }

        /// <summary>
        /// Raised only through the TotalMEConsumption setter, and only when Set returns true. The
        /// direct field write in SetChildOject does not raise it.
        /// </summary>
        public event EventHandler TotalMeConsumptionChanged;

        /// <summary>
        /// Supplied by the owning view model. IsValid skips its all-zero check when this delegate
        /// returns true.
        /// </summary>
        public Func<bool> GetIsTimeOnPassageZero;

        private float _totalMEConsumption;
        /// <summary>
        /// Sum of MEConsumption across the current fuel rows, with null treated as zero. It is
        /// recomputed whenever any subscribed row raises MEConsumptionChanged.
        /// </summary>
        public float TotalMEConsumption
        {
            get { return _totalMEConsumption; }
            set
            {
                // Set reports whether the stored value changed, so assigning an equal total does
                // not notify listeners.
                if (Set(() => TotalMEConsumption, ref _totalMEConsumption, value))
                {
                    TotalMeConsumptionChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Callback for the owner. The tank collection triggers it through RaiseExternalChanges
        /// whenever it reports an external change.
        /// </summary>
        public Action ExternalChanges;

        /// <summary>
        /// False when no delegate has been supplied, so a missing delegate means the IsValid
        /// all-zero check is applied.
        /// </summary>
        private bool IsTimeOnPassageZero => GetIsTimeOnPassageZero != null && GetIsTimeOnPassageZero();

        #endregion
        #region Public Methods

        /// <summary>
        /// Method to bind Look up
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task BindLookupsAsync(CancellationToken token)
        {
            // This view model loads no lookups, so it returns a task that has already completed to
            // satisfy the INoonReportChild contract.
            return Task.FromResult<object>(null);
        }

        /// <summary>
        /// Rebuilds the fuel rows from a NoonReportFuelRob. If the parameter is any other type,
        /// nothing changes. previousSeaPassageDetails may be null, in which case every row gets no
        /// tank capacity and a previous ROB of 0.
        /// </summary>
        public void SetChildOject(object parameter, PreviousSeaPassageDetails previousSeaPassageDetails, bool isNrsMode)
        {
            if (parameter is NoonReportFuelRob model)
            {
                // A report with a blank SpaId outside NRS mode counts as new. A new report starts
                // each fuel row's TotalROB at its previous ROB instead of the stored ROB. For
                // example, HFO with previous Fo 50 and model FoRob 40 shows 50 when new and 40
                // otherwise.
                var isNewCall = string.IsNullOrWhiteSpace(model.SpaId) && !isNrsMode;

                // An existing collection is cleaned up and reused, not replaced, so the same
                // collection instance stays bound across reloads.
                if (FuelRobItems == null)
                {
                    FuelRobItems = new SpecialisedObservableCollection<FuelROBDetailsViewModel>(NavigationContext);
                }
                else
                {
                    FuelRobItems.Cleanup();
                }

                // Fuel rows take false, _canValidate and true as their three flags. Only the cargo
                // boil off row below uses a different set.
                var hfo = new FuelROBDetailsViewModel(NavigationContext, false, _canValidate, true)
                {
                    Title = "HFO (mt)",
                    TankCapacity = previousSeaPassageDetails?.FoCapacity,
                    PreviousROB = (previousSeaPassageDetails != null && previousSeaPassageDetails.Fo != null
                        ? previousSeaPassageDetails.Fo
                        : 0)
                };
                // IsTypeCollapsed is fixed here from the previous ROB alone. A fuel type with
                // previous ROB 0 or null is marked collapsed and is left out of FuelRobItems at
                // the AddRange step, even if the model holds values for it.
                hfo.IsTypeCollapsed = !(hfo.PreviousROB > 0);

                hfo.Sulphur = model.FoSulphur;
                hfo.Boiler = model.FoBoiler;
                hfo.BreakConsumption = model.FoMainEngineBreak;
                hfo.Cargo = model.FoCargoHeat;
                hfo.DGConsumption = model.FoConsumption;
                hfo.MEConsumption = model.FoMainEngine;
                hfo.DeBallast = model.SpaFoDeball;
                hfo.IGS = model.SpaFoInert;
                hfo.TankCleaning = model.SpaFoTnkClean;
                hfo.Other = model.FoOther;
                // Set last, after the consumption fields, so a new report uses PreviousROB, which
                // was already set in the initializer.
                hfo.TotalROB = isNewCall ? hfo.PreviousROB : model.FoRob;

                var lFO = new FuelROBDetailsViewModel(NavigationContext, false, _canValidate, true)
                {
                    Title = "LFO (mt)",
                    TankCapacity = previousSeaPassageDetails?.LsfoCapacity,
                    PreviousROB = (previousSeaPassageDetails != null && previousSeaPassageDetails.Lsfo != null
                        ? previousSeaPassageDetails.Lsfo
                        : 0),
                };
                lFO.IsTypeCollapsed = !(lFO.PreviousROB > 0);

                lFO.Sulphur = model.LsfoSulphur;
                lFO.Boiler = model.LsfoBoiler;
                lFO.BreakConsumption = model.LsfoMainEngineBreak;
                lFO.Cargo = model.LsfoCargoHeat;
                lFO.DGConsumption = model.LsfoConsumption;
                lFO.MEConsumption = model.LsfoMainEngine;
                // The deballast, inert gas and tank cleaning values for LFO are decimal in the
                // contract and are cast to the row's float fields. Float has less precision than
                // decimal, so large or finely divided values can be rounded.
                lFO.DeBallast = (float?)model.SpaLsfoDeball;
                lFO.IGS = (float?)model.SpaLsfoInert;
                lFO.TankCleaning = (float?)model.SpaLsfoTnkClean;
                lFO.Other = model.LsfoOther;
                lFO.TotalROB = isNewCall ? lFO.PreviousROB : model.LsfoRob;

                var dO = new FuelROBDetailsViewModel(NavigationContext, false, _canValidate, true)
                {
                    Title = "DO (mt)",
                    TankCapacity = previousSeaPassageDetails?.DoCapacity,
                    PreviousROB = previousSeaPassageDetails != null && previousSeaPassageDetails.Do != null
                        ? previousSeaPassageDetails.Do
                        : 0
                };
                dO.IsTypeCollapsed = !(dO.PreviousROB > 0);

                dO.Sulphur = model.DoSulphur;
                dO.Boiler = model.DoBoiler;
                dO.BreakConsumption = model.DoMainEngineBreak;
                dO.Cargo = model.DoCargoHeat;
                dO.DGConsumption = model.DoConsumption;
                dO.MEConsumption = model.DoMainEngine;
                dO.DeBallast = model.SpaDoDeball;
                dO.IGS = model.SpaDoInert;
                dO.TankCleaning = model.SpaDoTnkClean;
                dO.Other = model.DoOther;
                dO.TotalROB = isNewCall ? dO.PreviousROB : model.DoRob;

                var gO = new FuelROBDetailsViewModel(NavigationContext, false, _canValidate, true)
                {
                    Title = "GO (mt)",
                    TankCapacity = previousSeaPassageDetails?.GoCapacity,
                    PreviousROB = previousSeaPassageDetails != null && previousSeaPassageDetails.Go != null
                        ? previousSeaPassageDetails.Go
                        : 0
                };
                gO.IsTypeCollapsed = !(gO.PreviousROB > 0);

                gO.Sulphur = model.GoSulphur;
                gO.Boiler = model.GoBoiler;
                gO.BreakConsumption = model.GoMainEngineBreak;
                gO.Cargo = model.GoCargoHeat;
                gO.DGConsumption = model.GoConsumption;
                gO.MEConsumption = model.GoMainEngine;
                gO.DeBallast = (float?)model.SpaGoDeball;
                gO.IGS = (float?)model.SpaGoInert;
                gO.TankCleaning = (float?)model.SpaGoTnkClean;
                gO.Other = model.GoOther;
                gO.TotalROB = isNewCall ? gO.PreviousROB : model.GoRob;

                // Every LNG value in the contract is decimal and is cast to float. The contract
                // has no LNG sulphur, so the sulphur field is made read-only and left unset.
                var lNGBunker = new FuelROBDetailsViewModel(NavigationContext, false, _canValidate, true)
                {
                    Title = "LNG Bunker (mt)",
                    TankCapacity = previousSeaPassageDetails?.LngCapacity,
                    PreviousROB = (float?)(previousSeaPassageDetails?.Lng == null ? 0 : previousSeaPassageDetails.Lng)
                };
                // Same collapse rule as the fuel oils: LNG with previous ROB 0 or absent is
                // dropped from the rows.
                lNGBunker.IsTypeCollapsed = !(lNGBunker.PreviousROB > 0);

                lNGBunker.Boiler = (float?)model.LngBoiler;
                lNGBunker.BreakConsumption = (float?)model.LngMainEngineBreak;
                lNGBunker.Cargo = (float?)model.LngCargoHeat;
                lNGBunker.DGConsumption = (float?)model.LngConsumption;
                lNGBunker.MEConsumption = (float?)model.LngMainEngine;
                lNGBunker.DeBallast = (float?)model.SpaLngDeball;
                lNGBunker.IGS = (float?)model.SpaLngInert;
                lNGBunker.TankCleaning = (float?)model.SpaLngTnkClean;
                lNGBunker.Other = (float?)model.LngOther;
                lNGBunker.TotalROB = isNewCall ? lNGBunker.PreviousROB : (float?)model.LngRob;
                lNGBunker.IsSulphurReadOnly = true;

                // Cargo boil off is built with false for the three flags that the fuel rows pass
                // as false, _canValidate and true. It also gets no tank capacity or previous ROB
                // when loaded.
                var cargoBoilOff = new FuelROBDetailsViewModel(NavigationContext, false, false, false)
                {
                    Title = "Cargo Boil Off (mt)"
                };
                // Unlike the fuel rows, TotalROB here always comes from the stored LngCargoRob,
                // whatever the value of isNewCall.
                cargoBoilOff.Boiler = (float?)model.LngCargoBoiler;
                cargoBoilOff.BreakConsumption = (float?)model.LngCargoMainEngineBreak;
                cargoBoilOff.Cargo = (float?)model.LngcargoCargoHeat;
                cargoBoilOff.DGConsumption = (float?)model.LngCargoConsumption;
                cargoBoilOff.MEConsumption = (float?)model.LngCargoMainEngine;
                cargoBoilOff.DeBallast = (float?)model.SpaLngCargoDeball;
                cargoBoilOff.IGS = (float?)model.SpaLngCargoInert;
                cargoBoilOff.TankCleaning = (float?)model.SpaLngCargoTnkClean;
                cargoBoilOff.Other = (float?)model.LngCargoOther;
                cargoBoilOff.TotalROB = (float?)model.LngCargoRob;
                cargoBoilOff.IsSulphurReadOnly = true;
                // List order fixes the display order of the rows: HFO, LFO, DO, GO, LNG bunker,
                // cargo boil off. Cargo boil off is added only if its own IsTypeCollapsed is
                // false, because this method never sets that value for it.
                IList<FuelROBDetailsViewModel> robList = new List<FuelROBDetailsViewModel>() { hfo, lFO, dO, gO, lNGBunker, cargoBoilOff };
                // Only rows that are not collapsed are added. A collapsed type is therefore
                // invisible to SetContracBeforeSave, IsValid and the ME total.
                FuelRobItems.AddRange(robList.Where(x => !x.IsTypeCollapsed));
                FuelRobItems.ToList().ForEach(obj =>
                {
                    // Each added row records its starting state before it is subscribed, so the
                    // values loaded above are the baseline for its dirty tracking.
                    obj.SetStartMarkDirty();
                    obj.MEConsumptionChanged += OnMEConsumptionChanged;
                });
                // Writes the backing field directly, so loading data neither calls Set nor raises
                // TotalMeConsumptionChanged. Only later row edits do that. With the design data,
                // HFO 45 + LFO 65 + DO 42 + GO 53 + LNG 23 gives 228, plus cargo boil off's value
                // if that row is present.
                _totalMEConsumption = FuelRobItems.Sum(obj => obj.MEConsumption.GetValueOrDefault());
            }
        }

        /// <summary>
        /// Loads the tank-level view. _spaId is stored first because InitialiseFuelConsumptions
        /// passes it to the collection's constructor. Cell data is applied on every call, but
        /// tankList and consumptionList are used only on the first call.
        /// </summary>
        public void SetChildObject(string spaId, List<PortEventAttributeDetail> tankList, List<PortEventAttributeMappingDetail> consumptionList, List<PortEventAttributeDetail> cellData)
        {
            _spaId = spaId;

            InitialiseFuelConsumptions(tankList, consumptionList);

            // The null check guards the case where the collection does not exist.
            // InitialiseFuelConsumptions creates it when it is missing, so after that call it is
            // normally present.
            if (_fuelConsumptions != null)
            {
                _fuelConsumptions.SetCellData(cellData);
            }
        }

        /// <summary>
        /// Handed to the tank collection as its ExternalChanges callback. It does nothing once
        /// Cleanup has set ExternalChanges to null.
        /// </summary>
        private void RaiseExternalChanges()
        {
            ExternalChanges?.Invoke();
        }

        /// <summary>
        /// Checks only the tank cells, not the fuel rows. It returns false when SetChildObject has
        /// not run or after Cleanup.
        /// </summary>
        public bool IsROBDirty()
        {
            return _fuelConsumptions != null && _fuelConsumptions.Any(c => c.IsCellDirty());
        }


        /// <summary>
        /// Copies row values into an existing contract by matching rows on their titles, which must
        /// equal the titles set in SetChildOject. A fuel type whose row was left out keeps the
        /// contract's earlier values, and a null contract or null row collection makes the method
        /// do nothing.
        /// </summary>
        public void SetContracBeforeSave(NoonReportFuelRob fuelRob)
        {
            if (FuelRobItems != null && fuelRob != null)
            {
                // SingleOrDefault throws if two rows share a title. SetChildOject builds one row
                // per title, which keeps this lookup valid.
                var hFO = FuelRobItems.SingleOrDefault(obj => obj.Title == "HFO (mt)");

                if (hFO != null)
                {
                    fuelRob.FoSulphur = hFO.Sulphur;
                    fuelRob.FoMainEngine = hFO.MEConsumption;
                    fuelRob.FoMainEngineBreak = hFO.BreakConsumption;
                    fuelRob.FoCargoHeat = hFO.Cargo;
                    fuelRob.FoBoiler = hFO.Boiler;
                    fuelRob.FoConsumption = hFO.DGConsumption;
                    fuelRob.SpaFoDeball = hFO.DeBallast;
                    fuelRob.SpaFoInert = hFO.IGS;
                    fuelRob.SpaFoTnkClean = hFO.TankCleaning;
                    fuelRob.FoOther = hFO.Other;
                    fuelRob.FoRob = hFO.TotalROB;
                }

                var lFO = FuelRobItems.SingleOrDefault(obj => obj.Title == "LFO (mt)");

                if (lFO != null)
                {
                    fuelRob.LsfoSulphur = lFO.Sulphur;
                    fuelRob.LsfoMainEngine = lFO.MEConsumption;
                    fuelRob.LsfoMainEngineBreak = lFO.BreakConsumption;
                    fuelRob.LsfoCargoHeat = lFO.Cargo;
                    fuelRob.LsfoBoiler = lFO.Boiler;
                    fuelRob.LsfoConsumption = lFO.DGConsumption;
                    // The deballast, inert gas and tank cleaning values for LFO go back to decimal
                    // explicitly, and a null row value stays null in the contract.
                    fuelRob.SpaLsfoDeball = lFO.DeBallast != null ? (decimal?)lFO.DeBallast : null;
                    fuelRob.SpaLsfoInert = lFO.IGS != null ? (decimal?)lFO.IGS : null;
                    fuelRob.SpaLsfoTnkClean = lFO.TankCleaning != null ? (decimal?)lFO.TankCleaning : null;
                    fuelRob.LsfoOther = lFO.Other;
                    fuelRob.LsfoRob = lFO.TotalROB;
                }

                var dO = FuelRobItems.SingleOrDefault(obj => obj.Title == "DO (mt)");

                if (dO != null)
                {
                    fuelRob.DoSulphur = dO.Sulphur;
                    fuelRob.DoMainEngine = dO.MEConsumption;
                    fuelRob.DoMainEngineBreak = dO.BreakConsumption;
                    fuelRob.DoCargoHeat = dO.Cargo;
                    fuelRob.DoBoiler = dO.Boiler;
                    fuelRob.DoConsumption = dO.DGConsumption;
                    fuelRob.SpaDoDeball = dO.DeBallast;
                    fuelRob.SpaDoInert = dO.IGS;
                    fuelRob.SpaDoTnkClean = dO.TankCleaning;
                    fuelRob.DoOther = dO.Other;
                    fuelRob.DoRob = dO.TotalROB;
                }

                var gO = FuelRobItems.SingleOrDefault(obj => obj.Title == "GO (mt)");

                if (gO != null)
                {
                    fuelRob.GoSulphur = gO.Sulphur;
                    fuelRob.GoMainEngine = gO.MEConsumption;
                    fuelRob.GoMainEngineBreak = gO.BreakConsumption;
                    fuelRob.GoCargoHeat = gO.Cargo;
                    fuelRob.GoBoiler = gO.Boiler;
                    fuelRob.GoConsumption = gO.DGConsumption;
                    fuelRob.SpaGoDeball = gO.DeBallast != null ? (decimal?)gO.DeBallast : null;
                    fuelRob.SpaGoInert = gO.IGS != null ? (decimal?)gO.IGS : null;
                    fuelRob.SpaGoTnkClean = gO.TankCleaning != null ? (decimal?)gO.TankCleaning : null;
                    fuelRob.GoOther = gO.Other;
                    fuelRob.GoRob = gO.TotalROB;
                }

                var lNGBunker = FuelRobItems.SingleOrDefault(obj => obj.Title == "LNG Bunker (mt)");

                // The LNG bunker and cargo boil off rows write no sulphur, which matches their
                // read-only sulphur field.
                if (lNGBunker != null)
                {
                    fuelRob.LngMainEngine = lNGBunker.MEConsumption != null ? (decimal?)lNGBunker.MEConsumption : null;
                    fuelRob.LngMainEngineBreak = lNGBunker.BreakConsumption != null ? (decimal?)lNGBunker.BreakConsumption : null;
                    fuelRob.LngCargoHeat = lNGBunker.Cargo != null ? (decimal?)lNGBunker.Cargo : null;
                    fuelRob.LngBoiler = lNGBunker.Boiler != null ? (decimal?)lNGBunker.Boiler : null;
                    fuelRob.LngConsumption = lNGBunker.DGConsumption != null ? (decimal?)lNGBunker.DGConsumption : null;
                    fuelRob.SpaLngDeball = lNGBunker.DeBallast != null ? (decimal?)lNGBunker.DeBallast : null;
                    fuelRob.SpaLngInert = lNGBunker.IGS != null ? (decimal?)lNGBunker.IGS : null;
                    fuelRob.SpaLngTnkClean = lNGBunker.TankCleaning != null ? (decimal?)lNGBunker.TankCleaning : null;
                    fuelRob.LngOther = lNGBunker.Other != null ? (decimal?)lNGBunker.Other : null;
                    // LNG ROB is copied from the row's TotalROB as shown, which for a new report
                    // was seeded from the previous ROB.
                    fuelRob.LngRob = lNGBunker.TotalROB != null ? (decimal?)lNGBunker.TotalROB : null;

                }

                var cargoBoilOff = FuelRobItems.SingleOrDefault(obj => obj.Title == "Cargo Boil Off (mt)");

                if (cargoBoilOff != null)
                {
                    fuelRob.LngCargoMainEngine = cargoBoilOff.MEConsumption != null ? (decimal?)cargoBoilOff.MEConsumption : null;
                    fuelRob.LngCargoMainEngineBreak = cargoBoilOff.BreakConsumption != null ? (decimal?)cargoBoilOff.BreakConsumption : null;
                    fuelRob.LngcargoCargoHeat = cargoBoilOff.Cargo != null ? (decimal?)cargoBoilOff.Cargo : null;
                    fuelRob.LngCargoBoiler = cargoBoilOff.Boiler != null ? (decimal?)cargoBoilOff.Boiler : null;
                    fuelRob.LngCargoConsumption = cargoBoilOff.DGConsumption != null ? (decimal?)cargoBoilOff.DGConsumption : null;
                    fuelRob.SpaLngCargoDeball = cargoBoilOff.DeBallast != null ? (decimal?)cargoBoilOff.DeBallast : null;
                    fuelRob.SpaLngCargoInert = cargoBoilOff.IGS != null ? (decimal?)cargoBoilOff.IGS : null;
                    fuelRob.SpaLngCargoTnkClean = cargoBoilOff.TankCleaning != null ? (decimal?)cargoBoilOff.TankCleaning : null;
                    fuelRob.LngCargoOther = cargoBoilOff.Other != null ? (decimal?)cargoBoilOff.Other : null;
                    fuelRob.LngCargoRob = cargoBoilOff.TotalROB != null ? (decimal?)cargoBoilOff.TotalROB : null;
                }
            }
        }

        /// <summary>
        /// Returns the tank collection's current cells, or null when no tank collection exists.
        /// </summary>
        public List<PortEventAttributeDetail> GetCellData()
        {
            if (_fuelConsumptions != null)
            {
                return _fuelConsumptions.GetCellData();
            }
            return null;
        }

        /// <summary>
        /// Builds a new contract from the tank cells, not from the fuel rows. Cells are split by
        /// RobTypeId into one list per fuel type, and each contract field is the sum of one
        /// attribute within that list. With no tank collection, every field is null.
        /// </summary>
        public NoonReportFuelRob GetFuelROB()
        {
            List<PortEventAttributeDetail> attributeTankList = null;

            if (_fuelConsumptions != null)
            {
                attributeTankList = _fuelConsumptions.GetCellData();
            }

            // The model is created on the line above, so the null check below always passes. The
            // whole mapping runs on every call.
            var model = new NoonReportFuelRob();

            if (model != null)
            {
                List<PortEventAttributeDetail> hfoConsumptions = null;
                List<PortEventAttributeDetail> lfoConsumptions = null;
                List<PortEventAttributeDetail> goConsumptions = null;
                List<PortEventAttributeDetail> doConsumptions = null;
                List<PortEventAttributeDetail> lngConsumptions = null;
                List<PortEventAttributeDetail> lngCargoConsumptions = null;

                // The filtered lists are built only when cell data exists. Otherwise each stays
                // null, and GetTotalConsumptionByCategory returns null for it.
                if (attributeTankList != null)
                {
                    hfoConsumptions = attributeTankList.Where(f => f.RobTypeId == FuelType.HFO.GetKeyValue()).ToList();
                    lfoConsumptions = attributeTankList.Where(f => f.RobTypeId == FuelType.LFO.GetKeyValue()).ToList();
                    goConsumptions = attributeTankList.Where(f => f.RobTypeId == FuelType.GO.GetKeyValue()).ToList();
                    doConsumptions = attributeTankList.Where(f => f.RobTypeId == FuelType.DO.GetKeyValue()).ToList();
                    lngConsumptions = attributeTankList.Where(f => f.RobTypeId == FuelType.LNG.GetKeyValue()).ToList();
                    lngCargoConsumptions = attributeTankList.Where(f => f.RobTypeId == FuelType.LNGCARGO.GetKeyValue()).ToList();
                }

                // The HFO fields in the contract are float, so each decimal sum is cast down. The
                // LFO and GO deballast, inert gas and tank cleaning fields take the decimal sum
                // directly.
                model.FoSulphur = (float?)GetTotalConsumptionByCategory(hfoConsumptions, ConsumptionCategoryAttribute.Sulphur);
                model.FoMainEngine = (float?)GetTotalConsumptionByCategory(hfoConsumptions, ConsumptionCategoryAttribute.MainEngine);
                model.FoCargoHeat = (float?)GetTotalConsumptionByCategory(hfoConsumptions, ConsumptionCategoryAttribute.Cargo);
                model.FoBoiler = (float?)GetTotalConsumptionByCategory(hfoConsumptions, ConsumptionCategoryAttribute.Boiler);
                model.FoConsumption = (float?)GetTotalConsumptionByCategory(hfoConsumptions, ConsumptionCategoryAttribute.MainGenerator);
                model.SpaFoDeball = (float?)GetTotalConsumptionByCategory(hfoConsumptions, ConsumptionCategoryAttribute.DeBallast);
                model.SpaFoInert = (float?)GetTotalConsumptionByCategory(hfoConsumptions, ConsumptionCategoryAttribute.IGS);
                model.SpaFoTnkClean = (float?)GetTotalConsumptionByCategory(hfoConsumptions, ConsumptionCategoryAttribute.TankCleaning);
                model.FoOther = (float?)GetTotalConsumptionByCategory(hfoConsumptions, ConsumptionCategoryAttribute.Others);
                model.FoRob = (float?)GetTotalConsumptionByCategory(hfoConsumptions, ConsumptionCategoryAttribute.ROB);

                model.LsfoSulphur = (float?)GetTotalConsumptionByCategory(lfoConsumptions, ConsumptionCategoryAttribute.Sulphur);
                model.LsfoMainEngine = (float?)GetTotalConsumptionByCategory(lfoConsumptions, ConsumptionCategoryAttribute.MainEngine);
                model.LsfoCargoHeat = (float?)GetTotalConsumptionByCategory(lfoConsumptions, ConsumptionCategoryAttribute.Cargo);
                model.LsfoBoiler = (float?)GetTotalConsumptionByCategory(lfoConsumptions, ConsumptionCategoryAttribute.Boiler);
                model.LsfoConsumption = (float?)GetTotalConsumptionByCategory(lfoConsumptions, ConsumptionCategoryAttribute.MainGenerator);
                model.SpaLsfoDeball = GetTotalConsumptionByCategory(lfoConsumptions, ConsumptionCategoryAttribute.DeBallast);
                model.SpaLsfoInert = GetTotalConsumptionByCategory(lfoConsumptions, ConsumptionCategoryAttribute.IGS);
                model.SpaLsfoTnkClean = GetTotalConsumptionByCategory(lfoConsumptions, ConsumptionCategoryAttribute.TankCleaning);
                model.LsfoOther = (float?)GetTotalConsumptionByCategory(lfoConsumptions, ConsumptionCategoryAttribute.Others);
                model.LsfoRob = (float?)GetTotalConsumptionByCategory(lfoConsumptions, ConsumptionCategoryAttribute.ROB);

                model.DoSulphur = (float?)GetTotalConsumptionByCategory(doConsumptions, ConsumptionCategoryAttribute.Sulphur);
                model.DoMainEngine = (float?)GetTotalConsumptionByCategory(doConsumptions, ConsumptionCategoryAttribute.MainEngine);
                model.DoCargoHeat = (float?)GetTotalConsumptionByCategory(doConsumptions, ConsumptionCategoryAttribute.Cargo);
                model.DoBoiler = (float?)GetTotalConsumptionByCategory(doConsumptions, ConsumptionCategoryAttribute.Boiler);
                model.DoConsumption = (float?)GetTotalConsumptionByCategory(doConsumptions, ConsumptionCategoryAttribute.MainGenerator);
                model.SpaDoDeball = (float?)GetTotalConsumptionByCategory(doConsumptions, ConsumptionCategoryAttribute.DeBallast);
                model.SpaDoInert = (float?)GetTotalConsumptionByCategory(doConsumptions, ConsumptionCategoryAttribute.IGS);
                model.SpaDoTnkClean = (float?)GetTotalConsumptionByCategory(doConsumptions, ConsumptionCategoryAttribute.TankCleaning);
                model.DoOther = (float?)GetTotalConsumptionByCategory(doConsumptions, ConsumptionCategoryAttribute.Others);
                model.DoRob = (float?)GetTotalConsumptionByCategory(doConsumptions, ConsumptionCategoryAttribute.ROB);

                model.GoSulphur = (float?)GetTotalConsumptionByCategory(goConsumptions, ConsumptionCategoryAttribute.Sulphur);
                model.GoMainEngine = (float?)GetTotalConsumptionByCategory(goConsumptions, ConsumptionCategoryAttribute.MainEngine);
                model.GoCargoHeat = (float?)GetTotalConsumptionByCategory(goConsumptions, ConsumptionCategoryAttribute.Cargo);
                model.GoBoiler = (float?)GetTotalConsumptionByCategory(goConsumptions, ConsumptionCategoryAttribute.Boiler);
                model.GoConsumption = (float?)GetTotalConsumptionByCategory(goConsumptions, ConsumptionCategoryAttribute.MainGenerator);
                model.SpaGoDeball = GetTotalConsumptionByCategory(goConsumptions, ConsumptionCategoryAttribute.DeBallast);
                model.SpaGoInert = GetTotalConsumptionByCategory(goConsumptions, ConsumptionCategoryAttribute.IGS);
                model.SpaGoTnkClean = GetTotalConsumptionByCategory(goConsumptions, ConsumptionCategoryAttribute.TankCleaning);
                model.GoOther = (float?)GetTotalConsumptionByCategory(goConsumptions, ConsumptionCategoryAttribute.Others);
                model.GoRob = (float?)GetTotalConsumptionByCategory(goConsumptions, ConsumptionCategoryAttribute.ROB);

                // LNG and LNG cargo have no sulphur attribute, so they map nine categories each,
                // against ten for the fuel oils.
                model.LngMainEngine = GetTotalConsumptionByCategory(lngConsumptions, ConsumptionCategoryAttribute.MainEngine);
                model.LngCargoHeat = GetTotalConsumptionByCategory(lngConsumptions, ConsumptionCategoryAttribute.Cargo);
                model.LngBoiler = GetTotalConsumptionByCategory(lngConsumptions, ConsumptionCategoryAttribute.Boiler);
                model.LngConsumption = GetTotalConsumptionByCategory(lngConsumptions, ConsumptionCategoryAttribute.MainGenerator);
                model.SpaLngDeball = GetTotalConsumptionByCategory(lngConsumptions, ConsumptionCategoryAttribute.DeBallast);
                model.SpaLngInert = GetTotalConsumptionByCategory(lngConsumptions, ConsumptionCategoryAttribute.IGS);
                model.SpaLngTnkClean = GetTotalConsumptionByCategory(lngConsumptions, ConsumptionCategoryAttribute.TankCleaning);
                model.LngOther = GetTotalConsumptionByCategory(lngConsumptions, ConsumptionCategoryAttribute.Others);
                model.LngRob = GetTotalConsumptionByCategory(lngConsumptions, ConsumptionCategoryAttribute.ROB);


                model.LngCargoMainEngine = GetTotalConsumptionByCategory(lngCargoConsumptions, ConsumptionCategoryAttribute.MainEngine);
                model.LngcargoCargoHeat = GetTotalConsumptionByCategory(lngCargoConsumptions, ConsumptionCategoryAttribute.Cargo);
                model.LngCargoBoiler = GetTotalConsumptionByCategory(lngCargoConsumptions, ConsumptionCategoryAttribute.Boiler);
                model.LngCargoConsumption = GetTotalConsumptionByCategory(lngCargoConsumptions, ConsumptionCategoryAttribute.MainGenerator);
                model.SpaLngCargoDeball = GetTotalConsumptionByCategory(lngCargoConsumptions, ConsumptionCategoryAttribute.DeBallast);
                model.SpaLngCargoInert = GetTotalConsumptionByCategory(lngCargoConsumptions, ConsumptionCategoryAttribute.IGS);
                model.SpaLngCargoTnkClean = GetTotalConsumptionByCategory(lngCargoConsumptions, ConsumptionCategoryAttribute.TankCleaning);
                model.LngCargoOther = GetTotalConsumptionByCategory(lngCargoConsumptions, ConsumptionCategoryAttribute.Others);
                model.LngCargoRob = GetTotalConsumptionByCategory(lngCargoConsumptions, ConsumptionCategoryAttribute.ROB);
            }

            return model;
        }

        /// <summary>
        /// Sums the values of cells whose AttributeId matches the category and whose Value is not
        /// null. It returns null, not 0, when the list is null or has no such cell, so "nothing
        /// entered" stays different from "entered zero". For example, matching values 2, null and 3
        /// give 5.
        /// </summary>
        private decimal? GetTotalConsumptionByCategory(List<PortEventAttributeDetail> source, ConsumptionCategoryAttribute category)
        {
            decimal? totalConsumption = null;

            if (source != null && source.Any(d => d.AttributeId == category.GetKeyValue() && d.Value != null))
            {
                // Starts from 0 only after a matching non-null cell is known to exist, which is
                // what keeps the null result for the empty case.
                totalConsumption = 0;
                source.Where(d => d.AttributeId == category.GetKeyValue() && d.Value != null).ToList().ForEach(d =>
                {
                    totalConsumption =
                    totalConsumption.GetValueOrDefault() + d.Value.GetValueOrDefault();
                });
            }

            return totalConsumption;
        }

        /// <summary>
        /// Recomputes the total through the property setter, so listeners are notified. For
        /// example, ME values 45, null and 42 give 87.
        /// </summary>
        private void OnMEConsumptionChanged(object sender, EventArgs e)
        {
            TotalMEConsumption = FuelRobItems.Sum(obj => obj.MEConsumption.GetValueOrDefault());
        }

        /// <summary>
        /// Delegates to the tank collection's Validate. It returns true when validation is off or
        /// when there is no tank collection.
        /// </summary>
        public bool ValidateItems()
        {
            var isValid = true;

            if (isValid && _canValidate && _fuelConsumptions != null)
            {
                // Validate is called even though the result is already known to be true, so the
                // collection runs its own checks.
                isValid = _fuelConsumptions.Validate() && isValid;
            }

            return !_canValidate || isValid;
        }


        /// <summary>
        /// Fails when there are no rows and validation is on.
        /// </summary>
        public bool ValidateItemsForSaveAsDraft()
        {
            var isValid = FuelRobItems != null && FuelRobItems.Any();

            if (isValid && _canValidate)
            {
                foreach (var item in FuelRobItems)
                {
                    // Validate is called before the && and its result is combined with the earlier
                    // result. This runs every row's validation, so each row can show its errors
                    // even after an earlier row fails.
                    isValid = item.Validate() && isValid;
                }
            }

            return !_canValidate || isValid;
        }

        /// <summary>
        /// Reads each row's IsValid without triggering validation, then adds a check that at least
        /// one row has a non-zero entry. That extra check is skipped when the passage time is
        /// reported as zero.
        /// </summary>
        public bool IsValid()
        {
            var isValid = FuelRobItems != null && FuelRobItems.Any();

            if (isValid && _canValidate)
            {
                foreach (var item in FuelRobItems)
                {
                    isValid = item.IsValid && isValid;
                }
            }

            // A row counts as having data if any of its ten consumption and sulphur fields is
            // non-zero, with null counted as zero. TotalROB is not part of this check.
            if (isValid && _canValidate && IsTimeOnPassageZero == false)
            {
                var fuelRobItems = FuelRobItems.FirstOrDefault(obj => !(obj.Sulphur.GetValueOrDefault() == 0
                                             & obj.MEConsumption.GetValueOrDefault() == 0
                                             & obj.BreakConsumption.GetValueOrDefault() == 0
                                             & obj.Cargo.GetValueOrDefault() == 0
                                             & obj.Boiler.GetValueOrDefault() == 0
                                             & obj.DGConsumption.GetValueOrDefault() == 0
                                             & obj.Other.GetValueOrDefault() == 0
                                             & obj.DeBallast.GetValueOrDefault() == 0
                                             & obj.IGS.GetValueOrDefault() == 0
                                             & obj.TankCleaning.GetValueOrDefault() == 0));

                // If every row is all zeros on a passage with non-zero time, the report is
                // invalid. For example, two rows both showing only zeros or blanks fail here.
                if (fuelRobItems == null)
                {
                    isValid = false;
                }
            }

            return !_canValidate || isValid;
        }

        /// <summary>
        /// Method to Clear all isDirty
        /// </summary>
        public void ClearAllIsDirty()
        {
            // Each row is cleared first and then the collection, so both the item-level and
            // collection-level dirty states are reset.
            if (FuelRobItems != null)
            {
                FuelRobItems.ToList().ForEach(obj => obj.ClearIsDirty());
                FuelRobItems.ClearIsDirty();
            }

            if (FuelConsumptions != null)
            {
                // The tank items are cleared one by one, then the collection's cell state with
                // ClearAllDirty, and then the base collection's own flag through the cast.
                FuelConsumptions.ToList().ForEach(obj => obj.ClearIsDirty());

                FuelConsumptions.ClearAllDirty();

                ((SpecialisedObservableCollection<FuelROBEditableItem>)FuelConsumptions).ClearIsDirty();
            }

            // Clears this view model's own dirty flag last, after all children have been reset.
            ClearIsDirty();
        }

        #endregion
        #region Private Methods

        /// <summary>
        /// Builds the tank collection only on the first call, and attaches RaiseExternalChanges so
        /// that collection changes reach ExternalChanges. Later calls leave the existing collection
        /// and its original tank and consumption lists in place.
        /// </summary>
        private void InitialiseFuelConsumptions(List<PortEventAttributeDetail> tankList, List<PortEventAttributeMappingDetail> consumptionList)
        {
            if (_fuelConsumptions == null)
            {
                // Reads the backing fields of the flags, so changing CanEditView, IsLastEvent or
                // IsFutureActivityAlreadyStarted later does not reach a collection that already
                // exists.
                FuelConsumptions = new SeaPassageFuelROBEditableCollection(NavigationContext, _spaId,
                    tankList, consumptionList, _canEditView, _isLastEvent, _isFutureActivityAlreadyStarted, false, null)
                {
                    ExternalChanges = RaiseExternalChanges
                };
            }
        }

        #endregion
        /// <summary>
        /// Method to clear all the property objects
        /// </summary>
        public override void Cleanup()
        {
            // Cleans up the rows and then drops the collection. Any later SetChildOject call
            // builds a fresh collection.
            if (FuelRobItems != null)
            {
                FuelRobItems.Cleanup();
                FuelRobItems = null;
            }

            if (TotalMeConsumptionChanged != null)
            {
                // Removes each subscriber one by one and then nulls the event, so no owner stays
                // referenced through this instance.
                foreach (var item in TotalMeConsumptionChanged.GetInvocationList())
                {
                    TotalMeConsumptionChanged -= (EventHandler)item;
                }
                TotalMeConsumptionChanged = null;
            }

            if (GetIsTimeOnPassageZero != null)
            {
                // Removes the delegate the same way, so IsTimeOnPassageZero reads as false after
                // cleanup.
                foreach (var item in GetIsTimeOnPassageZero.GetInvocationList())
                {
                    GetIsTimeOnPassageZero -= (Func<bool>)item;
                }
                GetIsTimeOnPassageZero = null;
            }

            // The tank collection is cleaned up through its base collection type and then set to
            // null. After this, IsROBDirty returns false and GetCellData returns null.
            if (_fuelConsumptions != null)
            {
                ((SpecialisedObservableCollection<FuelROBEditableItem>)_fuelConsumptions).Cleanup();
                _fuelConsumptions = null;
            }
            ExternalChanges = null;
            // Base cleanup runs last, after all child objects and handlers have been released.
            base.Cleanup();
        }
    }
}
