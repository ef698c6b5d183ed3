/*
 * Backs the lubricating-oil section of a sea-passage noon report as four editable
 * remaining-on-board rows: CLO, Aux, Crank Case and General. SetChildOject builds the rows from
 * the report's NoonReportFreshWaterLubeOil record and the previous passage's capacities and ROBs.
 * SetContracBeforeSave later writes edited values back into a record, finding each row by its
 * Title text, so the title strings in both methods must stay identical. Until SetChildOject has
 * run, LubeOilItems is null: saving does nothing and validation fails whenever validation is
 * enabled. Cleanup releases the rows and the owner's delegate.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.SeaPassageNoonReport
{
    public class SeaPassageNoonReportLubeOilViewModel : BaseViewModel, INoonReportChild
    {
        /// <summary>
        /// Supplied by the owner and read only through IsTimeOnPassageZero, which treats an unset
        /// delegate as false.
        /// </summary>
        public Func<bool> GetIsTimeOnPassageZero;
        /// <summary>
        /// Set once in the constructor. When false, every validation method returns true whatever
        /// the rows hold, and each row is also built with this flag.
        /// </summary>
        private bool _canValidate;
        private SpecialisedObservableCollection<ROBDetailsViewModel> _lubeOilItems;
        public SpecialisedObservableCollection<ROBDetailsViewModel> LubeOilItems
        {
            get { return _lubeOilItems; }
            set { Set(() => LubeOilItems, ref _lubeOilItems, value); }
        }

        private bool _canEditView;

        public bool CanEditView
        {
            get { return _canEditView; }
            set { Set(() => CanEditView, ref _canEditView, value); }
        }

        #region Constructor

        public SeaPassageNoonReportLubeOilViewModel(INavigationContext context, bool canEditView, bool canValidate)
            : base(context)
        {
            CanEditView = canEditView;
            _canValidate = canValidate;
        }

        /// <summary>
        /// Design-time constructor. The sample record has no SpaId and isNrsMode is false, so it
        /// counts as new. The CLO row therefore shows the previous ROB of 10, not the record's 50.
        /// No General values are given, so that row gets no capacity and a previous ROB of 0.
        /// </summary>
        public SeaPassageNoonReportLubeOilViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext())
        {
            const int consumptionQty = 10;
            const int productionQty = 20;
            const int robQty = 50;
            const int previousCrankLubeOilRob = 30;
            if (IsInDesignMode)
            {
                CanEditView = false;
                SetChildOject(new NoonReportFreshWaterLubeOil
                {
                    SpaAuxLubeOilConsumption = consumptionQty,
                    SpaAuxLubeOilProduction = productionQty,
                    SpaAuxLubeOilRob = robQty,

                    SpaClyLubeOilConsumption = consumptionQty,
                    SpaClyLubeOilProduction = productionQty,
                    SpaClyLubeOilRob = robQty,

                    SpaCrankCaseConsumption = consumptionQty,
                    SpaCrankCaseProdcution = productionQty,
                    SpaCrankCaseRob = robQty,

                }, new PreviousSeaPassageDetails
                {
                    CLOLuboilCapacity = 100,
                    AuxLuboilCapacity = 150,
                    CrankLuboilCapacity = 200,
                    ClyLubeOilRob = consumptionQty,
                    AuxLubOilRob = productionQty,
                    CrankCaseRob = previousCrankLubeOilRob
                }, false);
            }
        }

        #endregion

        /// <summary>
        /// Has no lookups to load and returns an already completed task.
        /// </summary>
        public Task BindLookupsAsync(CancellationToken token)
        {
            return Task.FromResult<object>(null);
        }

        #region INoonReportChild

        public void SetChildOject(object parameter, PreviousSeaPassageDetails previousSeaPassageDetails, bool isNrsMode)
        {
            var lubeOil = parameter as NoonReportFreshWaterLubeOil;

            if (lubeOil != null && previousSeaPassageDetails != null)
            {
                // A record counts as new when it has no SpaId and NRS mode is off. New records
                // ignore any stored ROBs and start each row from the previous passage's ROB.
                var isNew = string.IsNullOrWhiteSpace(lubeOil.SpaId) && !isNrsMode;

                // The first call creates the collection. Later calls reuse the same instance and
                // call Cleanup on it before adding the rebuilt rows.
                if (LubeOilItems == null)
                {
                    LubeOilItems = new SpecialisedObservableCollection<ROBDetailsViewModel>(NavigationContext);
                }
                else
                {
                    LubeOilItems.Cleanup();
                }


                var clyItem = new ROBDetailsViewModel(NavigationContext, false, _canValidate)
                {
                    Title = "CLO (m³)",
                    TankCapacity = previousSeaPassageDetails.CLOLuboilCapacity == null ? (decimal?)null : (decimal?)previousSeaPassageDetails.CLOLuboilCapacity.Value,
                    PreviousROB = previousSeaPassageDetails.ClyLubeOilRob ?? 0m,
                    ProductionQty = lubeOil.SpaClyLubeOilProduction,
                    ConsumptionQty = lubeOil.SpaClyLubeOilConsumption
                };
                // Example: with a stored ROB of 42 and a previous ROB of 30, an existing record
                // shows 42. A new record, or an existing one with no stored ROB, shows 30. The
                // other three rows follow the same rule.
                clyItem.ROB = !isNew && lubeOil.SpaClyLubeOilRob.HasValue ? lubeOil.SpaClyLubeOilRob : clyItem.PreviousROB;

                var crankCaseItem = new ROBDetailsViewModel(NavigationContext, false, _canValidate)
                {
                    Title = "Crank Case (m³)",
                    TankCapacity = previousSeaPassageDetails.CrankLuboilCapacity == null ? (decimal?)null : (decimal?)previousSeaPassageDetails.CrankLuboilCapacity.Value,
                    PreviousROB = previousSeaPassageDetails.CrankCaseRob ?? 0m,
                    ProductionQty = lubeOil.SpaCrankCaseProdcution,
                    ConsumptionQty = lubeOil.SpaCrankCaseConsumption
                };
                crankCaseItem.ROB = !isNew && lubeOil.SpaCrankCaseRob.HasValue ? lubeOil.SpaCrankCaseRob : crankCaseItem.PreviousROB;

                var auxItem = new ROBDetailsViewModel(NavigationContext, false, _canValidate)
                {
                    Title = "Aux (m³)",
                    TankCapacity = previousSeaPassageDetails.AuxLuboilCapacity == null ? (decimal?)null : (decimal?)previousSeaPassageDetails.AuxLuboilCapacity.Value,
                    PreviousROB = previousSeaPassageDetails.AuxLubOilRob ?? 0m,
                    ProductionQty = lubeOil.SpaAuxLubeOilProduction,
                    ConsumptionQty = lubeOil.SpaAuxLubeOilConsumption
                };
                auxItem.ROB = !isNew && lubeOil.SpaAuxLubeOilRob.HasValue ? lubeOil.SpaAuxLubeOilRob : auxItem.PreviousROB;

                var generalItem = new ROBDetailsViewModel(NavigationContext, false, _canValidate)
                {
                    Title = "General (m³)",
                    TankCapacity = previousSeaPassageDetails.GeneralLuboilCapacity == null ? (decimal?)null : (decimal?)previousSeaPassageDetails.GeneralLuboilCapacity.Value,
                    PreviousROB = previousSeaPassageDetails.GeneralLubOilRob ?? 0m,
                    ProductionQty = lubeOil.SpaGeneralLubeOilProduction,
                    ConsumptionQty = lubeOil.SpaGeneralLubeOilConsumption
                };
                generalItem.ROB = !isNew && lubeOil.SpaGeneralLubeOilRob.HasValue ? lubeOil.SpaGeneralLubeOilRob : generalItem.PreviousROB;

                // Rows are shown in the order CLO, Aux, Crank Case, General, which differs from
                // the order they are built in.
                LubeOilItems.Add(clyItem);
                LubeOilItems.Add(auxItem);
                LubeOilItems.Add(crankCaseItem);
                LubeOilItems.Add(generalItem);

                // Called only after all four rows have their values, iterating over a copy of the
                // collection.
                LubeOilItems.ToList().ForEach(obj => obj.SetStartMarkDirty());

            }
        }

        /// <summary>
        /// Copies consumption, production and ROB from each row back into the given record,
        /// matching rows by exact Title. A title with no row leaves that tank's fields unchanged.
        /// Two rows with the same title make SingleOrDefault throw. A null collection or record
        /// does nothing.
        /// </summary>
        public void SetContracBeforeSave(NoonReportFreshWaterLubeOil lubeOil)
        {
            if (LubeOilItems != null && lubeOil != null)
            {
                var cloItem = LubeOilItems.SingleOrDefault(obj => obj.Title == "CLO (m³)");
                if (cloItem != null)
                {
                    lubeOil.SpaClyLubeOilConsumption = cloItem.ConsumptionQty;
                    lubeOil.SpaClyLubeOilProduction = cloItem.ProductionQty;
                    lubeOil.SpaClyLubeOilRob = cloItem.ROB;
                }

                var crankItem = LubeOilItems.SingleOrDefault(obj => obj.Title == "Crank Case (m³)");
                if (crankItem != null)
                {
                    lubeOil.SpaCrankCaseConsumption = crankItem.ConsumptionQty;
                    lubeOil.SpaCrankCaseProdcution = crankItem.ProductionQty;
                    lubeOil.SpaCrankCaseRob = crankItem.ROB;
                }

                var auxItem = LubeOilItems.SingleOrDefault(obj => obj.Title == "Aux (m³)");
                if (auxItem != null)
                {
                    lubeOil.SpaAuxLubeOilConsumption = auxItem.ConsumptionQty;
                    lubeOil.SpaAuxLubeOilProduction = auxItem.ProductionQty;
                    lubeOil.SpaAuxLubeOilRob = auxItem.ROB;
                }


                var generalItem = LubeOilItems.SingleOrDefault(obj => obj.Title == "General (m³)");
                if (generalItem != null)
                {
                    lubeOil.SpaGeneralLubeOilConsumption = generalItem.ConsumptionQty;
                    lubeOil.SpaGeneralLubeOilProduction = generalItem.ProductionQty;
                    lubeOil.SpaGeneralLubeOilRob = generalItem.ROB;
                }
            }
        }

        public bool ValidateItems()
        {
            // A null or empty collection starts as false, so it fails unless validation is
            // disabled.
            bool flag = LubeOilItems != null && LubeOilItems.Any();
            if (flag && _canValidate)
            {
                foreach (var item in LubeOilItems)
                {
                    // The non-short-circuit & makes every row run Validate even after an earlier
                    // row fails. Example: with results true, false, true, all three run and the
                    // result is false.
                    flag = item.Validate() & flag;
                }
            }
            // When _canValidate is false the result is true regardless of the rows.
            return !_canValidate || flag;
        }

        /// <summary>
        /// Follows the same rules as ValidateItems: it calls Validate on every row and returns true
        /// when validation is disabled.
        /// </summary>
        public bool ValidateItemsForSaveAsDraft()
        {
            bool flag = LubeOilItems != null && LubeOilItems.Any();
            if (flag && _canValidate)
            {
                foreach (var item in LubeOilItems)
                {
                    flag = item.Validate() & flag;
                }
            }
            return !_canValidate || flag;
        }

        /// <summary>
        /// Reads each row's IsValid property instead of calling Validate. Otherwise it follows the
        /// same empty-collection and disabled-validation rules as ValidateItems.
        /// </summary>
        public bool IsValid()
        {
            bool flag = LubeOilItems != null && LubeOilItems.Any();
            if (flag && _canValidate)
            {
                foreach (var item in LubeOilItems)
                {
                    flag = item.IsValid & flag;
                }
            }
            return !_canValidate || flag;
        }

        /// <summary>
        /// Does nothing when no rows have been built yet.
        /// </summary>
        public void ClearAllIsDirty()
        {
            if (LubeOilItems != null)
            {
                LubeOilItems.ToList().ForEach(obj => obj.ClearIsDirty());
            }
        }

        #endregion


        #region Properties
        /// <summary>
        /// Returns false when the owner has not set the delegate.
        /// </summary>
        private bool IsTimeOnPassageZero
        {
            get { return GetIsTimeOnPassageZero != null && GetIsTimeOnPassageZero(); }
        }

        #endregion

        /// <summary>
        /// Cleans up and drops the rows so SetChildOject would rebuild them. Each handler is
        /// removed from the delegate's invocation list before the field is nulled, and base cleanup
        /// runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (LubeOilItems != null)
            {
                LubeOilItems.Cleanup();
                LubeOilItems = null;
            }

            if (GetIsTimeOnPassageZero != null)
            {
                foreach (Func<bool> del in GetIsTimeOnPassageZero.GetInvocationList())
                {
                    GetIsTimeOnPassageZero -= del;
                }
                GetIsTimeOnPassageZero = null;
            }

            base.Cleanup();
        }
    }
}
