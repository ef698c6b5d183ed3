/*
 * Shows a noon report's lube oil remaining-on-board figures as four ROBDetailsViewModel rows: CLO,
 * Aux, Crank Case and General. SetChildOject builds the rows from a NoonReportFreshWaterLubeOil
 * DTO and the previous sea passage details. SetContracBeforeSave copies the edited values back
 * into a DTO, finding each row by its Title text. The validation methods combine the per-row
 * results, and `_canValidate` decides whether they count at all. SetChildOject must run before
 * saving or validating: until then LubeOilItems is null and validation fails whenever
 * `_canValidate` is true.
 */
using GalaSoft.MvvmLight.CommandWpf;
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

using NoonReportDTO = EvraTo.Contracts.DtoClasses;
using SpaDTO = EvraTo.Contracts.Custom.VoyageReporting;
using System.Threading;
using System.Windows;
using EvraTo.Contracts.DtoClasses;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport
{
    public class NoonLubeOilViewModel : BaseViewModel, INoonReportChild
    {
        /// <summary>
        /// `canValidate` is fixed for the life of this instance and is handed to every row created
        /// in SetChildOject.
        /// </summary>
        public NoonLubeOilViewModel(INavigationContext context, bool canEditView, bool canValidate)
            : base(context)
        {
            this.CanEditView = canEditView;
            this._canValidate = canValidate;
        }

        /// <summary>
        /// Design-time constructor; it fills sample rows only when IsInDesignMode is true.
        /// </summary>
        public NoonLubeOilViewModel()
            : base(Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            int klubeOilConsumpionQd = 10;
            int kLubeOilProductionQd = 20;
            int kLubeOilRobQty = 50;
            int kPreLubeOilRobQty = 30;

            if (this.IsInDesignMode)
            {
                this.CanEditView = false;

                SpaDTO.PreviousSeaPassageDetails previousSeaPassageDetails = new SpaDTO.PreviousSeaPassageDetails
                {
                    CLOLuboilCapacity = 100,
                    AuxLuboilCapacity=150,
                    CrankLuboilCapacity=200,
                    ClyLubeOilRob= klubeOilConsumpionQd,
                    AuxLubOilRob=kLubeOilProductionQd,
                    CrankCaseRob= kPreLubeOilRobQty,
                };

                object parameter = new NoonReportFreshWaterLubeOil
                {
                    SpaAuxLubeOilConsumption = klubeOilConsumpionQd,
                    SpaAuxLubeOilProduction = kLubeOilProductionQd,
                    SpaAuxLubeOilRob = kLubeOilRobQty,

                    SpaClyLubeOilConsumption = klubeOilConsumpionQd,
                    SpaClyLubeOilProduction = kLubeOilProductionQd,
                    SpaClyLubeOilRob = kLubeOilRobQty,

                    SpaCrankCaseConsumption = klubeOilConsumpionQd,
                    SpaCrankCaseProdcution = kLubeOilProductionQd,
                    SpaCrankCaseRob = kLubeOilRobQty,
                };

                // The sample DTO has no SpaId and NRS mode is false, so each ROB comes from the
                // previous passage. CLO therefore shows 10 rather than 50, Aux shows 20 and Crank
                // Case shows 30. General has no sample values, so its capacity is null and its
                // previous ROB is 0.
                this.SetChildOject(parameter, previousSeaPassageDetails, false);
            }
        }

        /// <summary>
        /// Supplied by the owner; IsTimeOnPassageZero reads false while it is unset.
        /// </summary>
        public Func<Boolean> GetIsTimeOnPassageZero;

        private bool IsTimeOnPassageZero
        {
            get { return (this.GetIsTimeOnPassageZero != null && this.GetIsTimeOnPassageZero()); }
        }

        /// <summary>
        /// There are no lookups to load, so this returns an already completed task.
        /// </summary>
        public Task BindLookupsAsync(CancellationToken token)
        {
            return Task.FromResult<Object>(null);
        }

        private bool _showValidationMark;
        public bool ShowValidationMark
        {
            get { return _showValidationMark; }
            set { Set(() => ShowValidationMark, ref _showValidationMark, value); }
        }

        /// <summary>
        /// When false, ValidateItems, ValidateItemsForSaveAsDraft and IsValid all return true, and
        /// the validation mark is never shown.
        /// </summary>
        private bool _canValidate;

        private SpecialisedObservableCollection<ROBDetailsViewModel> _lubeOilItems;
        public SpecialisedObservableCollection<ROBDetailsViewModel> LubeOilItems
        {
            get { return _lubeOilItems; }
            set { Set(() => LubeOilItems, ref _lubeOilItems, value); }
        }


        /// <summary>
        /// Does nothing unless the parameter is a NoonReportFreshWaterLubeOil and the previous
        /// details are non-null; otherwise any existing rows stay as they were.
        /// </summary>
        public void SetChildOject(Object parameter, SpaDTO.PreviousSeaPassageDetails previousSeaPassageDetails,bool isNrsMode)
        {
            NoonReportFreshWaterLubeOil noonReportLubeOil = parameter as NoonReportFreshWaterLubeOil;

            if (noonReportLubeOil != null && previousSeaPassageDetails != null)
            {
                // For a report with no SpaId outside NRS mode, every row's ROB is taken from the
                // previous passage, and any ROB stored in the DTO is ignored.
                bool shouldTakeFromPreviousSeaPassageREport = (String.IsNullOrWhiteSpace(noonReportLubeOil.SpaId) && (isNrsMode == false));

                // The collection instance is kept and Cleanup is called on it, rather than
                // replacing it, whenever rows already exist.
                if (this.LubeOilItems == null)
                    this.LubeOilItems = new SpecialisedObservableCollection<ROBDetailsViewModel>(base.NavigationContext);
                else
                    this.LubeOilItems.Cleanup();

                // A null tank capacity stays null, but a null previous ROB becomes 0.
                ROBDetailsViewModel csvItem = new ROBDetailsViewModel(base.NavigationContext,false,this._canValidate)
                {
                    Title = "CLO (m³)",
                    TankCapacity = previousSeaPassageDetails.CLOLuboilCapacity == null ? (decimal?)null : Convert.ToDecimal(previousSeaPassageDetails.CLOLuboilCapacity),
                    PreviousROB = previousSeaPassageDetails.ClyLubeOilRob == null ? 0 : (Decimal)previousSeaPassageDetails.ClyLubeOilRob,
                    ProductionQty = noonReportLubeOil.SpaClyLubeOilProduction,
                    ConsumptionQty = noonReportLubeOil.SpaClyLubeOilConsumption
                };
                // The stored ROB is used only when it is present and the previous-report rule does
                // not apply. For example, a null SpaClyLubeOilRob with a previous ROB of 10 gives
                // 10.
                csvItem.ROB = (shouldTakeFromPreviousSeaPassageREport || noonReportLubeOil.SpaClyLubeOilRob == null) ? csvItem.PreviousROB : noonReportLubeOil.SpaClyLubeOilRob;

                ROBDetailsViewModel crankCaseItem = new ROBDetailsViewModel(base.NavigationContext,false,this._canValidate)
                {
                    Title = "Crank Case (m³)",
                    TankCapacity = previousSeaPassageDetails.CrankLuboilCapacity == null ? (decimal?)null : Convert.ToDecimal(previousSeaPassageDetails.CrankLuboilCapacity),
                    PreviousROB = previousSeaPassageDetails.CrankCaseRob == null ? 0 : (Decimal)previousSeaPassageDetails.CrankCaseRob,
                    ProductionQty = noonReportLubeOil.SpaCrankCaseProdcution,
                    ConsumptionQty = noonReportLubeOil.SpaCrankCaseConsumption
                };
                crankCaseItem.ROB = (shouldTakeFromPreviousSeaPassageREport || noonReportLubeOil.SpaCrankCaseRob == null) ? crankCaseItem.PreviousROB : noonReportLubeOil.SpaCrankCaseRob;
                
                ROBDetailsViewModel auxItem = new ROBDetailsViewModel(base.NavigationContext,false,this._canValidate)
                {
                    Title = "Aux (m³)",
                    TankCapacity = previousSeaPassageDetails.AuxLuboilCapacity == null ? (decimal?)null : Convert.ToDecimal(previousSeaPassageDetails.AuxLuboilCapacity),
                    PreviousROB = previousSeaPassageDetails.AuxLubOilRob == null ? 0 : (Decimal)previousSeaPassageDetails.AuxLubOilRob,
                    ProductionQty = noonReportLubeOil.SpaAuxLubeOilProduction,
                    ConsumptionQty = noonReportLubeOil.SpaAuxLubeOilConsumption
                };
                auxItem.ROB = (shouldTakeFromPreviousSeaPassageREport || noonReportLubeOil.SpaAuxLubeOilRob == null) ? auxItem.PreviousROB : noonReportLubeOil.SpaAuxLubeOilRob;

                ROBDetailsViewModel generalItem = new ROBDetailsViewModel(base.NavigationContext, false, this._canValidate)
                {
                    Title = "General (m³)",
                    TankCapacity = previousSeaPassageDetails.GeneralLuboilCapacity == null ? (decimal?)null : Convert.ToDecimal(previousSeaPassageDetails.GeneralLuboilCapacity),
                    PreviousROB = previousSeaPassageDetails.GeneralLubOilRob == null ? 0 : (Decimal)previousSeaPassageDetails.GeneralLubOilRob,
                    ProductionQty = noonReportLubeOil.SpaGeneralLubeOilProduction,
                    ConsumptionQty = noonReportLubeOil.SpaGeneralLubeOilConsumption
                };
                generalItem.ROB = (shouldTakeFromPreviousSeaPassageREport || noonReportLubeOil.SpaGeneralLubeOilRob == null) ? generalItem.PreviousROB : noonReportLubeOil.SpaGeneralLubeOilRob;

                // The rows are added in the order CLO, Aux, Crank Case, General, which differs
                // from the order they were built in.
                this.LubeOilItems.Add(csvItem);
                this.LubeOilItems.Add(auxItem);
                this.LubeOilItems.Add(crankCaseItem);
                this.LubeOilItems.Add(generalItem);


                // This runs only after every field, including the computed ROB, has been assigned
                // to each row.
                this.LubeOilItems.ToList().ForEach((obj) => obj.SetStartMarkDirty());
            }

        }

        /// <summary>
        /// Copies each row's consumption, production and ROB into the given DTO. A row whose Title
        /// is not found leaves its DTO fields unchanged, and nothing is copied when the list or DTO
        /// is null.
        /// </summary>
        public void SetContracBeforeSave(NoonReportFreshWaterLubeOil lubeOil)
        {
            if (this.LubeOilItems != null && lubeOil != null)
            {
                // The title strings must match those used in SetChildOject exactly.
                // SingleOrDefault throws if two rows share a title.
                ROBDetailsViewModel csvItem = this.LubeOilItems.SingleOrDefault(obj => obj.Title == "CLO (m³)");
                if (csvItem != null)
                {
                    lubeOil.SpaClyLubeOilConsumption = csvItem.ConsumptionQty;
                    lubeOil.SpaClyLubeOilProduction = csvItem.ProductionQty;
                    lubeOil.SpaClyLubeOilRob = csvItem.ROB;
                }

                ROBDetailsViewModel crankCaseItem = this.LubeOilItems.SingleOrDefault(obj => obj.Title == "Crank Case (m³)");
                if (crankCaseItem != null)
                {
                    lubeOil.SpaCrankCaseConsumption = crankCaseItem.ConsumptionQty;
                    lubeOil.SpaCrankCaseProdcution = crankCaseItem.ProductionQty;
                    lubeOil.SpaCrankCaseRob = crankCaseItem.ROB;
                }
                
                ROBDetailsViewModel auxItem = this.LubeOilItems.SingleOrDefault(obj => obj.Title == "Aux (m³)");
                if (auxItem != null)
                {
                    lubeOil.SpaAuxLubeOilConsumption = auxItem.ConsumptionQty;
                    lubeOil.SpaAuxLubeOilProduction = auxItem.ProductionQty;
                    lubeOil.SpaAuxLubeOilRob = auxItem.ROB;
                }

                ROBDetailsViewModel generalItem = this.LubeOilItems.SingleOrDefault(obj => obj.Title == "General (m³)");
                if (generalItem != null)
                {
                    lubeOil.SpaGeneralLubeOilConsumption = generalItem.ConsumptionQty;
                    lubeOil.SpaGeneralLubeOilProduction = generalItem.ProductionQty;
                    lubeOil.SpaGeneralLubeOilRob = generalItem.ROB;
                }
            }
        }

        /// <summary>
        /// Validation during save is performed using this function
        /// </summary>
        public bool ValidateItems(bool showValidationMark)
        {
            // A null or empty list counts as invalid.
            bool isValid = this.LubeOilItems != null && this.LubeOilItems.Any();

            if (isValid && this._canValidate)
            {
                foreach (ROBDetailsViewModel item in this.LubeOilItems)
                {
                    // Validate() is called before the `&&`, so every row is still validated after
                    // an earlier row fails.
                    isValid = item.Validate() && isValid;
                }
            }

            // The mark appears only when validation is enabled, the caller asked for it and some
            // row failed.
            this.ShowValidationMark = this._canValidate && showValidationMark && !isValid;

            return (!this._canValidate || isValid);
        }

        /// <summary>
        /// Follows the same steps as ValidateItems.
        /// </summary>
        public bool ValidateItemsForSaveAsDraft(bool showValidationMark)
        {
            bool isValid = this.LubeOilItems != null && this.LubeOilItems.Any();

            if (isValid && this._canValidate)
            {
                foreach (ROBDetailsViewModel item in this.LubeOilItems)
                {
                    isValid = item.Validate() && isValid;

                }
            }

            this.ShowValidationMark = this._canValidate && showValidationMark && !isValid;

            return (!this._canValidate || isValid);
        }

        /// <summary>
        /// This function is used when we want to check validity of items in-app when switching from one child to previous
        /// </summary>
        public bool IsValid()
        {
            // Reads each row's IsValid property instead of calling Validate(), so no row
            // validation is re-run and ShowValidationMark is left unchanged.
            bool isValid = this.LubeOilItems != null && this.LubeOilItems.Any();

            if (isValid && this._canValidate)
            {
                foreach (ROBDetailsViewModel item in this.LubeOilItems)
                {
                    isValid = item.IsValid && isValid;
                }
            }

            return (!this._canValidate || isValid);
        }

        /// <summary>
        /// Resets the dirty state on every row; it does nothing before SetChildOject has created
        /// the list.
        /// </summary>
        public void ClearAllIsDirty()
        {
            if (this.LubeOilItems != null)
            {
                this.LubeOilItems.ToList().ForEach((obj) => obj.ClearIsDirty());
            }
        }

        private bool _canEditView;
        public bool CanEditView
        {
            get { return _canEditView; }
            set { Set(() => CanEditView, ref _canEditView, value); }
        }

        /// <summary>
        /// Afterwards LubeOilItems is null, so validation returns false whenever `_canValidate` is
        /// true until SetChildOject runs again.
        /// </summary>
        public override void Cleanup()
        {
            if (this.LubeOilItems != null)
            {
                this.LubeOilItems.Cleanup();
                this.LubeOilItems = null;
            }

            if (this.GetIsTimeOnPassageZero != null)
            {
                // Each delegate in the invocation list is removed before the field is set to null.
                foreach (var del in this.GetIsTimeOnPassageZero.GetInvocationList())
                {
                    this.GetIsTimeOnPassageZero -= (Func<bool>)del;
                }
                this.GetIsTimeOnPassageZero = null;
            }

            base.Cleanup();
        }
    }
}
