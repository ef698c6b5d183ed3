/*
 * Builds and checks the fresh-water part of a noon report as two editable rows, one for the
 * domestic tank and one for the technical tank. SetChildOject turns a NoonReportFreshWaterLubeOil
 * record and the previous passage's capacities and remaining-on-board figures into two
 * ROBDetailsViewModel rows. SetContracBeforeSave copies the edited row values back onto a record,
 * finding each row by its title. The validation methods share the _canValidate flag set at
 * construction; when it is false, ValidateItems and ValidateItemsForSaveAsDraft return true
 * without checking. Cleanup drops the row collection, and a later SetChildOject builds a new one.
 */
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport
{
    public class NoonFreshWaterViewModel : BaseViewModel, INoonReportChild
    {
        #region variables
        /// <summary>
        /// Set only by the main constructor and also passed to each row; when false, validation
        /// reports success and the validation mark stays off.
        /// </summary>
        bool _canValidate = false;


        SpecialisedObservableCollection<ROBDetailsViewModel> _freshWaterItems = null;
        public SpecialisedObservableCollection<ROBDetailsViewModel> FreshWaterItems
        {
            get { return _freshWaterItems; }
            set { Set(() => FreshWaterItems, ref _freshWaterItems, value); }
        }

        bool _canEditView = false;
        public bool CanEditView
        {
            get { return _canEditView; }
            set { Set(() => CanEditView, ref _canEditView, value); }
        }

        bool _showValidationMark = false;
        public bool ShowValidationMark
        {
            get { return _showValidationMark; }
            set { Set(() => ShowValidationMark, ref _showValidationMark, value); }
        }
        #endregion

        #region constructor and destructor
        public NoonFreshWaterViewModel(INavigationContext context, bool canEditView, bool canValidate)
            : base(context)
        {
            CanEditView = canEditView;
            _canValidate = canValidate;
        }

        /// <summary>
        /// Sample rows are filled only when IsInDesignMode. With no SpaId and isNrsMode false the
        /// record counts as new, so the domestic ROB shows 10 from FwRob rather than SpaFwRob 50,
        /// and the technical ROB shows 20 from FwTech.
        /// </summary>
        public NoonFreshWaterViewModel() : base(NavigationContext.DesignContext())
        {
            int prevAftPeakRobFwInDesignMode = 50;
            int prevTechTankRobFwInDesignMode = 10;

            if (IsInDesignMode)
            {
                CanEditView = false;


                SetChildOject(new NoonReportFreshWaterLubeOil()
                {
                    SpaFwCons = 20,
                    SpaFwGener = 10,                   
                    SpaFwRob = prevAftPeakRobFwInDesignMode,


                    SpaFwTechCons = 20,
                    SpaFwTechGener = 10,
                    SpaFwTechRob = 50

                }, new PreviousSeaPassageDetails()
                {
                    FWDomesticCapacity = 100,
                    FwRob = prevTechTankRobFwInDesignMode,
                    FWTechnicalCapacity = 100,
                    FwTech = 20,
                }, false);
            }
        }
        #endregion

        #region public methods
        /// <summary>
        /// No lookups are loaded here, so an already completed task is returned.
        /// </summary>
        public System.Threading.Tasks.Task BindLookupsAsync(System.Threading.CancellationToken token)
        {

            return System.Threading.Tasks.Task.FromResult<object>(null);

        }

        /// <summary>
        /// Nothing happens unless parameter is a NoonReportFreshWaterLubeOil and previous details
        /// are given. A new record, meaning no SpaId outside NRS mode, starts each ROB at the
        /// previous ROB. A saved record uses its own ROB, then the previous ROB, then 0.
        /// </summary>
        public void SetChildOject(object parameter, PreviousSeaPassageDetails previousSeaPassageDetails, bool isNrsMode)
        {

            var childObject = parameter as NoonReportFreshWaterLubeOil;

            if (childObject != null && previousSeaPassageDetails != null)
            {
                bool isNew = string.IsNullOrWhiteSpace(childObject.SpaId)
                    && isNrsMode == false;

                // Later calls clean up and reuse the existing collection instead of assigning a
                // new one.
                if (FreshWaterItems == null)
                    FreshWaterItems = new SpecialisedObservableCollection<ROBDetailsViewModel>(NavigationContext);
                else
                    FreshWaterItems.Cleanup();

                // This title is also the key SetContracBeforeSave uses to find the row, so both
                // places must use the same text.
                var aftpeakFreshWaterItem = new ROBDetailsViewModel(NavigationContext, false,_canValidate)
                {
                    Title = "Domestic (m³)",
                    TankCapacity = (decimal?)previousSeaPassageDetails.FWDomesticCapacity,
                    PreviousROB = previousSeaPassageDetails.FwRob ?? 0,
                    ProductionQty = (decimal?)childObject.SpaFwGener,
                    ConsumptionQty = (decimal?)childObject.SpaFwCons,
                    ROB = isNew ? previousSeaPassageDetails.FwRob ?? 0 : childObject.SpaFwRob ?? previousSeaPassageDetails.FwRob ?? 0,
                };

                var techTankFreshWaterItem = new ROBDetailsViewModel(NavigationContext, false, _canValidate)
                {
                    Title = "Technical (m³)",
                    TankCapacity = (decimal?)previousSeaPassageDetails.FWTechnicalCapacity,
                    PreviousROB = (decimal)(previousSeaPassageDetails.FwTech ?? 0),
                    ProductionQty = (decimal?)childObject.SpaFwTechGener,
                    ConsumptionQty = (decimal?)childObject.SpaFwTechCons,
                    ROB = isNew ? (decimal)(previousSeaPassageDetails.FwTech ?? 0) : (decimal?)childObject.SpaFwTechRob ?? (decimal)(previousSeaPassageDetails.FwTech ?? 0),
                };


                FreshWaterItems.Add(aftpeakFreshWaterItem);
                FreshWaterItems.Add(techTankFreshWaterItem);

             
                // Runs only after both rows are filled and added, so SetStartMarkDirty sees the
                // loaded values.
                FreshWaterItems.ToList().ForEach(obj => obj.SetStartMarkDirty());
            }
        }

        //This function will set all the contractor object with updated value before being saved
        public void SetContracBeforeSave(NoonReportFreshWaterLubeOil freshWater)
        {
            if (FreshWaterItems != null && freshWater != null)
            {
                // SingleOrDefault throws if two rows share this title. A missing row leaves the
                // record's matching fields unchanged.
                var aftPeakTankFreshWaterItemViewModel = FreshWaterItems.SingleOrDefault(obj => obj.Title == "Domestic (m³)");
                if (aftPeakTankFreshWaterItemViewModel != null)
                {
                    // Quantities are narrowed to float? for the record. The domestic ROB stays
                    // decimal?, while the technical ROB is stored as float?.
                    freshWater.SpaFwCons = (float?)aftPeakTankFreshWaterItemViewModel.ConsumptionQty;
                    freshWater.SpaFwGener = (float?)aftPeakTankFreshWaterItemViewModel.ProductionQty;
                    freshWater.SpaFwRob = (decimal?)aftPeakTankFreshWaterItemViewModel.ROB;
                }

                var techTankFreshWaterItemViewModel = FreshWaterItems.SingleOrDefault(obj => obj.Title == "Technical (m³)");
                if (techTankFreshWaterItemViewModel != null)
                {
                    freshWater.SpaFwTechCons = (float?)techTankFreshWaterItemViewModel.ConsumptionQty;
                    freshWater.SpaFwTechGener = (float?)techTankFreshWaterItemViewModel.ProductionQty;
                    freshWater.SpaFwTechRob = (float?)techTankFreshWaterItemViewModel.ROB;
                }
            }
        }
        /// <summary>
        /// Each row's Validate is called before the &amp;&amp; isValid, so every row is checked
        /// even after one fails. Then at least one row must have a non-zero production or
        /// consumption, or a warning alert is shown. Example: domestic 0/0 and technical production
        /// 5 passes, while both 0/0 fails.
        /// </summary>
        public bool ValidateItems(bool showValidationMark)
        {
            bool isValid = FreshWaterItems != null && FreshWaterItems.Any();

            if (isValid && _canValidate)
            {
                foreach (var obj in FreshWaterItems)
                {
                    isValid = obj.Validate() && isValid;
                }
            }

            if (isValid && _canValidate)
            {
                //Make Fresh Water Production and Consumption quantity as mandetory
                isValid = FreshWaterItems.Any(obj => obj.ProductionQty.GetValueOrDefault() != 0 || obj.ConsumptionQty.GetValueOrDefault() != 0);
                if (!isValid)
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, "Fresh water is mandatory");
                }
            }

            // The mark shows only when validation is on, the caller asks for it and the check
            // failed.
            ShowValidationMark = _canValidate && showValidationMark && !isValid;

            return !_canValidate || isValid;
        }

        /// <summary>
        /// Row checks only, with no production-or-consumption rule and no alert, so a draft with
        /// all quantities zero can pass.
        /// </summary>
        public bool ValidateItemsForSaveAsDraft(bool showValidationMark)
        {
            bool isValid = FreshWaterItems != null && FreshWaterItems.Any();

            if (isValid && _canValidate)
            {
                foreach (var obj in FreshWaterItems)
                {
                    isValid = obj.Validate() && isValid;
                }
            }

            ShowValidationMark = _canValidate && showValidationMark && !isValid;

            return !_canValidate || isValid;
        }

        //This method will not show any kind of UI/Alert message
        public bool IsValid()
        {
            // Reads each row's IsValid property instead of calling Validate, and shows no alert.
            bool isValid = FreshWaterItems != null && FreshWaterItems.Any();

            if (isValid && _canValidate)
            {
                foreach (var obj in FreshWaterItems)
                {
                    isValid = obj.IsValid && isValid;
                }
            }

            // The non-zero quantity rule is evaluated even when _canValidate is false, but the
            // return then ignores it.
            isValid = FreshWaterItems.Any(obj => obj.ProductionQty.GetValueOrDefault() != 0 || obj.ConsumptionQty.GetValueOrDefault() != 0) && isValid;

            return !_canValidate || isValid;
        }

        /// <summary>
        /// ToList copies the rows before ClearIsDirty runs on each.
        /// </summary>
        public void ClearAllIsDirty()
        {
            if (FreshWaterItems != null)
                FreshWaterItems.ToList().ForEach(obj => obj.ClearIsDirty());
        }

        /// <summary>
        /// The rows are cleaned up and the collection set to null before base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (FreshWaterItems != null)
            {
                FreshWaterItems.Cleanup();
                FreshWaterItems = null;
            }

            base.Cleanup();
        }
        #endregion

    }
}
