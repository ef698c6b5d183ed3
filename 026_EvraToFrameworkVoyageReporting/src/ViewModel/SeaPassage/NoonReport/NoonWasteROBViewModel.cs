/*
 * Builds and maintains the waste remaining-on-board rows of a noon report: sludge, bilge, slops,
 * black-water sewage and grey-water sewage. SetChildOject turns a stored capacity/ROB record plus
 * the previous passage's figures into five ROBDetailsViewModel rows. SetContracBeforeSave copies
 * the edited rows back into the record, matching each row by its exact Title text, so titles must
 * stay identical across all methods. ValidateItems, ValidateItemsForSaveAsDraft and IsValid check
 * the rows; the first two may show dialogs, while IsValid is silent. The sludge-versus-fuel check
 * relies on the two delegates, which the owner must assign before validation.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport
{
    public class NoonWasteROBViewModel : BaseViewModel, INoonReportChild
    {
        #region [Properties...]

        private bool _showValidationMark;
        /// <summary>
        /// Set only in the constructor; it drives IsRobRequired on the sludge and bilge rows and
        /// whether any validation result counts.
        /// </summary>
        private bool _canValidate;

        private SpecialisedObservableCollection<ROBDetailsViewModel> _wasteROBItems;
        private bool _canEditView;
        public bool ShowValidationMark
        {
            get { return _showValidationMark; }
            set { Set(() => ShowValidationMark, ref _showValidationMark, value); }
        }

        public SpecialisedObservableCollection<ROBDetailsViewModel> WasteROBItems
        {
            get { return _wasteROBItems; }
            set { Set(() => WasteROBItems, ref _wasteROBItems, value); }
        }
        public bool CanEditView
        {
            get { return _canEditView; }
            set { Set(() => CanEditView, ref _canEditView, value); }
        }
        /// <summary>
        /// Supplied by the owner; when null, the sludge-versus-fuel check is skipped, and a return
        /// of -1 also skips it.
        /// </summary>
        public Func<float> GetTotalFuelRobConsumtion;
        #endregion
        /// <summary>
        /// Supplied by the owner; the 10% sludge rule fails only when this is assigned and returns
        /// true.
        /// </summary>
        public Func<bool> IsCommentsNullOrEmpty;
        #region [CTORs...]
        public NoonWasteROBViewModel(INavigationContext context, bool canEditView, bool canValidate) :
            base(context)
        {
            CanEditView = canEditView;
            _canValidate = canValidate;
        }

        /// <summary>
        /// Parameterless constructor for design mode; outside the designer it leaves WasteROBItems
        /// null, so validation returns false unless _canValidate is off.
        /// </summary>
        public NoonWasteROBViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            const decimal capacity = 20m;
            const decimal bilgeRob = 30m;
            const decimal slopRob = 10m;
            const decimal sewageRob = 15m;
            if (IsInDesignMode)
            {
                CanEditView = true;
                SetChildOject(new NoonReportConsumptionCapacityRob
                {
                    SpaId = "SPA0002",
                    SpaBilgeProductionQty = capacity,
                    SpaCapacityBilge = capacity,
                    SpaCapacityCow = capacity,
                    SpaCapacitySlops = capacity,
                    SpaCapacitySludge = capacity,
                    SpaFreeCapacityBilge = capacity,
                    SpaFreeCapacityCow = capacity,
                    SpaFreeCapacitySlops = capacity,
                    SpaFreeCapacitySludge = capacity,
                    SpaRobbilge = capacity,
                    SpaRobcow = capacity,
                    SpaRobslops = capacity,
                    SpaRobsludge = capacity,
                    SpaSlopProductionQty = capacity,
                    SpaSludgeProductionQty = capacity
                }, new PreviousSeaPassageDetails
                {
                    SludgeRob = capacity,
                    BilgeRob = bilgeRob,
                    SlopRob = slopRob,
                    SewageRob = sewageRob
                }, false);
            }
        }
        #endregion
        /// <summary>
        /// Nothing to load here; returns an already completed task so callers can await every child
        /// the same way.
        /// </summary>
        public Task BindLookupsAsync(CancellationToken token)
        {
            return Task.FromResult<object>(null);
        }

        /// <summary>
        /// Does nothing unless the parameter is a NoonReportConsumptionCapacityRob and previous
        /// details exist. Each row follows the same pattern: tank capacity, previous ROB,
        /// production, a derived consumption, then ROB.
        /// </summary>
        public void SetChildOject(object parameter, PreviousSeaPassageDetails previousSeaPassageDetails, bool isNrsMode)
        {
            var wasteROB = parameter as NoonReportConsumptionCapacityRob;
            if (wasteROB != null && previousSeaPassageDetails != null)
            {
                // A record counts as new when it has no SpaId outside NRS mode; new rows take
                // capacity from the previous passage and start ROB at the previous ROB, ignoring
                // stored values.
                var isNew = string.IsNullOrWhiteSpace(wasteROB.SpaId) && !isNrsMode;
                if (WasteROBItems == null)
                {
                    WasteROBItems = new SpecialisedObservableCollection<ROBDetailsViewModel>(NavigationContext);
                }
                else
                {
                    // An existing collection is kept and cleaned up before the five new rows are
                    // added, rather than replaced.
                    WasteROBItems.Cleanup();
                }

                
                // Consumption is previous ROB plus production minus current ROB, with missing
                // production as 0. Example: previous 30, production 5, stored ROB 20 gives 15; if
                // stored ROB is null, the lifted decimal arithmetic yields null.
                var sludgeItem = new ROBDetailsViewModel(NavigationContext, false, _canValidate)
                {
                    Title = "Sludge (m³)",
                    IsRobRequired = _canValidate,
                    TankCapacity = isNew ? (decimal?)previousSeaPassageDetails.SludgeCapacity : (wasteROB.SpaCapacitySludge ?? (decimal?)previousSeaPassageDetails.SludgeCapacity),
                    PreviousROB = previousSeaPassageDetails.SludgeRob ?? 0,
                    ProductionQty = wasteROB.SpaSludgeProductionQty,
                    ConsumptionQty = (previousSeaPassageDetails.SludgeRob ?? 0) + wasteROB.SpaSludgeProductionQty.GetValueOrDefault() - wasteROB.SpaRobsludge,
                };
                // A zero or negative result means no consumption can be shown, so it becomes null.
                // Example: previous 30, production 5, ROB 40 gives -5, which is cleared.
                if (sludgeItem.ConsumptionQty <= 0)
                    sludgeItem.ConsumptionQty = null;
                // ROB is assigned after construction because it falls back to PreviousROB, which
                // only exists once the initializer has run.
                sludgeItem.ROB = isNew ? sludgeItem.PreviousROB : (wasteROB.SpaRobsludge ?? sludgeItem.PreviousROB);

                var bilgeItem = new ROBDetailsViewModel(NavigationContext, false, _canValidate)
                {
                    Title = "Bilge (m³)",
                    IsRobRequired = _canValidate,
                    TankCapacity = isNew ? (decimal?)previousSeaPassageDetails.BilgeCapacity : (wasteROB.SpaCapacityBilge ?? (decimal?)previousSeaPassageDetails.BilgeCapacity),
                    PreviousROB = previousSeaPassageDetails.BilgeRob ?? 0,
                    ProductionQty = wasteROB.SpaBilgeProductionQty,
                    ConsumptionQty = (previousSeaPassageDetails.BilgeRob ?? 0) + wasteROB.SpaBilgeProductionQty.GetValueOrDefault() - wasteROB.SpaRobbilge,
                };
                if (bilgeItem.ConsumptionQty <= 0)
                    bilgeItem.ConsumptionQty = null;
                bilgeItem.ROB = isNew ? bilgeItem.PreviousROB : (wasteROB.SpaRobbilge ?? bilgeItem.PreviousROB);

                // Slops and both sewage rows leave IsRobRequired at its default, unlike sludge and
                // bilge.
                var slopItem = new ROBDetailsViewModel(NavigationContext, false, _canValidate)
                {
                    Title = "Slops (m³)",
                    TankCapacity = isNew ? (decimal?)previousSeaPassageDetails.SlopCapacity : (wasteROB.SpaCapacitySlops ?? (decimal?)previousSeaPassageDetails.SlopCapacity),
                    PreviousROB = previousSeaPassageDetails.SlopRob ?? 0,
                    ProductionQty = wasteROB.SpaSlopProductionQty,
                    ConsumptionQty = (previousSeaPassageDetails.SlopRob ?? 0) + wasteROB.SpaSlopProductionQty.GetValueOrDefault() - wasteROB.SpaRobslops,
                };
                if (slopItem.ConsumptionQty <= 0)
                    slopItem.ConsumptionQty = null;
                slopItem.ROB = isNew ? slopItem.PreviousROB : (wasteROB.SpaRobslops ?? slopItem.PreviousROB);

                var sewageItem = new ROBDetailsViewModel(NavigationContext, false, _canValidate)
                {
                    Title = "Sewage Black Water(m³)",
                    TankCapacity = isNew ? (decimal?)previousSeaPassageDetails.SewageCapacity : (wasteROB.SpaCapacitySewage ?? (decimal?)previousSeaPassageDetails.SewageCapacity),
                    PreviousROB = previousSeaPassageDetails.SewageRob ?? 0,
                    ProductionQty = wasteROB.SpaSewageProductionQty,
                    ConsumptionQty = (previousSeaPassageDetails.SewageRob ?? 0) + wasteROB.SpaSewageProductionQty.GetValueOrDefault() - wasteROB.SpaRobsewage,
                };

                if (sewageItem.ConsumptionQty <= 0)
                    sewageItem.ConsumptionQty = null;
                sewageItem.ROB = isNew ? sewageItem.PreviousROB : (wasteROB.SpaRobsewage ?? sewageItem.PreviousROB);

                // Grey water uses its own set of record and previous-passage fields, separate from
                // black water.
                var sewageItem1 = new ROBDetailsViewModel(NavigationContext, false, _canValidate)
                {
                    Title = "Sewage Grey Water(m³)",
                    TankCapacity = isNew ? (decimal?)previousSeaPassageDetails.SewageCapacityGreyWater : (wasteROB.SpaCapacitySewageGreyWater ?? (decimal?)previousSeaPassageDetails.SewageCapacityGreyWater),
                    PreviousROB = previousSeaPassageDetails.RobSewageGreyWater ?? 0,
                    ProductionQty = wasteROB.SpaSewageProductionQtyGreyWater,
                    ConsumptionQty = (previousSeaPassageDetails.RobSewageGreyWater ?? 0) + wasteROB.SpaSewageProductionQtyGreyWater.GetValueOrDefault() - wasteROB.SpaRobSewageGreyWater,
                };

                if (sewageItem1.ConsumptionQty <= 0)
                    sewageItem1.ConsumptionQty = null;
                sewageItem1.ROB = isNew ? sewageItem1.PreviousROB : (wasteROB.SpaRobSewageGreyWater ?? sewageItem1.PreviousROB);

                // The insertion order sets the display order; lookups elsewhere go by Title, not
                // position.
                WasteROBItems.Add(sludgeItem);
                WasteROBItems.Add(bilgeItem);
                WasteROBItems.Add(slopItem);
                WasteROBItems.Add(sewageItem);
                WasteROBItems.Add(sewageItem1);

                // Runs only after every value, including the later ROB and ConsumptionQty changes,
                // has been assigned to each row.
                WasteROBItems.ToList().ForEach(obj => obj.SetStartMarkDirty());
            }
        }

        /// <summary>
        /// Writes the rows back into the record. A row missing from the collection leaves its
        /// fields untouched, and SingleOrDefault throws if two rows share a title.
        /// </summary>
        public void SetContracBeforeSave(NoonReportConsumptionCapacityRob wasteROB)
        {
            if (WasteROBItems != null && wasteROB != null)
            {
                var sludgeItem = WasteROBItems.SingleOrDefault(obj => obj.Title == "Sludge (m³)");
                if (sludgeItem != null)
                {
                    wasteROB.SpaCapacitySludge = sludgeItem.TankCapacity;
                    // Free capacity is capacity minus ROB; for example, capacity 20 and ROB 15
                    // store 5. If either value is null, the result is null.
                    wasteROB.SpaFreeCapacitySludge = sludgeItem.TankCapacity - sludgeItem.ROB;
                    wasteROB.SpaSludgeProductionQty = sludgeItem.ProductionQty;
                    wasteROB.SpaRobsludge = sludgeItem.ROB;
                }

                var bilgeItem = WasteROBItems.SingleOrDefault(obj => obj.Title == "Bilge (m³)");
                if (bilgeItem != null)
                {
                    wasteROB.SpaCapacityBilge = bilgeItem.TankCapacity;
                    wasteROB.SpaFreeCapacityBilge = bilgeItem.TankCapacity - bilgeItem.ROB;
                    wasteROB.SpaBilgeProductionQty = bilgeItem.ProductionQty;
                    wasteROB.SpaRobbilge = bilgeItem.ROB;
                }

                var slopItem = WasteROBItems.SingleOrDefault(obj => obj.Title == "Slops (m³)");
                if (slopItem != null)
                {
                    wasteROB.SpaCapacitySlops = slopItem.TankCapacity;
                    wasteROB.SpaFreeCapacitySlops = slopItem.TankCapacity - slopItem.ROB;
                    wasteROB.SpaSlopProductionQty = slopItem.ProductionQty;
                    wasteROB.SpaRobslops = slopItem.ROB;
                }

                var sewageItem = WasteROBItems.SingleOrDefault(obj => obj.Title == "Sewage Black Water(m³)");
                if (sewageItem != null)
                {
                    wasteROB.SpaCapacitySewage = sewageItem.TankCapacity;
                    wasteROB.SpaFreeCapacitySewage = sewageItem.TankCapacity - sewageItem.ROB;
                    wasteROB.SpaSewageProductionQty = sewageItem.ProductionQty;
                    wasteROB.SpaRobsewage = sewageItem.ROB;
                }
                var sewageItem1 = WasteROBItems.SingleOrDefault(obj => obj.Title == "Sewage Grey Water(m³)");
                if (sewageItem1 != null)
                {
                    wasteROB.SpaCapacitySewageGreyWater = sewageItem1.TankCapacity;
                    wasteROB.SpaFreeCapacitySewageGreyWater = sewageItem1.TankCapacity - sewageItem1.ROB;
                    wasteROB.SpaSewageProductionQtyGreyWater = sewageItem1.ProductionQty;
                    wasteROB.SpaRobSewageGreyWater = sewageItem1.ROB;
                }
            }
        }

        /// <summary>
        /// Full validation for submission. An empty or null collection starts as false, but the
        /// method still returns true whenever _canValidate is off.
        /// </summary>
        public bool ValidateItems(bool showValidationMark)
        {
            var result = WasteROBItems != null && WasteROBItems.Any();
            if (result && _canValidate)
            {
                foreach (var viewModel in WasteROBItems)
                {
                    // Validate() is called before the && so that every row is validated and can
                    // show its own marks, even after an earlier row has failed.
                    result = viewModel.Validate() && result;
                }
            }

            // The sludge and production checks run even when the row checks have already failed,
            // so their dialogs may also appear.
            result = ValidateSludgeRobByTotalFuelRobConsumption() && result;

            // The mark appears only when validation is enabled, the caller asks for it, and
            // something failed.
            ShowValidationMark = _canValidate && showValidationMark && !result;
            return _canValidate ? result : true;
        }

        /// <summary>
        /// Same row checks as ValidateItems, without the sludge-versus-fuel and production-quantity
        /// rules, so a draft can be saved without those dialogs.
        /// </summary>
        public bool ValidateItemsForSaveAsDraft(bool showValidationMark)
        {
            var result = WasteROBItems != null && WasteROBItems.Any();
            if (result && _canValidate)
            {
                foreach (var viewModel in WasteROBItems)
                {
                    result = viewModel.Validate() && result;
                }
            }
            ShowValidationMark = _canValidate && showValidationMark && !result;
            return _canValidate ? result : true;
        }

        /// <summary>
        /// Two independent rules, each of which can alert and fail. First, sludge production at or
        /// above 10% of total fuel consumption requires a comment. Second, sludge and bilge need a
        /// production quantity whenever their tank capacity is positive.
        /// </summary>
        private bool ValidateSludgeRobByTotalFuelRobConsumption()
        {
            var result = true;

            if (GetTotalFuelRobConsumtion != null && _canValidate)
            {
                var totalFuelBobConsumption = GetTotalFuelRobConsumtion();
                if (totalFuelBobConsumption != -1)
                {
                    // Example: total consumption 200 gives a threshold of 20, so sludge production
                    // of 20 or more triggers the comment requirement.
                    var percentedValue = GetValueByPercent(totalFuelBobConsumption, 10);

                    if (WasteROBItems != null && WasteROBItems.Any(obj => !string.IsNullOrWhiteSpace(obj.Title) && (obj.Title.Equals("Sludge (m³)"))))
                    {
                        var item = WasteROBItems.FirstOrDefault(obj => !string.IsNullOrWhiteSpace(obj.Title) && (obj.Title.Equals("Sludge (m³)")));

                        // When total consumption is 0, the threshold is 0, so only a nonzero
                        // sludge production triggers the rule. A null production compares false
                        // and never triggers it.
                        if (((item != null && item.ProductionQty >= (decimal)percentedValue)) && (totalFuelBobConsumption == 0 && (item != null && item.ProductionQty != 0) || (totalFuelBobConsumption != 0)))
                        {
                            if (IsCommentsNullOrEmpty != null && IsCommentsNullOrEmpty())
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Error, "Sludge waste is more than or equal to 10% of total fuel consumption. Please add comment.");
                                result = false;
                            }
                        }
                    }
                }
            }

            if (_canValidate)
            {
                // This block is entered when either a bilge or a sludge row exists; once inside, a
                // missing row of the other kind also raises its warning.
                if (WasteROBItems != null && WasteROBItems.Any(obj => !string.IsNullOrWhiteSpace(obj.Title) && (obj.Title.Equals("Bilge (m³)") || obj.Title.Equals("Sludge (m³)"))))
                {
                    var nsplItem = WasteROBItems.FirstOrDefault(obj => !string.IsNullOrWhiteSpace(obj.Title) && (obj.Title.Equals("Sludge (m³)")));
                    var bilgeItem = WasteROBItems.FirstOrDefault(obj => !string.IsNullOrWhiteSpace(obj.Title) && (obj.Title.Equals("Bilge (m³)")));

                    // A null or zero capacity makes the comparison false, so a production quantity
                    // is demanded only for tanks with a positive capacity.
                    if ((nsplItem != null && nsplItem.TankCapacity > 0 && !nsplItem.ProductionQty.HasValue) || nsplItem == null)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Production qty is required for sludge.");
                        result = false;
                    }

                    if ((bilgeItem != null && bilgeItem.TankCapacity > 0 && !bilgeItem.ProductionQty.HasValue) || bilgeItem == null)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Production qty is required for bilge.");
                        result = false;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Returns percent/100 of value, in float; for example, (10/100)*200 = 20.
        /// </summary>
        private float GetValueByPercent(float value, float percent)
        {
            return (percent / 100) * value;
        }

        /// <summary>
        /// Dialog-free check that reads each row's IsValid property instead of calling Validate().
        /// As in ValidateItems, it returns true whenever _canValidate is off.
        /// </summary>
        public bool IsValid()
        {
            var result = WasteROBItems != null && WasteROBItems.Any();
            if (result && _canValidate)
            {
                foreach (var viewModel in WasteROBItems)
                {
                    result = viewModel.IsValid && result;
                }
            }
            result = IsValidSludgeRobByTotalFuelRobConsumption() && result;

            return _canValidate ? result : true;
        }

        /// <summary>
        /// Silent version of the sludge rule. It uses a strict greater-than with no zero-total case
        /// and no production-required check, so sludge exactly at 10% passes here.
        /// </summary>
        private bool IsValidSludgeRobByTotalFuelRobConsumption()
        {
            if (GetTotalFuelRobConsumtion != null && _canValidate)
            {
                var totalFuelBobConsumption = GetTotalFuelRobConsumtion();
                if (totalFuelBobConsumption != -1)
                {
                    var percentedValue = GetValueByPercent(totalFuelBobConsumption, 10);

                    if (WasteROBItems != null && WasteROBItems.Any(obj => !string.IsNullOrWhiteSpace(obj.Title) && obj.Title.Equals("Sludge (m³)")))
                    {
                        var item = WasteROBItems.FirstOrDefault(obj => !string.IsNullOrWhiteSpace(obj.Title) && obj.Title.Equals("Sludge (m³)"));
                        var condition = item != null && (item.ProductionQty > (decimal)percentedValue);
                        if (condition && IsCommentsNullOrEmpty != null && IsCommentsNullOrEmpty())
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Clears the dirty flag on each row; a null collection is ignored.
        /// </summary>
        public void ClearAllIsDirty()
        {
            if (WasteROBItems != null)
            {
                WasteROBItems.ToList().ForEach(obj => obj.ClearIsDirty());
            }
        }

        /// <summary>
        /// Removes every handler from the comments delegate, cleans up and drops the rows, then
        /// runs the base cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            if (IsCommentsNullOrEmpty != null)
            {
                foreach (Func<bool> func in IsCommentsNullOrEmpty.GetInvocationList())
                {
                    IsCommentsNullOrEmpty -= func;
                }
                IsCommentsNullOrEmpty = null;
            }
            if (WasteROBItems != null)
            {
                WasteROBItems.Cleanup();
                WasteROBItems = null;
            }

            base.Cleanup();
        }

    }
}
