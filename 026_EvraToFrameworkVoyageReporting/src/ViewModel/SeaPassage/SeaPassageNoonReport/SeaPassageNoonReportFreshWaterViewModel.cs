/*
 * Shows the noon report's fresh water figures as two editable rows, domestic and technical, each a
 * ROBDetailsViewModel. SetChildOject builds the rows from the report record and the previous
 * passage details. SetContracBeforeSave writes the edited quantities back into the record, finding
 * each row by its title. The validation methods check the rows before a submit or a draft save.
 * The row titles are the only link between loading and saving, so both places must use the same
 * strings.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.SeaPassageNoonReport
{
    #region using

    #endregion
    public class
       SeaPassageNoonReportFreshWaterViewModel : BaseViewModel, INoonReportChild
    {

        #region Private variable

        /// <summary>
        /// Set once by the constructor and passed to each row's constructor. When false, all three
        /// validation methods return true whatever the rows contain.
        /// </summary>
        private bool _canValidate;
        /// <summary>
        /// Rebuilt on each successful SetChildOject call and released and set to null in Cleanup.
        /// </summary>
        private SpecialisedObservableCollection<ROBDetailsViewModel> _freshWaterItems;
        private bool _canEditView;

        #endregion
        #region Public Properties


        public SpecialisedObservableCollection<ROBDetailsViewModel> FreshWaterItems
        {
            get => _freshWaterItems;
            set => Set(() => FreshWaterItems, ref _freshWaterItems, value);
        }


        public bool CanEditView
        {
            get => _canEditView;
            set => Set(() => CanEditView, ref _canEditView, value);
        }

        #endregion
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="SeaPassageNoonReportFreshWaterViewModel"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="canEditView">Whether the view can be edited.</param>
        /// <param name="canValidate">Whether the items are validated.</param>
        public SeaPassageNoonReportFreshWaterViewModel(
            INavigationContext context, bool canEditView, bool canValidate)
             : base(context)
        {

            CanEditView = canEditView;
            _canValidate = canValidate;
        }
        /// <summary>
        /// Design-time constructor. Only in design mode it loads sample data with no SpaId and NRS
        /// mode off, so stored ROB values are ignored: the domestic ROB becomes the previous 10
        /// rather than 50, and the technical ROB becomes 20.
        /// </summary>
        public SeaPassageNoonReportFreshWaterViewModel()
             : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            var rob = 50;
            var prevRob = 10;
            if (IsInDesignMode)
            {

                CanEditView = false;

                SetChildOject(new NoonReportFreshWaterLubeOil
                {
                    SpaFwCons = 20,
                    SpaFwGener = 10,
                    SpaFwRob = rob,
                    SpaFwTechCons = 20,
                    SpaFwTechGener = 10,
                    SpaFwTechRob = 50
                }, new PreviousSeaPassageDetails()
                {
                    FWDomesticCapacity = 100,
                    FwRob = prevRob,
                    FWTechnicalCapacity = 100,
                    FwTech = 20
                }, false);
            }
        }
        #endregion

        /// <summary>
        /// Nothing to look up; returns an already completed task.
        /// </summary>
        public Task BindLookupsAsync(CancellationToken token)
        {
            return Task.FromResult<object>(null);
        }

        public void SetChildOject(object parameter, PreviousSeaPassageDetails previousSeaPassageDetails, bool isNrsMode)
        {
            // If the parameter is not a NoonReportFreshWaterLubeOil or the previous details are
            // null, nothing happens and any existing rows stay as they were.
            var freshWater = parameter as NoonReportFreshWaterLubeOil;
            if (freshWater != null && previousSeaPassageDetails != null)
            {
                // True for a record with a blank SpaId outside NRS mode. Each row's ROB then
                // starts from the previous passage's ROB instead of a stored value.
                bool useLiveData = string.IsNullOrWhiteSpace(freshWater.SpaId) && !isNrsMode; //For the first conitnues report
                if (FreshWaterItems == null)
                {
                    FreshWaterItems = new SpecialisedObservableCollection<ROBDetailsViewModel>(this.NavigationContext);
                }
                else
                {
                    // An existing collection is cleaned up and reused, so bindings to
                    // FreshWaterItems keep the same instance.
                    FreshWaterItems.Cleanup();
                }
                // The title strings here must match those searched for in SetContracBeforeSave, or
                // edits to this row are never saved. A missing previous ROB becomes 0.
                var domestic = new ROBDetailsViewModel(this.NavigationContext, false, _canValidate)
                {
                    Title = "Domestic (m³)",
                    TankCapacity = (decimal?)previousSeaPassageDetails?.FWDomesticCapacity,
                    PreviousROB = previousSeaPassageDetails?.FwRob ?? 0,
                    ProductionQty = (decimal?)freshWater.SpaFwGener,
                    ConsumptionQty = (decimal?)freshWater.SpaFwCons
                };
                // Example: a stored SpaFwRob of 50 with a previous FwRob of 10 gives a ROB of 50
                // for a saved report and 10 for a new one. A stored null also falls back to the
                // previous ROB.
                domestic.ROB = !useLiveData && freshWater.SpaFwRob.HasValue ? freshWater.SpaFwRob : domestic.PreviousROB;
                var technical = new ROBDetailsViewModel(this.NavigationContext, false, _canValidate)
                {
                    Title = "Technical (m³)",
                    TankCapacity = (decimal?)previousSeaPassageDetails?.FWTechnicalCapacity,
                    PreviousROB = (decimal?)previousSeaPassageDetails?.FwTech ?? 0,
                    ProductionQty = (decimal?)freshWater.SpaFwTechGener,
                    ConsumptionQty = (decimal?)freshWater.SpaFwTechCons
                };
                technical.ROB = !useLiveData && freshWater.SpaFwTechRob.HasValue ? (decimal?)freshWater.SpaFwTechRob : technical.PreviousROB;
                FreshWaterItems.Add(domestic);
                FreshWaterItems.Add(technical);
                // Called only after both rows are fully populated and added.
                FreshWaterItems.ToList().ForEach(obj => obj.SetStartMarkDirty());
            }
        }

        /// <summary>
        /// A row that cannot be found leaves its fields in the record untouched. SingleOrDefault
        /// throws if two rows share a title. Quantities are converted from decimal to float.
        /// </summary>
        public void SetContracBeforeSave(NoonReportFreshWaterLubeOil freshWater)
        {
            if (FreshWaterItems != null && freshWater != null)
            {
                var domestic = FreshWaterItems.SingleOrDefault(obj => obj.Title == "Domestic (m³)");
                if (domestic != null)
                {
                    freshWater.SpaFwCons = (float?)domestic.ConsumptionQty;
                    freshWater.SpaFwGener = (float?)domestic.ProductionQty;
                    freshWater.SpaFwRob = domestic.ROB;

                }

                var technical = FreshWaterItems.SingleOrDefault(obj => obj.Title == "Technical (m³)");
                if (technical != null)
                {
                    freshWater.SpaFwTechCons = (float?)technical.ConsumptionQty;
                    freshWater.SpaFwTechGener = (float?)technical.ProductionQty;
                    freshWater.SpaFwTechRob = (float?)technical.ROB;
                }
            }
        }


        #region Validation

        /// <summary>
        /// Validates the items.
        /// </summary>
        /// <returns></returns>
        public bool ValidateItems()
        {
            // A null or empty collection fails, unless validation is disabled.
            var resultState = FreshWaterItems != null && FreshWaterItems.Any();
            if (resultState && _canValidate)
            {
                foreach (var combinationTankModel in FreshWaterItems)
                {
                    // The non-short-circuit & runs Validate on every row even after one has
                    // failed.
                    resultState = combinationTankModel.Validate() & resultState;
                }
            }

            if (resultState && _canValidate)
            {
                // At least one row must have a nonzero production or consumption, with null
                // counted as zero. If both rows are 0, a warning alert is shown and the method
                // returns false.
                resultState = FreshWaterItems.Any(obj => obj.ProductionQty.GetValueOrDefault() != 0 || obj.ConsumptionQty.GetValueOrDefault() != 0);
                if (!resultState)
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, "Fresh water is mandatory");
                }
            }


            if (!_canValidate)
            {
                resultState = true;
            }

            return resultState;
        }

        /// <summary>
        /// Same as ValidateItems but without the mandatory-quantity check, so a draft with all
        /// quantities at zero passes.
        /// </summary>
        public bool ValidateItemsForSaveAsDraft()
        {
            var resultState = FreshWaterItems != null && FreshWaterItems.Any();
            if (resultState && _canValidate)
            {
                foreach (var combinationTankModel in FreshWaterItems)
                {
                    resultState = combinationTankModel.Validate() & resultState;
                }
            }

            if (!_canValidate)
            {
                resultState = true;
            }

            return resultState;
        }

        /// <summary>
        /// Determines whether this instance is valid.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance is valid; otherwise, <c>false</c>.
        /// </returns>
        public bool IsValid()
        {
            // Reads each row's IsValid instead of calling Validate and never shows an alert.
            var resultState = FreshWaterItems != null && FreshWaterItems.Any();
            if (resultState && _canValidate)
            {
                foreach (var combinationTankModel in FreshWaterItems)
                {
                    resultState = combinationTankModel.IsValid & resultState;
                }
            }

            // & binds tighter than &&, so this is FreshWaterItems != null && (Any(...) &
            // resultState). The quantity rule is applied even when validation is disabled, but the
            // next check overrides it.
            resultState = FreshWaterItems != null && FreshWaterItems.Any(obj => obj.ProductionQty.GetValueOrDefault() != 0 || obj.ConsumptionQty.GetValueOrDefault() != 0) & resultState;


            if (!_canValidate)
            {
                resultState = true;
            }

            return resultState;
        }

        /// <summary>
        /// Clears all is dirty.
        /// </summary>
        public void ClearAllIsDirty()
        {
            // Resets the dirty state of each row. Does nothing before rows exist or after Cleanup.
            if (FreshWaterItems != null)
                FreshWaterItems.ToList().ForEach(obj => obj.ClearIsDirty());
        }


        #endregion

        /// <summary>
        /// After this, FreshWaterItems is null. The next SetChildOject creates a new collection,
        /// and the validation methods return false unless validation is disabled.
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
    }
}
