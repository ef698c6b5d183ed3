/*
 * Builds four waste tank rows (sludge, bilge, slops, sewage) from a noon report contract and the
 * previous sea passage details, and later copies the edited values back into a contract before
 * save. SetChildOject fills WasteROBItems, and SetContracBeforeSave and the validators find rows
 * again by exact Title string, so a title changed in one place must change everywhere.
 * ValidateItems shows dialog alerts and calls each row's Validate, while IsValid gives a silent
 * verdict from each row's IsValid. The sludge check relies on two delegates,
 * GetTotalFuelRobConsumtion and IsCommentsNullOrEmpty, that the owner assigns. When _canValidate
 * is false, each validation method returns true.
 */
namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.SeaPassageNoonReport
{
    using System;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using global::GalaSoft.MvvmLight.Command;

    using global::EvraTo.DataServices.Shared.Helpers;
    using global::EvraTo.Framework.Common.Model;
    using global::EvraTo.Framework.Common.Services;
    using global::EvraTo.Framework.Common.Services.Default;
    using global::EvraTo.Framework.Common.ViewModel;
    using global::EvraTo.Framework.Resource;
    using global::EvraTo.Framework.VoyageReporting.ViewModel.Data;
    using EvraTo.Contracts.Custom.VoyageReporting;
    using EvraTo.Contracts.DtoClasses;

    /// <summary>
    /// Class SeaPassageNoonReportWasteROBViewModel.
    /// Implements the <see cref="BaseViewModel" />
    /// </summary>
    /// <seealso cref="BaseViewModel" />
    public class SeaPassageNoonReportWasteROBViewModel : BaseViewModel, INoonReportChild
    {
        /// <summary>
        /// Supplied by the owner to give total fuel consumption. The sludge check is skipped when
        /// this is null or when it returns -1.
        /// </summary>
        public Func<float> GetTotalFuelRobConsumtion;

        /// <summary>
        /// Supplied by the owner. A large sludge production fails validation only when this returns
        /// true, and Cleanup detaches every handler from it.
        /// </summary>
        public Func<bool> IsCommentsNullOrEmpty;

        /// <summary>
        /// Determines whether to validate or not. Its false for only ac sp report verify handler.
        /// </summary>
        private readonly bool _canValidate;


        /// <summary>
        /// The waste rob items
        /// </summary>
        private SpecialisedObservableCollection<ROBDetailsViewModel> _wasteROBItems;

        #region Property

        /// <summary>
        /// Gets or sets the waste rob items.
        /// </summary>
        /// <value>The waste rob items.</value>
        public SpecialisedObservableCollection<ROBDetailsViewModel> WasteROBItems
        {
            get
            {
                return this._wasteROBItems;
            }
            set
            {
                this.Set(() => this.WasteROBItems, ref this._wasteROBItems, value);
            }
        }

        /// <summary>
        /// The can edit view
        /// </summary>
        private bool _canEditView;

        /// <summary>
        /// Gets or sets the can edit view.
        /// </summary>
        /// <value>The can edit view.</value>
        public bool CanEditView
        {
            get
            {
                return this._canEditView;
            }
            set
            {
                this.Set(() => this.CanEditView, ref this._canEditView, value);
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// <para>Initializes a new instance of the <see cref="SeaPassageNoonReportWasteROBViewModel"/> class.</para>
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="canEditView">Determines whether to edit view or not.</param>
        public SeaPassageNoonReportWasteROBViewModel(INavigationContext context, bool canEditView, bool canValidate)
            : base(context)
        {
            // Goes through the property setter rather than the field, so the new value is
            // announced the same way as any later change.
            this.CanEditView = canEditView;
            // Fixed for the life of the instance. It is passed to every row's constructor and
            // gates all validation below.
            this._canValidate = canValidate;
            
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SeaPassageNoonReportWasteROBViewModel" /> class.
        /// </summary>
        public SeaPassageNoonReportWasteROBViewModel()
            : base(NavigationContext.DesignContext())
        {
            // Sample quantities for the designer. Only bilgeCapacity fills the contract fields,
            // while the previous details mix all four values.
            var bilgeCapacity = 20;
            var slopCapacity = 30;
            var sewageCapacity = 10;
            var sludgeRob = 15;

            // The sample rows are built only in design mode. At runtime this constructor leaves
            // WasteROBItems null and _canValidate false, so the validation methods return true.
            if (this.IsInDesignMode)
            {
                this.CanEditView = true;
                // SpaId is non-blank and isNrsMode is false, so initializeRobWithData is false and
                // the rows take capacities and ROB from the sample contract.
                this.SetChildOject(
                    new NoonReportConsumptionCapacityRob()
                    {
                        SpaId = "SPA0002",
                        SpaBilgeProductionQty = bilgeCapacity,
                        SpaCapacityBilge = bilgeCapacity,
                        SpaCapacityCow = bilgeCapacity,
                        SpaCapacitySlops = bilgeCapacity,
                        SpaCapacitySludge = bilgeCapacity,
                        SpaFreeCapacityBilge = bilgeCapacity,
                        SpaFreeCapacityCow = bilgeCapacity,
                        SpaFreeCapacitySlops = bilgeCapacity,
                        SpaFreeCapacitySludge = bilgeCapacity,
                        SpaRobbilge = bilgeCapacity,
                        SpaRobcow = bilgeCapacity,
                        SpaRobslops = bilgeCapacity,
                        SpaRobsludge = bilgeCapacity,
                        SpaSlopProductionQty = bilgeCapacity,
                        SpaSludgeProductionQty = bilgeCapacity
                    }, new PreviousSeaPassageDetails()
                       {
                           SludgeRob = bilgeCapacity, BilgeRob = slopCapacity, SlopRob = sewageCapacity, SewageRob = sludgeRob
                       },
                    false);
            }
        }

        #endregion

        #region Implementation of Abstract classes

        /// <summary>
        /// Binds the lookups asynchronous.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns>Task.</returns>
        public Task BindLookupsAsync(CancellationToken token)
        {
            // There are no lookups to load, so the returned task is already complete.
            return Task.FromResult<object>(null);
        }

        #endregion

        #region Implementation of IReportChildVm

        /// <summary>
        /// Sets the child oject.
        /// </summary>
        /// <param name="parameter">The child paraemeter.</param>
        public void SetChildOject(object parameter, PreviousSeaPassageDetails previousSeaPassageDetails, bool isNrsMode)
        {
            // A null parameter, or one of another type, makes the method do nothing and keeps any
            // existing rows.
            var noonReportConsumptionCapacityRob = parameter as NoonReportConsumptionCapacityRob;

            if (noonReportConsumptionCapacityRob != null && previousSeaPassageDetails != null)
            {
                // True for a contract without an SpaId outside NRS mode. In that case tank
                // capacity comes only from the previous passage and ROB starts at the previous
                // ROB, ignoring the contract's values.
                var initializeRobWithData = string.IsNullOrWhiteSpace(noonReportConsumptionCapacityRob.SpaId) && !isNrsMode;

                // The collection is created on first use. On later calls the existing instance is
                // cleaned up and reused, and the four rows are then added to it.
                if (this.WasteROBItems == null)
                {
                    this.WasteROBItems =
                        new SpecialisedObservableCollection<ROBDetailsViewModel>(this.NavigationContext);
                }
                else
                {
                    this.WasteROBItems.Cleanup();
                }
                // Consumption is previous ROB + production − current ROB. For example, 15 + 5 − 12
                // = 8. Missing previous ROB or production count as 0, but a null SpaRobsludge
                // makes the whole result null. Only sludge and bilge set IsRobRequired.
                var sludge = new ROBDetailsViewModel(this.NavigationContext, false, this._canValidate)

                {
                    Title = "Sludge (m³)",
                    IsRobRequired = this._canValidate,
                    TankCapacity = initializeRobWithData
                                       ? (decimal?)previousSeaPassageDetails.SludgeCapacity
                                       : noonReportConsumptionCapacityRob.SpaCapacitySludge ??
                                         (decimal?)previousSeaPassageDetails.SludgeCapacity,
                    PreviousROB = previousSeaPassageDetails.SludgeRob ?? 0,
                    ProductionQty = noonReportConsumptionCapacityRob.SpaSludgeProductionQty,
                    ConsumptionQty =
                        (previousSeaPassageDetails.SludgeRob ?? 0) +
                        (noonReportConsumptionCapacityRob.SpaSludgeProductionQty ?? 0)
                        - noonReportConsumptionCapacityRob.SpaRobsludge
                };
                // A consumption of zero or less, such as 15 + 5 − 25 = −5, is stored as null. A
                // null consumption also stays null because null > 0 is false.
                sludge.ConsumptionQty = sludge.ConsumptionQty > 0 ? sludge.ConsumptionQty : null;
                // For a new report, ROB is the previous ROB. Otherwise it is the contract's ROB,
                // falling back to the previous ROB when that is null.
                sludge.ROB = initializeRobWithData ? sludge.PreviousROB : noonReportConsumptionCapacityRob.SpaRobsludge ?? sludge.PreviousROB;

                // Uses the same capacity, consumption and ROB rules as sludge, but with the bilge
                // fields.
                var bilge = new ROBDetailsViewModel(this.NavigationContext, false, this._canValidate)
                       {
                           Title = "Bilge (m³)",
                           IsRobRequired = this._canValidate,
                           TankCapacity = initializeRobWithData
                                              ? (decimal?)previousSeaPassageDetails.BilgeCapacity
                                              : noonReportConsumptionCapacityRob.SpaCapacityBilge ??
                                                (decimal?)previousSeaPassageDetails.BilgeCapacity,
                           PreviousROB = previousSeaPassageDetails.BilgeRob ?? 0,
                           ProductionQty = noonReportConsumptionCapacityRob.SpaBilgeProductionQty,
                           ConsumptionQty =
                               (previousSeaPassageDetails.BilgeRob ?? 0)
                               + (noonReportConsumptionCapacityRob.SpaBilgeProductionQty ?? 0)
                               - noonReportConsumptionCapacityRob.SpaRobbilge
                       };
                // A consumption of zero or less becomes null, as for sludge.
                bilge.ConsumptionQty = bilge.ConsumptionQty > 0 ? bilge.ConsumptionQty : null;

                // ROB uses the same new-report and null fallback rule as sludge.
                bilge.ROB = initializeRobWithData ? bilge.PreviousROB : noonReportConsumptionCapacityRob.SpaRobbilge ?? bilge.PreviousROB;

                // Slops and sewage leave IsRobRequired unset, unlike sludge and bilge.
                var slops = new ROBDetailsViewModel(this.NavigationContext, false, this._canValidate)
                        {
                            Title = "Slops (m³)",
                            TankCapacity = initializeRobWithData
                                               ? (decimal?)previousSeaPassageDetails.SlopCapacity
                                               : noonReportConsumptionCapacityRob.SpaCapacitySlops ??
                                                 (decimal?)previousSeaPassageDetails.SlopCapacity,
                            PreviousROB = previousSeaPassageDetails.SlopRob ?? 0,
                            ProductionQty = noonReportConsumptionCapacityRob.SpaSlopProductionQty,
                            ConsumptionQty =
                                (previousSeaPassageDetails.SlopRob ?? 0)
                                + (noonReportConsumptionCapacityRob.SpaSlopProductionQty ?? 0)
                                - noonReportConsumptionCapacityRob.SpaRobslops
                        };
                // A consumption of zero or less becomes null.
                slops.ConsumptionQty = slops.ConsumptionQty > 0 ? slops.ConsumptionQty : null;

                slops.ROB = initializeRobWithData ? slops.PreviousROB : noonReportConsumptionCapacityRob.SpaRobslops ?? slops.PreviousROB;

                // This title has no space before the parenthesis. SetContracBeforeSave looks for
                // exactly this string.
                var sewage = new ROBDetailsViewModel(this.NavigationContext, false, this._canValidate)
                           {
                               Title = "Sewage Black Water(m³)",
                               TankCapacity = initializeRobWithData
                                                  ? (decimal?)previousSeaPassageDetails.SewageCapacity
                                                  : noonReportConsumptionCapacityRob.SpaCapacitySewage ??
                                                    (decimal?)previousSeaPassageDetails.SewageCapacity,
                               PreviousROB = previousSeaPassageDetails.SewageRob ?? 0,
                               ProductionQty = noonReportConsumptionCapacityRob.SpaSewageProductionQty,
                               ConsumptionQty =
                                   (previousSeaPassageDetails.SewageRob ?? 0)
                                   + (noonReportConsumptionCapacityRob.SpaSewageProductionQty ?? 0)
                                   - noonReportConsumptionCapacityRob.SpaRobsewage
                           };
                // A consumption of zero or less becomes null.
                sewage.ConsumptionQty = sewage.ConsumptionQty > 0 ? sewage.ConsumptionQty : null;

                sewage.ROB = initializeRobWithData ? sewage.PreviousROB : noonReportConsumptionCapacityRob.SpaRobsewage ?? sewage.PreviousROB;

                // The rows are added in a fixed order: sludge, bilge, slops, sewage.
                this.WasteROBItems.Add(sludge);
                this.WasteROBItems.Add(bilge);
                this.WasteROBItems.Add(slops);
                this.WasteROBItems.Add(sewage);
                // Runs only after all four rows are fully assigned and added, so each row's
                // SetStartMarkDirty sees its final initial values. ToList copies the rows before
                // iterating.
                this.WasteROBItems.ToList().ForEach(obj => obj.SetStartMarkDirty());
            }
        }

        #endregion

        #region INoonReportChild Interface

        /// <summary>
        /// Sets the contrac before save.
        /// </summary>
        /// <returns>NoonReportConsumptionCapacityRob Contract.</returns>
        public void SetContracBeforeSave(NoonReportConsumptionCapacityRob wasteROB)
        {
            // If the rows or the contract are null, the contract is left untouched.
            if (this.WasteROBItems != null && wasteROB != null)
            {
                // SingleOrDefault throws if two rows share a title. If no row has this title, the
                // four sludge fields keep their current contract values.
                var sludgeData = this.WasteROBItems.SingleOrDefault(obj => obj.Title == "Sludge (m³)");
                if (sludgeData != null)
                {
                    wasteROB.SpaCapacitySludge = sludgeData.TankCapacity;
                    // Free capacity is capacity − ROB. For example, 30 − 12 = 18. If either value
                    // is null, the result is null.
                    wasteROB.SpaFreeCapacitySludge = sludgeData.TankCapacity - sludgeData.ROB;
                    wasteROB.SpaSludgeProductionQty = sludgeData.ProductionQty;
                    wasteROB.SpaRobsludge = sludgeData.ROB;
                }

                // The bilge fields follow the same mapping as sludge.
                var bilgeData = this.WasteROBItems.SingleOrDefault(obj => obj.Title == "Bilge (m³)");
                if (bilgeData != null)
                {
                    wasteROB.SpaCapacityBilge = bilgeData.TankCapacity;
                    wasteROB.SpaFreeCapacityBilge = bilgeData.TankCapacity - bilgeData.ROB;
                    wasteROB.SpaBilgeProductionQty = bilgeData.ProductionQty;
                    wasteROB.SpaRobbilge = bilgeData.ROB;
                }

                // The slops fields follow the same mapping as sludge.
                var slopsData = this.WasteROBItems.SingleOrDefault(obj => obj.Title == "Slops (m³)");
                if (slopsData != null)
                {
                    wasteROB.SpaCapacitySlops = slopsData.TankCapacity;
                    wasteROB.SpaFreeCapacitySlops = slopsData.TankCapacity - slopsData.ROB;
                    wasteROB.SpaSlopProductionQty = slopsData.ProductionQty;
                    wasteROB.SpaRobslops = slopsData.ROB;
                }

                // The title must match the sewage row's title exactly, including the missing
                // space.
                var sewageData = this.WasteROBItems.SingleOrDefault(obj => obj.Title == "Sewage Black Water(m³)");
                if (sewageData != null)
                {
                    wasteROB.SpaCapacitySewage = sewageData.TankCapacity;
                    wasteROB.SpaFreeCapacitySewage = sewageData.TankCapacity - sewageData.ROB;
                    wasteROB.SpaSewageProductionQty = sewageData.ProductionQty;
                    wasteROB.SpaRobsewage = sewageData.ROB;
                }
            }
        }

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns>Return true if validation succed otherwise false.</returns>
        public bool ValidateItems()
        {
            // With no rows, the result starts false. The non-short-circuit & lets every row's
            // Validate run even after an earlier failure, so all row errors are raised.
            var result = this.WasteROBItems != null && this.WasteROBItems.Any();

            if (result && this._canValidate)
            {
                foreach (var wasteSummaryRobItem in this.WasteROBItems)
                {
                    result = wasteSummaryRobItem.Validate() & result;
                }
            }

            // The & makes the sludge and production checks run even when the row checks have
            // already failed.
            result = this.ValidateSludgeRobByTotalFuelRobConsumption() & result;

            // When _canValidate is false this returns true, whatever the rows hold, even when
            // there are none.
            return !this._canValidate || result;
        }

        /// <summary>
        /// Validates the items for submit.
        /// </summary>
        /// <returns>Return true if validation succed otherwise false.</returns>
        public bool ValidateItemsForSaveAsDraft()
        {
            // Uses the same row checks as ValidateItems but leaves out the sludge-to-fuel and
            // production quantity checks, so a draft can be saved without them.
            var result = this.WasteROBItems != null && this.WasteROBItems.Any();

            if (result && this._canValidate)
            {
                foreach (var wasteSummaryRobItem in this.WasteROBItems)
                {
                    result = wasteSummaryRobItem.Validate() & result;
                }
            }

            return !this._canValidate || result;
        }

        /// <summary>
        /// Validates the sludge rob by total fuel rob consumption.
        /// </summary>
        /// <returns>bool.</returns>
        private bool ValidateSludgeRobByTotalFuelRobConsumption()
        {
            var isValid = true;

            // Skipped when the delegate is unassigned or validation is off.
            if (this.GetTotalFuelRobConsumtion != null && this._canValidate)
            {
                var sum = this.GetTotalFuelRobConsumtion();
                // The delegate returns -1 to signal that the comparison should be skipped.
                if (!sum.Equals(-1))
                {
                    // The threshold is 10% of total fuel. For example, a sum of 40 gives 4.
                    var largeProduction = this.GetValueByPercent(sum, 10);
                    if (this.WasteROBItems != null
                        && this.WasteROBItems.Any(obj => !string.IsNullOrWhiteSpace(obj.Title) && obj.Title.Equals("Sludge (m³)")))
                    {
                        var wasteRelatedToSludge = this.WasteROBItems.FirstOrDefault(
                            obj => !string.IsNullOrWhiteSpace(obj.Title) && obj.Title.Equals("Sludge (m³)"));

                        // This fails when sludge production is at least the threshold, no comment
                        // exists, and either fuel is nonzero or production is nonzero. For
                        // example, fuel 40 with production 4 triggers it. Fuel 0 with production 0
                        // does not. A null production never triggers it.
                        if (wasteRelatedToSludge != null && wasteRelatedToSludge.ProductionQty >= (decimal)largeProduction
                            && ((sum == 0 && wasteRelatedToSludge != null
                                 && wasteRelatedToSludge.ProductionQty != 0) || sum != 0)
                            && this.IsCommentsNullOrEmpty != null && this.IsCommentsNullOrEmpty())
                        {
                            // Shows an error alert. isValid is then cleared but the method
                            // continues, so production quantity alerts can still follow.
                            this.VMService.DialogService.AlertOnUI(
                                 MessageType.Error,
                                 "Sludge waste is more than or equal to 10% of total fuel consumption. Please add comment.");
                            isValid = false;
                        }
                    }
                }

            }

            // Entered only when at least one bilge or sludge row exists.
            if (this._canValidate)
            {
                // Check for Production quantity
                if (this.WasteROBItems != null
                    && this.WasteROBItems.Any(
                        obj =>
                        !string.IsNullOrWhiteSpace(obj.Title)
                        && (obj.Title.Equals("Bilge (m³)") || obj.Title.Equals("Sludge (m³)"))))
                {
                    var sludge = this.WasteROBItems.FirstOrDefault(
                        obj => !string.IsNullOrWhiteSpace(obj.Title) && obj.Title.Equals("Sludge (m³)"));

                    var bilge = this.WasteROBItems.FirstOrDefault(
                        obj => !string.IsNullOrWhiteSpace(obj.Title) && obj.Title.Equals("Bilge (m³)"));

                    // A missing sludge row fails this check. So does a positive tank capacity with
                    // no production quantity. A capacity that is null or 0 requires nothing.
                    if (sludge == null || (sludge.TankCapacity > 0 && !sludge.ProductionQty.HasValue))
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Information, "Production qty is required for sludge.");
                        isValid = false;
                    }

                    // The same rule is applied independently to bilge, so both alerts can appear
                    // in one call.
                    if (bilge == null || (bilge.TankCapacity > 0 && !bilge.ProductionQty.HasValue))
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Information, "Production qty is required for bilge.");
                        isValid = false;
                    }
                }
            }

            // False if any of the alerts above was shown.
            return isValid;
        }

        /// <summary>
        /// Gets the value by percent.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <param name="percent">
        /// The percent.
        /// </param>
        /// <returns>
        /// The percentage.
        /// </returns>
        private float GetValueByPercent(float value, float percent)
        {
            // For example, (10 / 100) * 40 = 4. The arithmetic is in float and is converted to
            // decimal by the caller.
            return (percent / 100) * value;
        }

        /// <summary>
        /// Determines whether this instance is valid.
        /// </summary>
        /// <returns>Return true if validation succed otherwise false.</returns>
        public bool IsValid()
        {
            // Mirrors ValidateItems but reads each row's IsValid property and shows no dialogs. It
            // is combined with & in the same way, so every row is read.
            var result = this.WasteROBItems != null && this.WasteROBItems.Any();

            if (result && this._canValidate)
            {
                foreach (var wasteSummaryRobItem in this.WasteROBItems)
                {
                    result = wasteSummaryRobItem.IsValid & result;
                }
            }

            // The silent sludge check below has no production quantity requirement.
            result = this.IsValidSludgeRobByTotalFuelRobConsumption() & result;

            // Returns true whenever _canValidate is false.
            return !this._canValidate || result;
        }

        /// <summary>
        /// Determines whether [is valid sludge rob by total fuel rob consumption].
        /// </summary>
        /// <returns>bool.</returns>
        private bool IsValidSludgeRobByTotalFuelRobConsumption()
        {
            // Skipped when the delegate is unassigned or validation is off, as in the alerting
            // version.
            if (this.GetTotalFuelRobConsumtion != null && this._canValidate)
            {
                var sum = this.GetTotalFuelRobConsumtion();

                // The same -1 skip signal applies.
                if (!sum.Equals(-1))
                {
                    var largeProduction = this.GetValueByPercent(sum, 10);

                    if (this.WasteROBItems != null
                        && this.WasteROBItems.Any(obj => !string.IsNullOrWhiteSpace(obj.Title) && obj.Title.Equals("Sludge (m³)")))
                    {
                        var wasteRelatedToSludge = this.WasteROBItems.FirstOrDefault(
                            obj => !string.IsNullOrWhiteSpace(obj.Title) && obj.Title.Equals("Sludge (m³)"));

                        // Uses strict greater-than with no zero-fuel clause. At fuel 40, a
                        // production of exactly 4 passes here, while ValidateItems alerts on it.
                        // At fuel 0, any positive production fails here when there is no comment.
                        if (wasteRelatedToSludge != null
                            && wasteRelatedToSludge.ProductionQty > (decimal)largeProduction
                            && this.IsCommentsNullOrEmpty != null && this.IsCommentsNullOrEmpty())
                        {
                            return false;
                        }
                    }
                }

            }

            // Reached when any condition above is not met.
            return true;
        }

        /// <summary>
        /// Clears all the is dirty variables.
        /// </summary>
        public void ClearAllIsDirty()
        {
            // Does nothing before SetChildOject has created the rows.
            if (this.WasteROBItems != null)
            {
                // ToList copies the rows before ClearIsDirty is called on each one.
                this.WasteROBItems.ToList().ForEach(obj => obj.ClearIsDirty());
            }
        }

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            // Each handler is removed in turn, and the field is then set to null.
            if (this.IsCommentsNullOrEmpty != null)
            {
                foreach (Func<bool> d in this.IsCommentsNullOrEmpty.GetInvocationList())
                {
                    this.IsCommentsNullOrEmpty -= d;
                }
                this.IsCommentsNullOrEmpty = null;
            }

            if (this.WasteROBItems != null)
            {
                // The rows are cleaned and the reference is dropped. A later SetChildOject would
                // then create a new collection.
                this.WasteROBItems.Cleanup();
                this.WasteROBItems = null;
            }

            // The base cleanup runs last, after this instance's own resources are released.
            base.Cleanup();
        }
        #endregion
    }
}
