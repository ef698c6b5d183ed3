/*
 * Builds and maintains an editable fuel grid for a port event. Each row is a FuelROBEditableItem
 * for one consumption category from the consumption list, plus a "Grade" row. Each column is a
 * FuelRobAdditionalColumn for one distinct tank from the tank list, grouped by RobTypeId. The
 * constructors build rows and columns through InitialiseGridStructure, and SetCellData must then
 * be called to bind the shared columns to every row and load values. A numeric edit flows through
 * OnValuesChanged into UpdateConsumptionValues, which recalculates the tank's ROB cell. A grade
 * edit flows through OnGradeChanged. GetCellData flattens the grid back into
 * PortEventAttributeDetail records with per-fuel-type totals. Adding or removing tanks calls
 * AddNewTankAsync, which snapshots the values, rebuilds the columns and restores the values; it is
 * reached through a Messenger registration keyed on ID or a navigation callback.
 */
namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows;
    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using Microsoft.Practices.ObjectBuilder2;
    using EvraTo.Contracts.Custom.VoyageReporting;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.Module.ViewModel.Voyage;

    /// <summary>
    /// Rows are identified by ConsumptionTypeId; all rows share the tank columns held in
    /// AdditionalColumns. Cells of the same tank in different rows are linked by the column
    /// Identifier, which is TankId followed by RobTypeId.
    /// </summary>
    public class FuelROBEditableCollection : BaseEditableCollection<FuelROBEditableItem>
    {
        #region Variables

        /// <summary>
        ///     The additional columns
        /// </summary>
        private SpecialisedObservableCollection<FuelRobAdditionalColumn> _additionalColumns;

        /// <summary>
        ///     The add fuel tank command
        /// </summary>
        private RelayCommand _addFuelTankCommand;

        /// <summary>
        ///     The remove fuel tank command
        /// </summary>
        private RelayCommand _removeFuelTankCommand;

        /// <summary>
        ///     The canEdit
        /// </summary>
        protected bool _canEditView = true;

        /// <summary>
        /// When true, AddFuelConsumptions adds no Grade row, and column headers show the fuel type
        /// name with no header group. OnValuesChanged also re-validates the tank's Consumption cell
        /// whenever another row of that tank changes.
        /// </summary>
        private bool _isFromAdjustmentCII;

        /// <summary>
        ///     The vesselId
        /// </summary>
        protected string _vesselId;

        /// <summary>
        /// The psf Id
        /// </summary>
        protected string _psfId;

        /// <summary>
        /// When true, editing depends only on _canEditView. When false, editing also needs
        /// _isLastEvent to be true and _isFutureActivityAlreadyStarted to be false.
        /// AddFuelConsumptions, SetEnabilityForGradeDropDown and SetCellData all apply the same
        /// rule.
        /// </summary>
        private bool _canEditEventAfterVerification;

        /// <summary>
        ///     The tank list
        /// </summary>
        protected List<PortEventAttributeDetail> _tankList = null;

        /// <summary>
        ///     The cell data
        /// </summary>
        protected List<PortEventAttributeDetail> _cellData = null;

        /// <summary>
        /// Read only in SetCellData: when both this and _canEditView are true, every row gets
        /// SetStartMarkingDirty after values are loaded.
        /// </summary>
        private bool _initialiseDirty = true;

        /// <summary>
        /// Lazily created by RemoveAddedFuelTankCommand; RaiseRobChangeCommand refreshes it only
        /// once it exists.
        /// </summary>
        private RelayCommand _removeAddedFuelTankCommand;

        /// <summary>
        /// The consumption categories in order. Each becomes one row, and each also carries flags
        /// that decide which rows feed the consumption sum, the ROB calculation and the density
        /// rule.
        /// </summary>
        private List<PortEventAttributeMappingDetail> _consumptionList;

        /// <summary>
        /// Snapshot taken by the first AddNewTankAsync call. GetCellDataWithDeletedFuel compares
        /// current records against it by PpeId to add delete markers for records that have gone.
        /// </summary>
        private List<PortEventAttributeDetail> _getCellDataCopy = null;

        /// <summary>
        /// The _applicable fuel types
        /// </summary>
        private List<PortEventAttributeMappingDetail> _applicableFuelTypes;

        /// <summary>
        /// Set to false while AddNewTankAsync rebuilds columns. It is set back to true by
        /// SetCellData (also when the grid has no rows) and at the end of the rebuild.
        /// </summary>
        private bool _isColumnLoaded;

        private bool _isFutureActivityAlreadyStarted;

        /// <summary>
        /// Defaults to true, so constructors that don't take this flag never block editing through
        /// it.
        /// </summary>
        private bool _isLastEvent = true;
        /// <summary>
        /// Only affects IsVisibleBunkering on the BunkeringDebunkering row; see
        /// CheckIfBunkeringField.
        /// </summary>
        private bool _isBunkeringIndicationVisible = false;

        #endregion Variables

        #region Public Properties

        /// <summary>
        ///     Initializes a new instance of the <see cref="FuelROBEditableCollection" /> class.
        /// </summary>
        /// <param name="context">The context.</param>
        public FuelROBEditableCollection(INavigationContext context)
            : base(context)
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="FuelROBEditableCollection" /> class.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="tankList">The tank list.</param>
        /// <param name="consumptionList">The consumption list.</param>
        public FuelROBEditableCollection(INavigationContext context, string psfId, string vesselId, List<PortEventAttributeDetail> tankList, List<PortEventAttributeMappingDetail> consumptionList, bool initialiseDirty = true, bool isFromAdjustmentCII = false, bool isBunkeringDebunkering = false)
            : this(context, tankList, consumptionList, isFromAdjustmentCII,isBunkeringDebunkering)
        {
            // These three fields are assigned after the chained constructor has already built the
            // rows and columns. During that build, CreateEditableItem saw _psfId as null. The
            // values take effect in later calls such as SetCellData, GetAttributeDataToSave and
            // CreateNewPortEventAttributeDetail.
            _initialiseDirty = initialiseDirty;
            _psfId = psfId;
            _vesselId = vesselId;
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="FuelROBEditableCollection" /> class.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="tankList">The tank list.</param>
        /// <param name="consumptionList">The consumption list.</param>
        public FuelROBEditableCollection(INavigationContext context, List<PortEventAttributeDetail> tankList, List<PortEventAttributeMappingDetail> consumptionList, bool isFromAdjustmentCII = false, bool isBunkeringDebunkering = false)
            : base(context)
        {
            _tankList = tankList;
            _consumptionList = consumptionList;
            _isFromAdjustmentCII = isFromAdjustmentCII;
            _isBunkeringIndicationVisible = isBunkeringDebunkering;
            // Any List<VoyageFuelTankDetail> sent on the default Messenger with this instance's ID
            // as token goes to AddNewTank. Cleanup unregisters with the same token.
            Messenger.Default.Register<List<VoyageFuelTankDetail>>(this, ID, AddNewTank);
            // Builds rows and empty-valued columns only; cell values arrive later through
            // SetCellData.
            InitialiseGridStructure();
        }

        /// <summary>
        /// Constructor used where editability flags are known. It leaves _psfId,
        /// _isFromAdjustmentCII and the bunkering indication at their defaults, and
        /// _initialiseDirty stays true.
        /// </summary>
        public FuelROBEditableCollection(INavigationContext context, List<PortEventAttributeDetail> tankList, List<PortEventAttributeMappingDetail> consumptionList, bool canEditView, bool isLastEvent, bool isFutureActivityAlreadyStarted, string vesselId, bool canEditEventAfterVerification = false)
            : base(context)
        {
            // The flags must be stored before InitialiseGridStructure runs, because
            // AddFuelConsumptions and SetEnabilityForGradeDropDown read them while building rows
            // and columns.
            _canEditView = canEditView;
            _isLastEvent = isLastEvent;
            _isFutureActivityAlreadyStarted = isFutureActivityAlreadyStarted;
            _canEditEventAfterVerification = canEditEventAfterVerification; 
            _tankList = tankList;
            _consumptionList = consumptionList;
            _vesselId = vesselId;
            // Same registration as the other base constructor; ID must be the token later passed
            // to Unregister in Cleanup.
            Messenger.Default.Register<List<VoyageFuelTankDetail>>(this, ID, AddNewTank);
            InitialiseGridStructure();
        }

        /// <summary>
        ///     Gets or sets the consumption list.
        /// </summary>
        /// <value>The consumption list.</value>
        public List<PortEventAttributeMappingDetail> ConsumptionList
        {
            get => _consumptionList;
            set => Set(() => ConsumptionList, ref _consumptionList, value);
        }

        public bool IsLastEvent
        {
            get => _isLastEvent;
            set => Set(() => IsLastEvent, ref _isLastEvent, value);
        }

        public bool IsFutureActivityAlreadyStarted
        {
            get => _isFutureActivityAlreadyStarted;
            set => Set(() => IsFutureActivityAlreadyStarted, ref _isFutureActivityAlreadyStarted, value);
        }

        /// <summary>
        /// Toggled around column rebuilds so the view can tell when the grid structure is complete.
        /// </summary>
        public bool IsColumnLoaded
        {
            get => _isColumnLoaded;
            set => Set(() => IsColumnLoaded, ref _isColumnLoaded, value);
        }

        /// <summary>
        ///     Gets or sets the additional columns.
        /// </summary>
        /// <value>
        ///     The additional columns.
        /// </value>
        public SpecialisedObservableCollection<FuelRobAdditionalColumn> AdditionalColumns
        {
            // InitialiseAdditionalColumns assigns through this setter, so a new collection raises
            // a change. CleanupAdditionalColumns nulls the backing field directly, without
            // notification.
            get => _additionalColumns;
            set => Set(() => AdditionalColumns, ref _additionalColumns, value);
        }

        /// <summary>
        ///     Gets the add fuel tank command.
        /// </summary>
        /// <value>The add fuel tank command.</value>
        public RelayCommand AddFuelTankCommand
        {
            // Created on first access; CanAddFuelTank always allows execution.
            get { return _addFuelTankCommand ?? (_addFuelTankCommand = new RelayCommand(AddFuelTank, CanAddFuelTank)); }
        }

        /// <summary>
        ///     Gets the remove fuel tank command.
        /// </summary>
        /// <value>The remove fuel tank command.</value>
        public RelayCommand RemoveFuelTankCommand
        {
            get
            {
                // Can execute only while some row has columns. SetCellData and AddNewTank re-query
                // it through RaiseRobChangeCommand.
                return _removeFuelTankCommand ?? (_removeFuelTankCommand = new RelayCommand(RemoveFuelTank, CanRemoveFuelTank));
            }
        }

        public RelayCommand RemoveAddedFuelTankCommand
        {
            get
            {
                // Can execute only while a column added in this session (IsNewTank) exists.
                return _removeAddedFuelTankCommand ?? (_removeAddedFuelTankCommand = new RelayCommand(RemoveAddedFuelTank, CanRemoveAddedFuelTank));
            }
        }

        /// <summary>
        ///     Refreshes the items.
        /// </summary>
        /// <param name="token">The token.</param>
        public override Task RefreshItems(System.Threading.CancellationToken token)
        {
            // No reload happens here; the grid is filled only through the constructors and
            // SetCellData.
            return null;
        }

        /// <summary>
        ///     Validates the item.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="oldValues">The old values.</param>
        /// <returns>returns.</returns>
        protected override bool ValidateItem(FuelROBEditableItem item, IDictionary<string, object> oldValues)
        {
            // A non-null row validates itself through its own Validate; only a null item falls
            // through to the base rule.
            if (item != null)
            {
                return item.Validate();
            }

            return base.ValidateItem(item, oldValues);
        }

        /// <summary>
        /// Raised if there are any changes in unvalidated entries.
        /// </summary>
        /// <param name="cell">The cell.</param>
        protected virtual void OnValuesChanged(FuelRobAdditionalColumn cell)
        {
            // Only numeric cells drive the recalculation; grade cells are handled by
            // OnGradeChanged instead.
            if (cell == null || !cell.IsNumeric) return;            

            if (cell != null && !string.IsNullOrWhiteSpace(cell.Identifier))
            {
                // Returns this tank's cell from every row that holds the tank, or null when the
                // edited cell's own row does not hold it.
                var tankConsumptionValues = GetTankConsumptionValues(cell.Identifier, cell.ConsumptionId);

                // Sum of this tank's cells in every row flagged
                // ApplicableForConsumptionCalculation. For example, two such rows holding 1.5 and
                // "2" give 3.5. GetFloatValue counts blank or unparseable cells as 0, so the sum
                // keeps a value even when nothing is entered.
                System.Nullable<float> consumptionQty = 0.0f;
                if (tankConsumptionValues != null && tankConsumptionValues.Any(c => IsConsumptionQuantity(c.ConsumptionId)))
                {
                    tankConsumptionValues.Where(c => IsConsumptionQuantity(c.ConsumptionId)).ToList().ForEach(c =>
                    {
                        consumptionQty = consumptionQty + GetFloatValue(c.CellValue);
                    });
                }

                // The tank's cell in the Consumption row, or in the row with the literal id
                // "GLAS00000454", takes the sum only when the sum is positive.
                // UpdateConsumptionValues below writes the sum into the same cell again, zero
                // included.
                if (tankConsumptionValues != null && tankConsumptionValues.Any(t => t.ConsumptionId == EnumsHelper.GetKeyValue<ConsumptionCategoryAttribute>(ConsumptionCategoryAttribute.Consumption) || t.ConsumptionId == "GLAS00000454"))
                {
                    var tankConsumption = tankConsumptionValues.FirstOrDefault(t => t.ConsumptionId == EnumsHelper.GetKeyValue<ConsumptionCategoryAttribute>(ConsumptionCategoryAttribute.Consumption) || t.ConsumptionId == "GLAS00000454");
                    if (consumptionQty.HasValue && consumptionQty.Value > 0)
                    {
                        tankConsumption.CellValue = Convert.ToDouble(consumptionQty.Value);
                    }
                }

                // The fuel type is taken from the first collected cell. For non-biofuel tanks, the
                // ROB (Bunkering) cell records whether any consumption was entered for this tank.
                if (tankConsumptionValues != null && tankConsumptionValues.FirstOrDefault().FuelTypeId != EnumsHelper.GetKeyValue(FuelType.Biofuel)
                    && tankConsumptionValues.Any(t => t.ConsumptionId == EnumsHelper.GetKeyValue<ConsumptionCategoryAttribute>(ConsumptionCategoryAttribute.Bunkering)))
                {
                    var robBunkering = tankConsumptionValues.FirstOrDefault(t => t.ConsumptionId == EnumsHelper.GetKeyValue<ConsumptionCategoryAttribute>(ConsumptionCategoryAttribute.Bunkering));
                    robBunkering.HasAnyTankConsumptionsFilled = consumptionQty.HasValue && consumptionQty.Value > 0 ? true : false;
                }

                // Recomputes the tank's ROB and consumption cells from the updated row values.
                UpdateConsumptionValues(tankConsumptionValues, consumptionQty);

                // In CII adjustment mode, an edit in any row other than Consumption re-validates
                // the tank's Consumption cell, because a changed ROB can make that cell invalid.
                if (_isFromAdjustmentCII && cell.ConsumptionId != EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Consumption) && tankConsumptionValues.Any(t => t.ConsumptionId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Consumption)))
                {
                    var RobBunkering = tankConsumptionValues.FirstOrDefault(t => t.ConsumptionId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Consumption));
                    if (RobBunkering != null)
                    {
                        // The negative-ROB check is attached once; later edits reuse the same
                        // delegate.
                        if (RobBunkering.ValidateTankConsumptionGreaterThanTankROB == null)
                        {
                            RobBunkering.ValidateTankConsumptionGreaterThanTankROB = ValidateTankConsumptionGreaterThanTankROB;
                        }
                        RobBunkering.Validate();
                    }
                }
            }
            // Commands and listeners are refreshed even when the cell had no identifier, so
            // external totals stay in step with every numeric edit.
            RaiseCommandChanges();
            RaiseExternalChanges();
        }

        /// <summary>
        ///     Checks for read only.
        /// </summary>
        /// <param name="category">The cell data with column identification.</param>
        protected virtual bool CheckForReadOnly(PortEventAttributeMappingDetail category)
        {
            // Returns true (read-only) when the category is not marked IsReadOnly == false, when
            // it is DrainIn, Consumption or TotalConsumption, or when it is BreakIn. For example,
            // an editable mapping whose id is Consumption is still read-only, because that row is
            // computed in OnValuesChanged. A null category returns false.
            return category != null
                && (!(category.IsReadOnly == false && category.PlkIdAttribute != EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.DrainIn)
                && category.PlkIdAttribute != EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Consumption)
                && category.PlkIdAttribute != EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TotalConsumption))
                || category.PlkIdAttribute == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.BreakIn));
        }

        /// <summary>
        ///     Checks for is visible.
        /// </summary>
        /// <param name="category">The category.</param>
        protected virtual bool CheckForIsVisible(PortEventAttributeMappingDetail category)
        {
            // TotalROB and TotalConsumption rows stay hidden; their values exist only as the
            // tankless totals that AddTotalRobAndTotalConsumption writes into the save list.
            return category != null
                && category.PlkIdAttribute != EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TotalROB)
                && category.PlkIdAttribute != EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TotalConsumption);
        }

        /// <summary>
        /// Silent check with no dialogs; it returns true when there is no Bunkering row or that row
        /// has no columns. Otherwise it fails when no ROB cell is numeric, when any cell fails its
        /// own Validate, or when a value exceeds the tank's capacity. Unlike Validate, the capacity
        /// check here also covers biofuel tanks and cells without a fuel type.
        /// </summary>
        public virtual bool ValidationIndicationIsVisible()
        {
            var isValid = true;

            if (this.Any(c => c.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Bunkering)))
            {
                var bunkeringCategory = this.FirstOrDefault(c => c.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Bunkering));

                var tankRobValues = bunkeringCategory.Columns;

                if (tankRobValues != null && tankRobValues.Any())
                {
                    var validRobs = tankRobValues.Any(rob => rob.HasNumericValue());
                    isValid = validRobs && isValid;

                    tankRobValues.ToList().ForEach(t =>
                    {
                        // Validate runs before the && so every cell is validated even after an
                        // earlier failure. With isValid first, && would stop calling Validate on
                        // the remaining cells.
                        isValid = t.Validate() && isValid;
                        // Compared as decimals: a cell value of 120 in a tank with capacity 100
                        // makes the result false. Cells with no tank id or no capacity skip this
                        // check.
                        if (t.CellValue != null && !string.IsNullOrWhiteSpace(t.TankId) && t.TankCapacity.HasValue && Convert.ToDecimal(t.CellValue) > Convert.ToDecimal(t.TankCapacity))
                        {
                            isValid = false;
                        }
                    });
                }
            }

            return isValid;
        }

        /// <summary>
        ///     Validates this instance.
        /// </summary>
        /// <returns>returns.</returns>
        [Obsolete("Check this method before use")]
        public virtual bool Validate()
        {
            // Shows a warning dialog for each problem found and keeps checking, so one call can
            // raise several alerts. Its checks are: at least one numeric ROB; no negative ROB;
            // each ROB cell passes its own Validate; and each non-biofuel tank stays within
            // capacity and has a grade. The density rule below is checked last.
            var isValid = true;

            if (this.Any(c => c.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Bunkering)))
            {
                var bunkeringCategory = this.FirstOrDefault(c => c.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Bunkering));

                var tankRobValues = bunkeringCategory.Columns;

                if (tankRobValues != null && tankRobValues.Any())
                {
                    var validRobs = tankRobValues.Any(rob => rob.HasNumericValue());
                    if (!validRobs)
                    {
                        // The alert does not stop the checks; the failure is combined into isValid
                        // further down.
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Atleast one tank ROB must be filled.");
                    }

                    var invalidROB = tankRobValues.Any(rob => rob.HasNegativeValue());
                    if (invalidROB)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Tank ROB(s) cannot be less than zero.");
                    }

                    isValid = validRobs && !invalidROB && isValid;

                    tankRobValues.ToList().ForEach(t =>
                        {
                            isValid = t.Validate() && isValid;

                            // Tanks with no fuel type, or of biofuel type, skip the capacity
                            // check; so do cells without a value, tank id or capacity.
                            if (!string.IsNullOrWhiteSpace(t.FuelTypeId) && t.FuelTypeId != EnumsHelper.GetKeyValue(FuelType.Biofuel) && t.CellValue != null && !string.IsNullOrWhiteSpace(t.TankId) && t.TankCapacity.HasValue && Convert.ToDecimal(t.CellValue) > Convert.ToDecimal(t.TankCapacity))
                            {
                                isValid = false;
                                VMService.DialogService.AlertOnUI(MessageType.Warning, string.Format("Tank ROB for {0} cannot be greater than tank capacity {1}", t.Header, t.TankCapacity));
                            }

                            // A non-biofuel tank must have a grade id; an empty one fails with the
                            // tank's header in the message.
                            if (!string.IsNullOrWhiteSpace(t.FuelTypeId) && t.FuelTypeId != EnumsHelper.GetKeyValue(FuelType.Biofuel) && string.IsNullOrWhiteSpace(t.FuelGradeTypeId))
                            {
                                isValid = false;
                                VMService.DialogService.AlertOnUI(MessageType.Warning, string.Format("{0} Tank grade cannot be blank", t.Header));
                            }
                        });
                }
            }

            // Applies only after AddFuelConsumptions has filled _applicableFuelTypes. A fuel type
            // counts as applicable when a mapping's ApplicableFuelTypes string contains its id. If
            // any applicable Consumption cell is above zero, then any applicable Density cell that
            // is blank or zero fails. The two checks are not matched per tank: a positive
            // consumption in one applicable tank and a zero density in another also fail.
            if (this.Any(c => c.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Consumption)) &&
                _applicableFuelTypes != null)
            {
                var fuelConsumptions = this.FirstOrDefault(c => c.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Consumption))
                    .Columns;

                if (fuelConsumptions != null && fuelConsumptions.Any(x => _applicableFuelTypes.Any(y => x.FuelTypeId != null && y.ApplicableFuelTypes.Contains(x.FuelTypeId)) &&
                    x.CellValue != null && Convert.ToDecimal(x.CellValue) > decimal.Zero))
                {
                    var density = this.FirstOrDefault(c => c.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Density))
                    .Columns;

                    if (density != null && density.Any(x => _applicableFuelTypes.Any(y => x.FuelTypeId != null && y.ApplicableFuelTypes.Contains(x.FuelTypeId)) &&
                    (x.CellValue == null || Convert.ToDecimal(x.CellValue) == decimal.Zero)))
                    {
                        isValid = false;
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Density % is mandatory.");
                    }
                }
            }

            return isValid;
        }

        /// <summary>
        /// Check used for a draft save. It omits the "at least one ROB" rule and the density rule,
        /// but still rejects negative ROBs, cells failing their own Validate, values above capacity
        /// and missing grades for non-biofuel tanks. Each failure raises its own warning.
        /// </summary>
        public bool ValidateSaveAsDraft()
        {
            var isValid = true;
            if (this.Any(c => c.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Bunkering)))
            {
                var bunkeringCategory = this.FirstOrDefault(c => c.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Bunkering));

                var tankRobValues = bunkeringCategory.Columns;

                if (tankRobValues != null && tankRobValues.Any())
                {
                    var invalidRob = tankRobValues.Any(rob => rob.HasNegativeValue());
                    if (invalidRob)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Tank ROB(s) cannot be less than zero.");
                    }

                    isValid = !invalidRob && isValid;

                    tankRobValues.ToList().ForEach(t =>
                    {
                        // Validate is evaluated first so every cell is validated regardless of
                        // earlier failures.
                        isValid = t.Validate() && isValid;
                        if (!string.IsNullOrWhiteSpace(t.FuelTypeId) && t.FuelTypeId != EnumsHelper.GetKeyValue(FuelType.Biofuel) && t.CellValue != null && !string.IsNullOrWhiteSpace(t.TankId) && t.TankCapacity.HasValue && Convert.ToDecimal(t.CellValue) > Convert.ToDecimal(t.TankCapacity))
                        {
                            isValid = false;
                            VMService.DialogService.AlertOnUI(MessageType.Warning, string.Format("Tank ROB for {0} cannot be greater than tank capacity {1}", t.Header, t.TankCapacity));
                        }

                        if (!string.IsNullOrWhiteSpace(t.FuelTypeId) && t.FuelTypeId != EnumsHelper.GetKeyValue(FuelType.Biofuel) && string.IsNullOrWhiteSpace(t.FuelGradeTypeId))
                        {
                            isValid = false;
                            VMService.DialogService.AlertOnUI(MessageType.Warning, string.Format("{0} Tank grade cannot be blank", t.Header));
                        }
                    });
                }
            }
            return isValid;
        }
       

        /// <summary>
        /// The same density rule as at the end of Validate, but it finds the consumption row by the
        /// literal id "GLAS00000454" and the density row by "GLAS00000457" instead of by enum keys.
        /// It passes when the first row is absent or _applicableFuelTypes is null.
        /// </summary>
        public bool ValidateForDensity()
        {
            var isValid = true;

            if (this.Any(c => c.ConsumptionTypeId == "GLAS00000454") &&
                _applicableFuelTypes != null)
            {
                var fuelConsumptions = this.FirstOrDefault(c => c.ConsumptionTypeId == "GLAS00000454")
                    .Columns;

                if (fuelConsumptions != null && fuelConsumptions.Any(x => _applicableFuelTypes.Any(y => x.FuelTypeId != null && y.ApplicableFuelTypes.Contains(x.FuelTypeId)) &&
                    x.CellValue != null && Convert.ToDecimal(x.CellValue) > decimal.Zero))
                {
                    var density = this.FirstOrDefault(c => c.ConsumptionTypeId == "GLAS00000457")
                    .Columns;

                    if (density != null && density.Any(x => _applicableFuelTypes.Any(y => x.FuelTypeId != null && y.ApplicableFuelTypes.Contains(x.FuelTypeId)) &&
                    (x.CellValue == null || Convert.ToDecimal(x.CellValue) == decimal.Zero)))
                    {
                        isValid = false;
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Density % is mandatory.");
                    }
                }
            }

            return isValid;
        }

        /// <summary>
        /// Passes when there is no Consumption row. When the row exists, at least one of its cells
        /// must be above zero; if none is, or the row has no columns, a warning is shown.
        /// </summary>
        public virtual bool AtLeastOneFuelValidation()
        {
            var isValid = true;
            if (this != null && this.Any(c => c.ConsumptionTypeId == EnumsHelper.GetKeyValue<ConsumptionCategoryAttribute>(ConsumptionCategoryAttribute.Consumption)))
            {
                var fuelConsumptions = this.FirstOrDefault(c => c.ConsumptionTypeId == EnumsHelper.GetKeyValue<ConsumptionCategoryAttribute>(ConsumptionCategoryAttribute.Consumption))
                    .Columns;

                if (fuelConsumptions == null || !fuelConsumptions.Any(x => x.CellValue != null && Convert.ToDecimal(x.CellValue) > decimal.Zero))
                {
                    isValid = false;
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Atleast one fuel consumption is mandatory.");
                }
            }

            return isValid;
        }

        /// <summary>
        ///     Validates the tank consumption.
        /// </summary>
        /// <param name="tankConsumption">The tank consumption.</param>
        /// <returns><c>true</c> if valid, otherwise <c>false</c>.</returns>
        protected virtual bool ValidateTankConsumptions(FuelROBEditableItem tankConsumption)
        {
            // Extension point for subclasses; this class accepts every tank consumption.
            return true;
        }

        /// <summary>
        ///     Creates the editable item.
        /// </summary>
        /// <returns>Returns instance.</returns>
        protected virtual FuelROBEditableItem CreateEditableItem()
        {
            // Subclasses can supply their own row type. Each row is stamped with the current
            // _psfId, which is still null for rows built during the psfId constructor.
            return new FuelROBEditableItem(NavigationContext)
            {
                PsfId = _psfId
            };
        }

        /// <summary>
        ///     Creates the new port event attribute detail.
        /// </summary>
        /// <returns>Returns instance.</returns>
        protected virtual PortEventAttributeDetail CreateNewPortEventAttributeDetail(string consumptionType, string robTypeId, string fuelTypeName)
        {
            // Used by GetAttributeData when no tankless total record already exists for the fuel
            // type.
            return new PortEventAttributeDetail()
            {
                AttributeId = consumptionType,
                RobTypeId = robTypeId,
                PsfId = _psfId,
                FuelTypeName = fuelTypeName
            };
        }

        /// <summary>
        /// Gets the attribute data to save.
        /// </summary>
        /// <param name="consumption">The consumption.</param>
        /// <param name="cell">The cell.</param>
        /// <param name="cellValue">The cell value.</param>
        /// <returns>Returns instance.</returns>
        protected virtual PortEventAttributeDetail GetAttributeDataToSave(FuelROBEditableItem consumption, FuelRobAdditionalColumn cell, decimal? cellValue)
        {
            // Maps one row and one tank cell to a save record. The row supplies AttributeId and
            // Reason; the cell supplies the tank, fuel type and grade. Returns null when either
            // input is null, and AddConsumptionCellData then skips it.
            return consumption != null
                && cell != null ? new PortEventAttributeDetail
            {
                SpaId = null,
                AttributeId = consumption.ConsumptionTypeId,
                PpeId = cell.PpeId,
                PsfId = _psfId,
                TankId = cell.TankId,
                TankCapacity = cell.TankCapacity,
                TankName = cell.TankName,
                Value = cellValue,
                RobTypeId = cell.FuelTypeId,
                GrdId = cell.FuelGradeTypeId,
                Reason = consumption.Reason,
                FuelTypeName = cell.FuelTypeName,
                GradeName = cell.FuelGradeTypeName
            } : null;
        }

        /// <summary>
        /// Parses the value's string form, so " 12.5 " gives 12.5, while null or text that does not
        /// parse gives null. decimal.TryParse uses the current culture, so decimal separators
        /// follow it.
        /// </summary>
        private decimal? ConvertToDecimal(object value)
        {
            decimal cellValue;
            if (value != null && decimal.TryParse(value.ToString().Trim(), out cellValue))
            {
                return cellValue;
            }
            return null;
        }

        /// <summary>
        /// Updates the consumption values.
        /// </summary>
        /// <param name="tankConsumptionValues">The tank consumption values.</param>
        protected virtual void UpdateConsumptionValues(List<FuelRobAdditionalColumn> tankConsumptionValues, float? consumptionQty)
        {
            // Recomputes the tank's ROB as DrainIn minus consumption plus the sum of the BreakOut
            // and ROB-applicable rows. Example: DrainIn 100, consumption 12.5, BreakOut 2 and one
            // ROB-applicable row at -3 give 100 - 12.5 + (-1) = 86.5. That result is written into
            // the Bunkering cell, and 12.5 is written into the consumption cell. For biofuel tanks
            // the ROB cell is cleared to null instead.
            if (tankConsumptionValues == null) return;

            var tankRobValue = tankConsumptionValues.FirstOrDefault(t => t.ConsumptionId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Bunkering));
            var consumptionValue = tankConsumptionValues.FirstOrDefault(t => t.ConsumptionId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Consumption) || t.ConsumptionId == "GLAS00000454");
            // Includes the BreakOut row and every row whose mapping has
            // ApplicableForROBCalculation; their values are added as entered, with their signs.
            var breakInOut = tankConsumptionValues.Where(t => t.ConsumptionId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.BreakOut) || IsROBCalculationApplicable(t.ConsumptionId));

            var drainIn = tankConsumptionValues.FirstOrDefault(t => t.ConsumptionId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.DrainIn));
            // With neither a ROB cell nor a consumption cell for this tank, there is nothing to
            // write back.
            if (tankRobValue == null && consumptionValue == null)
            {
                return;
            }
            // A missing DrainIn row counts as 0. A DrainIn value that does not parse gives null,
            // which the check below turns into 0.
            decimal? tankConsumption = drainIn == null ? 0 : ConvertToDecimal(drainIn.CellValue);
            // The float sum goes through ConvertToDecimal's string parse, so its decimal form
            // follows the float's text form.
            decimal? consumptionConsumption = consumptionQty == null ? 0 : ConvertToDecimal(consumptionQty.Value);

            if (tankConsumption == null)
            {
                tankConsumption = 0;
            }

            if (consumptionConsumption == null)
            {
                consumptionConsumption = 0;
            }

            // Whether the tank is biofuel is decided from the first cell in the list, as in
            // OnValuesChanged.
            if (consumptionQty != null && tankConsumption != null && tankConsumptionValues.FirstOrDefault().FuelTypeId != EnumsHelper.GetKeyValue(FuelType.Biofuel))
            {
                tankConsumption = tankConsumption - Convert.ToDecimal(consumptionQty.Value);
            }

            // If break in out
            if (breakInOut != null && breakInOut.Any() && tankConsumption != null && tankConsumptionValues.FirstOrDefault().FuelTypeId != EnumsHelper.GetKeyValue(FuelType.Biofuel))
            {
                // Total break in out
                var breakInOutTotal = ConvertToDecimal(breakInOut.Sum(r => ConvertToDecimal(r.CellValue)));
                // Sum over nullable decimals ignores blank or unparseable cells; if all are blank,
                // the total is 0.
                tankConsumption = tankConsumption + (breakInOutTotal.HasValue ? breakInOutTotal.Value : 0);
            }

            if (tankRobValue != null)
            {
                // Biofuel tanks get null here, so their ROB is never derived from the other rows.
                tankRobValue.SetCellValue(tankConsumption.HasValue && tankConsumptionValues
                    .FirstOrDefault().FuelTypeId != EnumsHelper.GetKeyValue(FuelType.Biofuel) ? Convert.ToDouble(tankConsumption) : (double?)null);
            }

            if (consumptionValue != null)
            {
                // consumptionConsumption was reset to 0 above when null, so this cell always
                // receives a number.
                consumptionValue.SetCellValue(consumptionConsumption == null ? (double?)null : Convert.ToDouble(consumptionConsumption));
            }
        }

        /// <summary>
        /// Adds the total rob and total consumption.
        /// </summary>
        /// <param name="consumptionListToSave">The consumption list to save.</param>
        /// <param name="fuelType">Type of the fuel.</param>
        protected virtual void AddTotalRobAndTotalConsumption(List<PortEventAttributeDetail> consumptionListToSave, IGrouping<string, PortEventAttributeDetail> fuelType, string totalConsumptionId = null)
        {
            // Callers may pass another attribute id for the total-consumption record; without one,
            // the TotalConsumption key is used.
            if (string.IsNullOrWhiteSpace(totalConsumptionId))
            {
                totalConsumptionId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TotalConsumption);
            }

            // An empty group or a null save list adds no totals.
            if (fuelType == null || !fuelType.Any() || consumptionListToSave == null) return;

            var groupedFuelTypes = fuelType.Select(t => t);

            // ttlBnkr sums the Bunkering values of the group's tanks, and ttlConsumption sums
            // their consumption values. The record built for totalConsumptionId receives
            // ttlConsumption, and the TotalROB record receives ttlBnkr.
            var ttlBnkr = decimal.Zero;
            var ttlConsumption = decimal.Zero;
            var fuelTypeId = fuelType.FirstOrDefault().RobTypeId;
            var fuelTypeName = fuelType.FirstOrDefault().FuelTypeName;

            foreach (var tank in groupedFuelTypes)
            {
                // Only records of this fuel type are passed. Example: two tanks with Bunkering 50
                // and 30 and Consumption 4 and 6 end with ttlBnkr 80 and ttlConsumption 10.
                IncrementTotalValues(consumptionListToSave.Where(x => x.RobTypeId == fuelTypeId).ToList(), ref ttlBnkr, ref ttlConsumption, tank);
            }

            // GetAttributeData reuses the tankless record for this fuel type from the loaded
            // _cellData, keeping its identifiers, or creates a new one.
            var attributeTotalBnkr = GetAttributeData(GetConsumptionCellData(totalConsumptionId), totalConsumptionId, fuelTypeId, fuelTypeName);
            var attributeTotalConsumption = GetAttributeData(GetConsumptionCellData(EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TotalROB)),
                EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TotalROB), fuelTypeId, fuelTypeName);

            if (attributeTotalBnkr != null)
            {
                attributeTotalBnkr.Value = ttlConsumption;

                // A tankless total-consumption record for this fuel type already in the list is
                // updated in place rather than added twice.
                if (!consumptionListToSave.Any(c => c.RobTypeId == fuelTypeId && c.TankId == null && c.AttributeId == totalConsumptionId))
                {
                    consumptionListToSave.Add(attributeTotalBnkr);
                }
                else if (consumptionListToSave.Any(c => c.RobTypeId == fuelTypeId && c.TankId == null && c.AttributeId == totalConsumptionId))
                {
                    consumptionListToSave.FirstOrDefault(c => c.RobTypeId == fuelTypeId && c.TankId == null && c.AttributeId == totalConsumptionId).Value = ttlConsumption;
                }
            }

            if (attributeTotalConsumption != null)
            {
                attributeTotalConsumption.Value = ttlBnkr;

                // The TotalROB record is added only when the list has no tankless TotalROB for
                // this fuel type; one already in the list is left as is.
                if (!consumptionListToSave.Any(c => c.RobTypeId == fuelTypeId && c.TankId == null && IsConsumption(c.AttributeId, ConsumptionCategoryAttribute.TotalROB)))
                {
                    consumptionListToSave.Add(attributeTotalConsumption);
                }
            }
            // Per-tank total records are not kept. Unsaved ones (no PpeId) are dropped, and saved
            // ones are flagged IsDeleted so the save can remove them.
            if (consumptionListToSave != null && consumptionListToSave.Any(x => x.TankId != null && x.AttributeId == totalConsumptionId))
            {
                consumptionListToSave.RemoveAll(x => string.IsNullOrWhiteSpace(x.PpeId) && x.TankId != null && x.AttributeId == totalConsumptionId);
                consumptionListToSave.Where(x => !string.IsNullOrWhiteSpace(x.PpeId) && x.TankId != null && x.AttributeId == totalConsumptionId).ForEach(y =>
                {
                    y.IsDeleted = true;
                });
            }

            // Same handling for per-tank TotalROB records: dropped if unsaved, flagged IsDeleted
            // if they already have a PpeId.
            if (consumptionListToSave != null && consumptionListToSave.Any(x => x.TankId != null && x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TotalROB)))
            {
                consumptionListToSave.RemoveAll(x => string.IsNullOrWhiteSpace(x.PpeId) && x.TankId != null && x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TotalROB));
                consumptionListToSave.Where(x => !string.IsNullOrWhiteSpace(x.PpeId) && x.TankId != null && x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TotalROB)).ForEach(y =>
                {
                    y.IsDeleted = true;
                });
            }
        }

        /// <summary>
        /// Increments the total values.
        /// </summary>
        /// <param name="consumptionListToSave">The consumption list to save.</param>
        /// <param name="fuelTypeTotalRobValue">The fuel type total rob value.</param>
        /// <param name="fuelTypeTotalConsumptionValue">The fuel type total consumption value.</param>
        /// <param name="tank">The tank.</param>
        protected virtual void IncrementTotalValues(List<PortEventAttributeDetail> consumptionListToSave, ref decimal fuelTypeTotalRobValue, ref decimal fuelTypeTotalConsumptionValue, PortEventAttributeDetail tank)
        {
            // Nothing is added when the tank is null or the list has no valued record for this
            // tank id; records without a value never count.
            if (tank == null
                || consumptionListToSave == null
                || !consumptionListToSave.Any(r => r.TankId == tank.TankId && r.Value.HasValue)) return;

            foreach (var item in consumptionListToSave.Where(r => r.TankId == tank.TankId && r.Value.HasValue))
            {
                // A record is matched to at most one total: Bunkering goes to the ROB total, and
                // Consumption or the literal id "GLAS00000454" goes to the consumption total.
                if (IsConsumption(item.AttributeId, ConsumptionCategoryAttribute.Bunkering))
                {
                    fuelTypeTotalRobValue = fuelTypeTotalRobValue + item.Value.Value;
                }

                if (IsConsumption(item.AttributeId, ConsumptionCategoryAttribute.Consumption))
                {
                    fuelTypeTotalConsumptionValue = fuelTypeTotalConsumptionValue + item.Value.Value;
                }
                else if (item.AttributeId == "GLAS00000454")
                {
                    fuelTypeTotalConsumptionValue = fuelTypeTotalConsumptionValue + item.Value.Value;
                }
            }
        }


        /// <summary>
        /// Replaces the BreakIn row's values with data from the sea passage breaks. Every BreakIn
        /// cell is cleared first. Then, for each non-deleted passage, its Consumption records with
        /// a positive value are handed to the row. Nothing happens when the grid has no BreakIn
        /// row.
        /// </summary>
        public void UpdateBreakInConsumption(PortBreakInPassageScrollCollectionViewModel seaPassageBreaks)
        {
            if (this != null && this.Any(x=>!string.IsNullOrWhiteSpace(x.ConsumptionTypeId) && x.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.BreakIn)))
            {
                var consumptionCategory = this.FirstOrDefault(x=>!string.IsNullOrWhiteSpace(x.ConsumptionTypeId) && x.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.BreakIn));
                if (consumptionCategory != null && consumptionCategory.Columns != null)
                {
                    consumptionCategory.Columns.ForEach(x => x.CellValue = null);
                }
                foreach (var sp in seaPassageBreaks)
                {
                    // A passage with IsDeleted null counts as not deleted.
                    if (sp != null && (!sp.IsDeleted.HasValue || (sp.IsDeleted.HasValue && !sp.IsDeleted.Value)) && sp.FuelConsumption != null && sp.FuelConsumption.Any())
                    {
                        var consumtion =
                            sp.FuelConsumption.Where(x =>
                                !string.IsNullOrWhiteSpace(x.AttributeId) &&
                                x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Consumption) &&
                                x.Value.HasValue && x.Value > 0).ToList();
                        // Called once per qualifying passage, in the order the collection yields
                        // them.
                        consumptionCategory.SetBreakInColumnValues(consumtion);
                    }
                }
            }
        }

        /// <summary>
        /// Only the two remove commands depend on the grid's columns; each is refreshed only if
        /// already created.
        /// </summary>
        public void RaiseRobChangeCommand()
        {
            if (_removeFuelTankCommand != null)
            {
                _removeFuelTankCommand.RaiseCanExecuteChanged();
            }

            if (_removeAddedFuelTankCommand != null)
            {
                _removeAddedFuelTankCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        ///     Adds the new tank input to the list.
        /// </summary>
        /// <param name="tankDetails">The new tank input.</param>
        private void AddNewTank(List<VoyageFuelTankDetail> tankDetails)
        {
            // The task is not awaited. AddNewTankAsync runs synchronously up to its first
            // incomplete await, so this refresh can come before the rebuild finishes; SetCellData
            // refreshes the commands again once values are restored.
            var addNewTankAsync = AddNewTankAsync(tankDetails, true);

            RaiseRobChangeCommand();
        }

        private async Task AddNewTankAsync(List<VoyageFuelTankDetail> tankDetails, bool isAddNewTank)
        {
            // The first call records the grid as it was before any tank change, so
            // GetCellDataWithDeletedFuel can later detect saved records that have gone.
            if(_getCellDataCopy == null)
            {
                _getCellDataCopy = GetCellData();
            }

            if (tankDetails != null && tankDetails.Any())
            {
                IsColumnLoaded = false;
                // Current values are captured before the columns are destroyed, then restored
                // through SetCellData after the rebuild.
                var cellData = GetCellData();

                if (isAddNewTank)
                {
                    tankDetails.ForEach(x =>
                    {
                        // A new tank enters _tankList as a Bunkering entry with value 0, marked
                        // IsNew. Its fuel type name gets the " (mt)" suffix through
                        // GetFuelTypeName, and a null capacity stays null.
                        var tank = new PortEventAttributeDetail { RobTypeId = x.RobTypeId, FuelTypeName = GetFuelTypeName(x.FuelType), TankId = x.TankId, TankName = x.TankName, TankCapacity = x.TankCapacity == null ? (float?)null : Convert.ToSingle(x.TankCapacity), IsNew = true, Value = decimal.Zero, AttributeId = EnumsHelper.GetKeyValue<ConsumptionCategoryAttribute>(ConsumptionCategoryAttribute.Bunkering), IsReadOnly = false };
                        if (_tankList == null)
                        {
                            _tankList = new List<PortEventAttributeDetail>();
                        }

                        _tankList.Add(tank);
                    });
                }
                else
                {
                    // On removal, one _tankList entry per reported TankId is removed; tank ids not
                    // in the list are ignored.
                    if (_tankList != null && _tankList.Any())
                    {
                        tankDetails.ForEach(x =>
                        {
                            var toDelete = _tankList.FirstOrDefault(t => t.TankId == x.TankId);
                            if (toDelete != null && _tankList != null && _tankList.Any())
                            {
                                _tankList.Remove(toDelete);
                            }
                        });
                    }
                }

                // Order matters. Cleanup nulls every row's Columns and the shared collection;
                // InitialiseAdditionalColumns creates a new one; and the columns must exist before
                // density visibility and SetCellData can bind them to rows.
                CleanupAdditionalColumns();
                InitialiseAdditionalColumns();

                await AddAdditionalColumnsAsync();

                // Reads AdditionalColumns, so it has to follow the column rebuild.
                SetEnabilityForDensity();

                SetCellData(cellData);

                IsColumnLoaded = true;
                // Invoked with the same details for both additions and removals.
                OnNewTankAdded?.Invoke(tankDetails);

                // The Grade row is created read-only and becomes editable once a tank has been
                // added.
                if (isAddNewTank && Items != null && Items.Any(x => x.ConsumptionTypeName == "Grade"))
                {
                    Items.Where(x => x.ConsumptionTypeName == "Grade").ForEach(f => f.IsReadOnly = false);
                }

                // Shows each applicable row as soon as any column carries one of its fuel types;
                // this runs on top of SetEnabilityForDensity, which can also hide rows.
                if (_applicableFuelTypes != null && _applicableFuelTypes.Any())
                {
                    _applicableFuelTypes.ForEach(f =>
                    {
                        Items.Where(x => x.ConsumptionTypeId == f.PlkIdAttribute && AdditionalColumns != null && AdditionalColumns.Any(a => f.ApplicableFuelTypes.Contains(a.FuelTypeId))).ForEach(s => s.IsVisible = true);
                    });
                }
                // AddAdditionalColumnsAsync, unlike AddAdditionalColumns, does not set up the
                // grade dropdowns, so it is done here.
                SetEnabilityForGradeDropDown();

                // Marks the collection dirty so the tank change counts as an unsaved edit.
                AddIsDirty();
                RaiseExternalChanges();
            }
        }

        /// <summary>
        /// Wires grade editing on the Grade row's non-biofuel cells when editing is allowed.
        /// Dropdown cells become editable and load their grade list; other cells become read-only.
        /// Does nothing when there is no Grade row.
        /// </summary>
        private void SetEnabilityForGradeDropDown()
        {
            if (Items != null && Items.Any(i => i.ConsumptionTypeId == "GradeName"))
            {
                Items.Where(i => i.ConsumptionTypeId == "GradeName").ForEach(s =>
                {
                    // Parsed as _canEditEventAfterVerification ? _canEditView : (_canEditView &&
                    // _isLastEvent && !_isFutureActivityAlreadyStarted). For example, an editable
                    // view on a non-last event is not editable unless editing after verification
                    // is allowed.
                    if (_canEditEventAfterVerification ? _canEditView : _canEditView && _isLastEvent && !_isFutureActivityAlreadyStarted)
                    {
                        if (s.Columns != null && s.Columns.Any())
                        {
                            s.Columns.ForEach(c =>
                            {
                                if (c.FuelTypeId != EnumsHelper.GetKeyValue(FuelType.Biofuel))
                                {
                                    c.OnGradeChanged = OnGradeChanged;
                                    // A grade dropdown cell is made editable here, as it is in
                                    // SetCellData.
                                    c.IsCellReadOnly = !c.IsGradeDropDown;
                                    if (c.IsGradeDropDown)
                                    {
                                        c.SetOilGradeTypes(GetCurrentCancellationToken());
                                    }
                                }
                            });
                        }
                    }
                });
            }
        }

        private void OnCellDataChanged()
        {
            if (this != null && this.Any(c => c.ConsumptionTypeId == "GradeName"))
            {
                var grades = this.FirstOrDefault(c => c.ConsumptionTypeId == "GradeName");
                grades.OnCellDataChanged();
            }
        }

        /// <summary>
        /// Gets the name of the fuel type.
        /// </summary>
        /// <param name="fuelType">Type of the fuel.</param>
        /// <returns>Returns string.</returns>
        private string GetFuelTypeName(string fuelType)
        {
            // Null or whitespace input gives an empty string.
            if (!string.IsNullOrWhiteSpace(fuelType))
            {
                // fuelType is already suffixed with mt
                if (fuelType.EndsWith(" (mt)", StringComparison.OrdinalIgnoreCase))
                {
                    return fuelType;
                }

                // get trimmed length
                var trimmedLength = fuelType.Trim().Length;

                // check if fuelType is not longer than suffix length
                if (trimmedLength <= " (mt)".Length)
                {
                    // Names of five characters or fewer after trimming always get the suffix, so
                    // "ABC" becomes "ABC (mt)".
                    return fuelType.Trim() + " (mt)";
                }

                // We need to check if the fuelType is already suffixed with mt. This is required if backend sends null or empty values obtained from database. 
                // Since the front-end cannot identify this, there is a chance that mt is suffiexed twice.
                var suffixFromFuelType = fuelType.Substring(trimmedLength - 1 - " (mt)".Length, " (mt)".Length);
                if (suffixFromFuelType != " (mt)")
                {
                    return fuelType.Trim() + " (mt)";
                }
            }

            return string.Empty;
        }

        /// <summary>
        ///     Cleanups the additional columns.
        /// </summary>
        private void CleanupAdditionalColumns()
        {
            // Each row's column references are cleaned up and nulled before the shared collection
            // itself, so no row keeps pointing at columns from the old build.
            if (this.Any())
            {
                this.ToList().ForEach(c =>
                {
                    if (c.Columns != null)
                    {
                        c.Columns.Cleanup();
                        c.Columns = null;
                    }
                });
            }

            if (_additionalColumns != null)
            {
                _additionalColumns.Cleanup();
                _additionalColumns = null;
            }
        }

        /// <summary>
        ///     Determines whether this instance [can add fuel tank] the specified instance.
        /// </summary>
        /// <returns>
        ///     <c>true</c> if this instance [can add fuel tank] the specified instance; otherwise, <c>false</c>.
        /// </returns>
        private bool CanAddFuelTank()
        {
            // Adding a tank is never blocked here; the tank list view decides what can be picked.
            return true;
        }

        /// <summary>
        ///     Adds the tank.
        /// </summary>
        private void AddFuelTank()
        {
            // ParentId is this instance's ID, the same token it registered with on the Messenger.
            // SelectedStatusIds carries the tank ids already shown.
            var parameters = new Dictionary<string, object>()
                                 {
                                     { "VesselId", _vesselId },
                                     { "ParentId", ID },
                                     { "SelectedStatusIds", GetSelectedStatusIds() },
                                 };

            VMService.ModuleNavigationService.VoyageReporting.NavigateAddFuelTankListView(NavigationContext, parameters);
        }

        /// <summary>
        /// Tank ids come from the first row that has columns; the list is empty when no row has
        /// any.
        /// </summary>
        private object GetSelectedStatusIds()
        {
            var ids = new List<string>();
            if (this.Any(x => x.Columns != null) && this.FirstOrDefault(x => x.Columns != null).Columns.Any())
            {
                ids = this.FirstOrDefault(x => x.Columns != null).Columns.Select(x => x.TankId).ToList();
            }

            return ids;
        }

        /// <summary>
        ///     Removes the tank.
        /// </summary>
        private void RemoveFuelTank()
        {
            // Does nothing when no row has columns. Otherwise it opens the tank list in unselect
            // mode with the current tank ids, and the chosen tanks come back through
            // OnUnSelectFuelTank.
            var ids = new List<string>();
            if (this.Any(x => x.Columns != null) && this.FirstOrDefault(x => x.Columns != null).Columns.Any())
            {
                ids = this.FirstOrDefault(x => x.Columns != null).Columns.Select(x => x.TankId).ToList();

                Action<object> unSelectTank = OnUnSelectFuelTank;
                var parameters = new Dictionary<string, object>()
                                     {
                                         { "VesselId", _vesselId },
                                         { "ParentId", ID },
                                         { "SelectedStatusIds", ids },
                                         { "IsUnSelectFuelTank", true },
                                         { "OnUnSelectFuelTank", unSelectTank }
                                     };

                VMService.ModuleNavigationService.VoyageReporting.NavigateAddFuelTankListView(NavigationContext, parameters);
            }
        }

        private bool CanRemoveFuelTank()
        {
            // Mirrors the guard in RemoveFuelTank, so the command is disabled exactly when that
            // method would do nothing.
            return this.Any(x => x.Columns != null);
        }

        private bool CanRemoveAddedFuelTank()
        {
            // Only tanks added in this session can be removed through this command.
            return this.Any(x => x.Columns != null && x.Columns.Any(a => a.IsNewTank));
        }

        private void RemoveAddedFuelTank()
        {
            var ids = new List<string>();
            if (this.Any(x => x.Columns != null && x.Columns.Any(a => a.IsNewTank)))
            {
                // Only the ids of tanks added in this session are offered for unselection.
                ids = this.FirstOrDefault(x => x.Columns != null && x.Columns.Any(a => a.IsNewTank)).Columns.Where(a => a.IsNewTank).Select(x => x.TankId).ToList();

                Action<object> unSelectTank = OnUnSelectFuelTank;
                var parameters = new Dictionary<string, object>()
                                     {
                                         { "VesselId", _vesselId },
                                         { "ParentId", ID },
                                         { "SelectedStatusIds", ids },
                                         { "IsUnSelectFuelTank", true },
                                         { "OnUnSelectFuelTank", unSelectTank }
                                     };

                VMService.ModuleNavigationService.VoyageReporting.NavigateAddFuelTankListView(NavigationContext, parameters);
            }
        }

        /// <summary>
        /// Called when [un select rob tank].
        /// </summary>
        /// <param name="obj">The unselected tanks.</param>
        private void OnUnSelectFuelTank(object obj)
        {
            // Any other payload type, or an empty list, is ignored.
            if (obj != null && obj is List<VoyageFuelTankDetail>)
            {
                var tankDetails = obj as List<VoyageFuelTankDetail>;
                if (tankDetails != null && tankDetails.Any())
                {
                    // Runs the removal rebuild without awaiting it; command state is refreshed
                    // immediately, and again by SetCellData when the values are restored.
                    var addNewtank = AddNewTankAsync(tankDetails, isAddNewTank: false);

                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Raises the external changes.
        /// </summary>
        protected void RaiseExternalChanges()
        {
            // Public delegate field; listeners are told after numeric edits, grade edits and tank
            // rebuilds.
            ExternalChanges?.Invoke();
        }

        #endregion Rob Tank

        #region Private Methods

        /// <summary>
        ///     Initialises the grid structure.
        /// </summary>
        private void InitialiseGridStructure()
        {
            // Rows come first because AddFuelConsumptions also fills _applicableFuelTypes, which
            // the columns and density step read. The collection must exist before
            // AddAdditionalColumns adds to it.
            AddFuelConsumptions();
            InitialiseAdditionalColumns();
            AddAdditionalColumns();
            SetEnabilityForDensity();
        }

        /// <summary>
        /// Rows whose mapping lists applicable fuel types are shown and editable only when some
        /// column's fuel type appears in that list; otherwise they are hidden and read-only. For
        /// example, a Density row applicable to fuel X is hidden when all tanks are fuel Y. Nothing
        /// changes when AdditionalColumns is null.
        /// </summary>
        private void SetEnabilityForDensity()
        {
            if (_applicableFuelTypes != null && _applicableFuelTypes.Any(x => x.ApplicableFuelTypes != null && x.ApplicableFuelTypes.Any()))
            {
                if (Items != null && Items.Any(i => this._applicableFuelTypes.Where(x => x.ApplicableFuelTypes != null && x.ApplicableFuelTypes.Any()).Any(a => a.PlkIdAttribute == i.ConsumptionTypeId)))
                {
                    Items.Where(i => this._applicableFuelTypes.Any(x => x.PlkIdAttribute == i.ConsumptionTypeId && x.ApplicableFuelTypes != null && x.ApplicableFuelTypes.Any())).ForEach(s =>
                    {
                        // This condition and the next are exact opposites, so every matched row
                        // ends either hidden and read-only or visible and editable.
                        if (AdditionalColumns != null && !AdditionalColumns.Any(f => this._applicableFuelTypes.Any(x => x.PlkIdAttribute == s.ConsumptionTypeId && x.ApplicableFuelTypes != null && x.ApplicableFuelTypes.Contains(f.FuelTypeId))))
                        {
                            s.IsReadOnly = true;
                            s.IsVisible = false;
                        }
                        if (AdditionalColumns != null && AdditionalColumns.Any(f => this._applicableFuelTypes.Any(x => x.PlkIdAttribute == s.ConsumptionTypeId && x.ApplicableFuelTypes != null && x.ApplicableFuelTypes.Contains(f.FuelTypeId))))
                        {
                            s.IsReadOnly = false;
                            s.IsVisible = true;
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Sets the cell data.
        /// </summary>
        /// <param name="cellData">The cell data.</param>
        public void SetCellData(List<PortEventAttributeDetail> cellData)
        {
            // Kept so the total records built later by GetConsumptionCellData can reuse loaded
            // tankless records.
            _cellData = cellData;

            // A grid with no rows has nothing to bind, but is still reported as loaded.
            if (!this.Any())
            {
                IsColumnLoaded = true;
                return;
            }

            var index = 0;

            foreach (var category in this)
            {
                // Every row receives the same shared column collection together with its position
                // as a string.
                category.SetColumns(_additionalColumns, (index++).ToString());

                // In rows with applicable fuel types, only cells of those fuel types are editable.
                // Cells in all other rows follow their row's IsReadOnly.
                if (category != null && !string.IsNullOrWhiteSpace(category.ConsumptionTypeId) &&
                    _applicableFuelTypes != null && _applicableFuelTypes.Any(a => a.PlkIdAttribute == category.ConsumptionTypeId))
                {
                    if (category.Columns != null)
                    {
                        foreach (var column in category.Columns)
                        {
                            if (_applicableFuelTypes != null && _applicableFuelTypes.Any(a => a.PlkIdAttribute == category.ConsumptionTypeId && a.ApplicableFuelTypes != null && a.ApplicableFuelTypes.Any() && a.ApplicableFuelTypes.Contains(column.FuelTypeId)))
                            {
                                column.IsCellReadOnly = false;
                            }
                            else
                            {
                                column.IsCellReadOnly = true;
                            }
                        }
                    }
                }
                else
                {
                    if (category != null && category.Columns != null && category.Columns.Any())
                    {
                        category.Columns.ForEach(x => x.IsCellReadOnly = category.IsReadOnly);
                    }
                }

                // Values are matched to a row when their AttributeId equals the row's
                // ConsumptionTypeId.
                if (_cellData != null && _cellData.Any(c => c.AttributeId == category.ConsumptionTypeId))
                {
                    category.SetColumnValues(_cellData.Where(c => c.AttributeId == category.ConsumptionTypeId).ToList());
                }

                // The Grade row's value for each tank is taken from _tankList and keyed by TankId
                // + RobTypeId, the same key as the column Identifier.
                if (category.ConsumptionTypeId == "GradeName")
                {
                    if (_tankList != null)
                    {
                        foreach (var tank in _tankList)
                        {
                            category.SetValue(tank.GradeName, tank.TankId + tank.RobTypeId);
                        }
                    }

                    // Same edit rule as SetEnabilityForGradeDropDown. Here, non-dropdown cells
                    // keep their read-only state from above, and dropdown cells also start dirty
                    // tracking.
                    if (_canEditEventAfterVerification ? _canEditView : _canEditView && _isLastEvent && !_isFutureActivityAlreadyStarted)
                    {
                        if (category.Columns != null && category.Columns.Any())
                        {
                            category.Columns.ForEach(c =>
                    {
                        if (c.FuelTypeId != EnumsHelper.GetKeyValue(FuelType.Biofuel))
                        {
                            if (c.IsGradeDropDown)
                            {
                                c.OnGradeChanged = OnGradeChanged;
                                c.IsCellReadOnly = false;
                                c.SetStartMarkingDirty();
                                c.SetOilGradeTypes(GetCurrentCancellationToken());
                            }
                        }
                    });
                        }
                    }
                }

                // Cells in rows with the literal ids "GLAS00000475" and "GLAS00000296" accept
                // negative values; other rows keep the column default.
                if (category != null && !string.IsNullOrWhiteSpace(category.ConsumptionTypeId) &&
                    (category.ConsumptionTypeId == "GLAS00000475" || category.ConsumptionTypeId == "GLAS00000296"))
                {
                    if (category.Columns != null && category.Columns.Any())
                    {
                        category.Columns.ForEach(x => x.IsAllowNegative = true);
                    }
                }
            }

            IsColumnLoaded = true;

            // Dirty tracking starts on each row only after its values are in place, and only when
            // the view is editable and _initialiseDirty is set.
            if (_canEditView && _initialiseDirty)
            {
                foreach (var cm in this)
                {
                    cm.SetStartMarkingDirty();
                }
            }

            RaiseRobChangeCommand();
        }

        /// <summary>
        ///     Initialises the additional columns.
        /// </summary>
        private void InitialiseAdditionalColumns()
        {
            // Creates a collection only when none exists. After CleanupAdditionalColumns the field
            // is null, so a rebuild always starts from an empty collection.
            if (_additionalColumns == null)
            {
                AdditionalColumns = new SpecialisedObservableCollection<FuelRobAdditionalColumn>(NavigationContext);
            }
        }

        /// <summary>
        ///     Adds the additional columns.
        /// </summary>
        private void AddAdditionalColumns()
        {
            // Creates one column per distinct tank in each fuel type group. Distinct compares the
            // eight anonymous-type properties by value, so duplicate _tankList entries with
            // identical fields give one column, while entries differing in, for example, GradeName
            // give two.
            var fuelTypeGroups = GetFuelTypeGroups();

            if (fuelTypeGroups == null || !fuelTypeGroups.Any()) return;

            // Cancels grade-list loads from the previous build; every new-tank column in this
            // build shares the new token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            foreach (var fuelType in fuelTypeGroups)
            {
                var tanks = fuelType.Select(t => new { t.TankId, t.TankName, t.RobTypeId, t.FuelTypeName, t.GrdId ,t.GradeName, t.IsNew, t.TankCapacity });

                foreach (var tank in tanks.Distinct())
                {                    
                    // The header is the tank name (or empty) under a fuel-type header group. In
                    // CII adjustment mode the header is the fuel type name with no grouping. The
                    // Identifier joins TankId and RobTypeId, so "T1" and "F2" give "T1F2".
                    var column = new FuelRobAdditionalColumn(NavigationContext)
                    {
                        FuelGradeTypeId = tank.GrdId,
                        FuelGradeTypeName = tank.GradeName,
                        FuelTypeName = tank.FuelTypeName,
                        FuelTypeId = tank.RobTypeId,
                        TankId = tank.TankId,
                        TankName = tank.TankName,
                        TankCapacity = tank.TankCapacity,
                        Header = !_isFromAdjustmentCII ? !string.IsNullOrWhiteSpace(tank.TankName) ? tank.TankName : string.Empty : tank.FuelTypeName,
                        HeaderGroupName = !_isFromAdjustmentCII ? tank.RobTypeId : null,
                        HeaderGroupText = !_isFromAdjustmentCII ? tank.FuelTypeName : null,
                        Identifier = tank.TankId + tank.RobTypeId,
                        IsCellReadOnly = false,
                        CellStyle = "GridViewCellCustomFuelConsumptionReadOnlyStyle",
                        ContentTemplate = "FuelConsumptionParameterCellTemplate",
                        ContentEditTemplate = GetCellEditTemplate(tank.IsNew),
                        HeaderGroupNameWrapping = TextWrapping.Wrap,
                        MaxWidth = 100,
                        MinWidth = 100,
                        IsNewTank = tank.IsNew
                    };

                    // Columns for tanks added in this session get a grade dropdown, and their
                    // grade list starts loading right away.
                    if (tank.IsNew)
                    {
                        column.OnGradeChanged = OnGradeChanged;
                        column.IsCellReadOnly = false;
                        column.IsReadOnlyBinding = "IsCellReadOnly";
                        column.SetOilGradeTypes(token);
                    }

                    RaisePropertyChanged(() => column.IsGradeDropDown);
                    AdditionalColumns.Add(column);
                }
            }
            // Applies the grade edit rule to the Grade row once all columns exist.
            SetEnabilityForGradeDropDown();
        }

        /// <summary>
        /// Adds the additional columns.
        /// </summary>
        private async Task AddAdditionalColumnsAsync()
        {
            // Same column build as AddAdditionalColumns, with three differences: each column's
            // ConsumptionId is "GradeName", grade lists are awaited one new tank at a time, and
            // the grade dropdown setup is left to the caller.
            var fuelTypeGroups = GetFuelTypeGroups();

            if (fuelTypeGroups == null || !fuelTypeGroups.Any()) return;

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            foreach (var fuelType in fuelTypeGroups)
            {
                var tanks = fuelType.Select(t => new { t.TankId, t.TankName, t.RobTypeId, t.FuelTypeName, t.GrdId,t.GradeName, t.IsNew, t.TankCapacity });

                foreach (var tank in tanks.Distinct())
                {
                    var column = new FuelRobAdditionalColumn(NavigationContext)
                    {
                        FuelGradeTypeId = tank.GrdId,
                        FuelGradeTypeName = tank.GradeName,
                        FuelTypeName = tank.FuelTypeName,
                        FuelTypeId = tank.RobTypeId,
                        TankId = tank.TankId,
                        TankName = tank.TankName,
                        TankCapacity = tank.TankCapacity,
                        Header = !_isFromAdjustmentCII ? !string.IsNullOrWhiteSpace(tank.TankName) ? tank.TankName : string.Empty : tank.FuelTypeName,
                        HeaderGroupName = !_isFromAdjustmentCII ? tank.RobTypeId : null,
                        HeaderGroupText = !_isFromAdjustmentCII ? tank.FuelTypeName : null,
                        Identifier = tank.TankId + tank.RobTypeId,
                        IsCellReadOnly = false,
                        CellStyle = "GridViewCellCustomFuelConsumptionReadOnlyStyle",
                        ContentTemplate = "FuelConsumptionParameterCellTemplate",
                        ContentEditTemplate = GetCellEditTemplate(tank.IsNew),
                        HeaderGroupNameWrapping = TextWrapping.Wrap,
                        MaxWidth = 100,
                        MinWidth = 100,
                        IsNewTank = tank.IsNew,
                        ConsumptionId = "GradeName"
                    };

                    if (tank.IsNew)
                    {
                        column.OnGradeChanged = OnGradeChanged;
                        column.IsCellReadOnly = false;
                        column.IsReadOnlyBinding = "IsCellReadOnly";

                        // Awaiting each load in turn means later columns are added only after
                        // earlier new tanks have their grade list.
                        await column.SetOilGradeTypesAsync(token);
                    }

                    RaisePropertyChanged(() => column.IsGradeDropDown);
                    AdditionalColumns.Add(column);
                }
            }
        }

        private string GetCellEditTemplate(bool isNewTank)
        {
            // Every column uses the numeric edit template, whether or not the tank is new.
            return "FuelConsumptionParameterNumericCellTemplate";
        }

        private IEnumerable<IGrouping<string, PortEventAttributeDetail>> GetFuelTypeGroups()
        {
            IEnumerable<IGrouping<string, PortEventAttributeDetail>> fuelTypeGroups = null;
            if (_tankList != null && _tankList.Any())
            {
                // One group per RobTypeId; a null result means the tank list is empty.
                fuelTypeGroups = _tankList.GroupBy(x => x.RobTypeId);
            }
            return fuelTypeGroups;
        }

        private IEnumerable<IGrouping<string, PortEventAttributeDetail>> GetFuelTypeGroups(List<PortEventAttributeDetail> robValues)
        {
            IEnumerable<IGrouping<string, PortEventAttributeDetail>> fuelTypeGroups = null;
            if (robValues != null && robValues.Any())
            {
                // The argument only decides whether groups are produced; the groups themselves
                // come from _tankList, so GetCellData totals one group per fuel type in the tank
                // list.
                fuelTypeGroups = _tankList.GroupBy(x => x.RobTypeId);
            }

            return fuelTypeGroups;
        }

        /// <summary>
        /// Checks if reason field.
        /// </summary>
        /// <param name="consumptionTypeId">The consumption type identifier.</param>
        /// <returns>Returns bool.</returns>
        private bool CheckIfReasonField(string consumptionTypeId)
        {
            // Only the BreakOut row shows a reason field.
            return consumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.BreakOut);
        }

        /// <summary>
        /// Called when [grade changed].
        /// </summary>
        private void OnGradeChanged(FuelRobAdditionalColumn cell)
        {
            // Only non-numeric cells with a non-blank value are treated as grade selections.
            if (cell == null || cell.IsNumeric == true || cell.CellValue == null || string.IsNullOrWhiteSpace(cell.CellValue.ToString())) return;

            if (cell != null && !string.IsNullOrWhiteSpace(cell.Identifier))
            {
                // The chosen grade is copied to this tank's cell in every row that holds the tank.
                var tankConsumptionValues = GetTankConsumptionValues(cell.Identifier, cell.ConsumptionId);
                if (tankConsumptionValues != null && tankConsumptionValues.Any())
                {
                    foreach (var tank in tankConsumptionValues)
                    {
                        tank.SetGradeValue(cell);
                    }
                }
            }

            // For a tank added in this session, the grade is also written back to _tankList, so
            // GetNewTanks and later column rebuilds carry it.
            if (_tankList != null && _tankList.Any(t => t.IsNew && t.TankId == cell.TankId))
            {
                _tankList.FirstOrDefault(t => t.IsNew && t.TankId == cell.TankId).GrdId = cell.FuelGradeTypeId;
                _tankList.FirstOrDefault(t => t.IsNew && t.TankId == cell.TankId).GradeName = cell.FuelGradeTypeName;
            }

            RaiseCommandChanges();
            RaiseExternalChanges();
        }

        /// <summary>
        /// Determines whether [is consumption quantity] [the specified consumption identifier].
        /// </summary>
        /// <param name="consumptionId">The consumption identifier.</param>
        /// <returns>
        ///   <c>true</c> if [is consumption quantity] [the specified consumption identifier]; otherwise, <c>false</c>.
        /// </returns>
        protected bool IsConsumptionQuantity(string consumptionId)
        {
            // Same test as IsConsumptionCalculationApplicable: a row counts toward the consumption
            // sum when its mapping sets that flag.
            return IsConsumptionCalculationApplicable(consumptionId);
        }

        /// <summary>
        ///     Determines whether [is rob calculation applicable] [the specified consumption identifier].
        /// </summary>
        /// <param name="consumptionId">The consumption identifier.</param>
        /// <returns>
        ///     <c>true</c> if [is rob calculation applicable] [the specified consumption identifier]; otherwise, <c>false</c>.
        /// </returns>
        protected bool IsROBCalculationApplicable(string consumptionId)
        {
            // False when the consumption list is null or has no mapping with this id flagged for
            // ROB calculation.
            return _consumptionList != null && _consumptionList.Any(x => x.PlkIdAttribute == consumptionId && x.ApplicableForROBCalculation == true);
        }

        /// <summary>
        ///     Determines whether [is consumption calculation applicable] [the specified consumption identifier].
        /// </summary>
        /// <param name="consumptionId">The consumption identifier.</param>
        /// <returns>
        ///     <c>true</c> if [is consumption calculation applicable] [the specified consumption identifier]; otherwise, <c>false</c>.
        /// </returns>
        protected bool IsConsumptionCalculationApplicable(string consumptionId)
        {
            return _consumptionList != null && _consumptionList.Any(x => x.PlkIdAttribute == consumptionId && x.ApplicableForConsumptionCalculation == true);
        }

        /// <summary>
        ///     Determines whether the specified consumption identifier is consumption.
        /// </summary>
        /// <param name="consumptionId">The consumption identifier.</param>
        /// <param name="attribute">The attribute.</param>
        /// <returns>
        ///     <c>true</c> if the specified consumption identifier is consumption; otherwise, <c>false</c>.
        /// </returns>
        protected bool IsConsumption(string consumptionId, ConsumptionCategoryAttribute attribute)
        {
            // Compares against the enum's key value, the same key form used for row
            // ConsumptionTypeIds.
            return consumptionId == EnumsHelper.GetKeyValue(attribute);
        }

        /// <summary>
        /// Gets the float value.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <returns>Returns value.</returns>
        protected float GetFloatValue(object source)
        {
            // Null gives 0. A string is trimmed and parsed as a decimal, so "2.75" gives 2.75.
            // Decimal, double and float values are converted. Any other type, including int, and
            // unparseable text also give 0.
            if (source == null) return (float)0;
            if (source is string)
            {
                decimal result;
                if (decimal.TryParse(source.ToString().Trim(), out result))
                {
                    return (float)result;
                }
            }
            else if (source is decimal || source is double || source is float)
            {
                return (float)Convert.ToDecimal(source);
            }

            return (float)0;
        }

        /// <summary>
        ///     Gets the tank consumption values.
        /// </summary>
        /// <param name="tankColumnIdentifier">The tank identifier.</param>
        protected List<FuelRobAdditionalColumn> GetTankConsumptionValues(string tankColumnIdentifier, string consumptionId)
        {
            // Returns null unless the row with consumptionId holds the tank. When it does, the
            // tank's cell is collected from every row that holds it, in row order, not just from
            // that row.
            List<FuelRobAdditionalColumn> tankConsumptionCells = null;
            if (Items.Any(i => i.ConsumptionTypeId == consumptionId && i.ContainsTank(tankColumnIdentifier)))
            {
                tankConsumptionCells = new List<FuelRobAdditionalColumn>();
                foreach (var tankConsumptionValue in Items.Where(i => i.ContainsTank(tankColumnIdentifier)))
                {
                    tankConsumptionCells.Add(tankConsumptionValue.GetCell(tankColumnIdentifier));
                }
            }
            return tankConsumptionCells;
        }

        /// <summary>
        ///     Gets the consumption type ids.
        /// </summary>
        private List<string> GetConsumptionTypeIds()
        {
            // Null when there is no consumption list, which makes AddConsumptionCellData skip
            // every row.
            List<string> consumptionTypeIds = null;
            if (_consumptionList != null && _consumptionList.Any())
            {
                consumptionTypeIds = new List<string>();
                consumptionTypeIds.AddRange(_consumptionList.Select(c => c.PlkIdAttribute));
            }
            return consumptionTypeIds;
        }

        /// <summary>
        /// Gets the cell data.
        /// </summary>
        /// <returns>Returns instance.</returns>
        public List<PortEventAttributeDetail> GetCellData(string totalConsumptionId = null)
        {

            // Each row's cells become records, then tankless totals are added per fuel type.
            // Removed and deleted-total handling happens inside AddTotalRobAndTotalConsumption.
            var consumptionListToSave = new List<PortEventAttributeDetail>();

            if (this.Any())
            {
                foreach (var consumption in this)
                {
                    AddConsumptionCellData(consumptionListToSave, consumption);
                }
            }

            var fuelTypeGroups = GetFuelTypeGroups(consumptionListToSave);

            // With an empty tank list there are no groups, so the records are returned without
            // totals.
            if (fuelTypeGroups == null || !fuelTypeGroups.Any())
            {
                return consumptionListToSave;
            }

            foreach (var fuelType in fuelTypeGroups)
            {
                AddTotalRobAndTotalConsumption(consumptionListToSave, fuelType, totalConsumptionId);
            }

            return consumptionListToSave;
        }

        /// <summary>
        /// Gets the cell data with deleted fuel.
        /// </summary>
        public List<PortEventAttributeDetail> GetCellDataWithDeletedFuel()
        {
            // Adds delete markers for saved records that existed in the first snapshot but whose
            // PpeId no longer appears in the current records, such as those of removed tanks.
            // Without a snapshot, or with an empty current list, it equals GetCellData.
            var consumptionListToSave = GetCellData();
            if (_getCellDataCopy != null && _getCellDataCopy.Any(x => !string.IsNullOrWhiteSpace(x.PpeId)) && consumptionListToSave != null && consumptionListToSave.Any())
            {
                _getCellDataCopy.Where(x => !consumptionListToSave.Select(y => y.PpeId).Contains(x.PpeId)).ForEach(x =>
                {
                    x.IsDeleted = true;
                    consumptionListToSave.Add(x);
                });
            }

            return consumptionListToSave;
        }

        /// <summary>
        /// Gives two zero-valued records, DrainIn and Bunkering, for each distinct tank added in
        /// this session. It returns null when there are none.
        /// </summary>
        public List<PortEventAttributeDetail> GetNewTanks()
        {
            List<PortEventAttributeDetail> savedTanks = null;
            if (_tankList != null && _tankList.Any(t => t.IsNew))
            {
                savedTanks = new List<PortEventAttributeDetail>();

                var tankIds = _tankList.Where(t => t.IsNew).Select(t => t.TankId).Distinct().ToList();
                foreach (var tnk in tankIds)
                {
                    // When a tank id appears more than once among new entries, the first entry
                    // supplies the details.
                    var tank = _tankList.FirstOrDefault(t => t.IsNew && t.TankId == tnk);
                    savedTanks.Add(GetTank(ConsumptionCategoryAttribute.DrainIn, tank));
                    savedTanks.Add(GetTank(ConsumptionCategoryAttribute.Bunkering, tank));
                }
            }

            return savedTanks;
        }

        private PortEventAttributeDetail GetTank(ConsumptionCategoryAttribute category, PortEventAttributeDetail tank)
        {
            var result = new PortEventAttributeDetail
            {
                IsNew = tank.IsNew,
                GradeName = tank.GradeName,
                GrdId = tank.GrdId,
                AttributeId = EnumsHelper.GetKeyValue(category),
                AttributeName = EnumsHelper.GetDescription(category),
                PpfId = tank.PpfId,
                Reason = tank.Reason,
                RobTypeId = tank.RobTypeId,
                TankCapacity = tank.TankCapacity,
                TankId = tank.TankId,
                TankName = tank.TankName,
                Value = decimal.Zero
            };

            return result;
        }

        /// <summary>
        /// Gets the attribute data.
        /// </summary>
        /// <param name="consumptionType">Type of the consumption.</param>
        /// <param name="robTypeId">The rob type identifier.</param>
        /// <returns>Returns instance.</returns>
        protected PortEventAttributeDetail GetAttributeData(List<PortEventAttributeDetail> sourceList, string consumptionType, string robTypeId, string fuelTypeName)
        {
            // An existing tankless record for the fuel type is reused and its FuelTypeName is
            // updated in place; otherwise a new record is created through the overridable factory.
            if (sourceList != null && sourceList.Any(r => r.RobTypeId == robTypeId && r.TankId == null))
            {
                var retValue = sourceList.FirstOrDefault(r => r.RobTypeId == robTypeId && r.TankId == null);
                retValue.FuelTypeName = fuelTypeName;
                return retValue;
            }
            return this.CreateNewPortEventAttributeDetail(consumptionType, robTypeId, fuelTypeName);
        }

        /// <summary>
        /// Gets the consumption cell data.
        /// </summary>
        /// <param name="consumptionType">Type of the consumption.</param>
        /// <returns>Returns collection.</returns>
        protected List<PortEventAttributeDetail> GetConsumptionCellData(string consumptionType)
        {
            // Never returns null, so GetAttributeData can always search the result.
            if (_cellData != null && _cellData.Any(c => c.AttributeId == consumptionType))
            {
                return _cellData.Where(c => c.AttributeId == consumptionType).ToList();
            }

            return new List<PortEventAttributeDetail>();
        }

        /// <summary>
        /// Adds the consumption cell data.
        /// </summary>
        /// <param name="consumptionListToSave">The consumption list to save.</param>
        /// <param name="consumption">The consumption.</param>
        private void AddConsumptionCellData(List<PortEventAttributeDetail> consumptionListToSave, FuelROBEditableItem consumption)
        {
            // Only rows whose type comes from the consumption list are saved, so the Grade row is
            // left out unless the list contains its id.
            var consumptionIds = GetConsumptionTypeIds();

            if (consumptionIds != null
                && consumptionIds.Any(c => c == consumption.ConsumptionTypeId) && consumption != null &&
                consumption.Columns != null && consumption.Columns.Any())
            {
                foreach (var cell in consumption.Columns)
                {
                    decimal? cellValue = null;
                    decimal value;
                    // String values are parsed and boxed numeric values are converted. Anything
                    // else, such as text that does not parse, yields a null value, but the record
                    // is still added.
                    if (cell.CellValue != null 
                        && cell.CellValue is string 
                        && decimal.TryParse(cell.CellValue.ToString().Trim(), out value))
                    {
                        cellValue = value;
                    }

                    if (cell.CellValue != null 
                        && (cell.CellValue is decimal
                        || cell.CellValue is double || cell.CellValue is double?
                        || cell.CellValue is float? || cell.CellValue is float
                        || cell.CellValue is int? || cell.CellValue is int))
                    {
                        cellValue = Convert.ToDecimal(cell.CellValue);
                    }

                    var attributeData = GetAttributeDataToSave(consumption, cell, cellValue);

                    if (attributeData != null)
                    {
                        consumptionListToSave.Add(attributeData);
                    }
                }
            }
        }

        /// <summary>
        ///     Adds the fuel consumptions.
        /// </summary>
        private void AddFuelConsumptions()
        {
            // With no consumption list no rows are created; SetCellData then sees an empty grid.
            if (_consumptionList != null && _consumptionList.Any())
            {
                if (!_isFromAdjustmentCII)
                {
                    // The Grade row is added first, so it is row index 0 whenever present.
                    AddGradeConsumption();
                }

                foreach (var consumption in _consumptionList)
                {
                    var fuelConsumption = CreateEditableItem();
                    if (fuelConsumption != null)
                    {
                        fuelConsumption.ConsumptionTypeId = consumption.PlkIdAttribute;
                        fuelConsumption.ConsumptionTypeName = consumption.AttributeName;
                        fuelConsumption.OnValuesChanged = OnValuesChanged;

                        // A row is read-only when CheckForReadOnly says so or the view is not
                        // editable. Without editing after verification, it is also read-only on a
                        // non-last event or once a future activity has started.
                        fuelConsumption.IsReadOnly = _canEditEventAfterVerification ? CheckForReadOnly(consumption) || !_canEditView : CheckForReadOnly(consumption) || !_canEditView || !_isLastEvent || _isFutureActivityAlreadyStarted;
                        fuelConsumption.IsReasonVisible = CheckIfReasonField(consumption.PlkIdAttribute);
                        fuelConsumption.IsVisibleBunkering = CheckIfBunkeringField(consumption.PlkIdAttribute);

                        fuelConsumption.IsVisible = CheckForIsVisible(consumption);

                        Add(fuelConsumption);
                    }
                }

                // Reset to an empty list rather than null, so density checks still run but find no
                // applicable fuel types when no mapping lists any.
                _applicableFuelTypes = new List<PortEventAttributeMappingDetail>();
                if (_consumptionList.Any(x => !string.IsNullOrWhiteSpace(x.ApplicableFuelTypes)))
                {
                    _applicableFuelTypes = _consumptionList.Where(x => !string.IsNullOrWhiteSpace(x.ApplicableFuelTypes)).ToList();
                }
            }
        }

        private bool CheckIfBunkeringField(string plkIdAttribute)
        {
            // The bunkering marker shows only on the BunkeringDebunkering row and only when the
            // constructor enabled it.
            return plkIdAttribute == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.BunkeringDebunkering) && _isBunkeringIndicationVisible;
        }

        /// <summary>
        ///     Adds the grade consumption.
        /// </summary>
        private void AddGradeConsumption()
        {
            // The Grade row starts read-only; AddNewTankAsync unlocks it when tanks are added.
            Add(new FuelROBEditableItem(NavigationContext) { ConsumptionTypeName = "Grade", IsReadOnly = true, ConsumptionTypeId = "GradeName", IsReasonVisible = false, IsVisibleBunkering = false});
        }

        /// <summary>
        /// Clears the all is dirty.
        /// </summary>
        public void ClearAllIsDirty()
        {
            // Clears dirty state on every shared column as well as on the collection itself.
            if (_additionalColumns != null)
            {
                _additionalColumns.ToList().ForEach(x => x.ClearAllIsDirty());
            }
            ClearIsDirty();
        }

        /// <summary>
        /// Returns true when the tank's Bunkering cell is below zero, which marks the consumption
        /// cell invalid. Convert.ToDecimal treats a null value as 0, so a blank ROB is not flagged.
        /// </summary>
        private bool ValidateTankConsumptionGreaterThanTankROB(FuelRobAdditionalColumn cell)
        {
            var isInvalidTankConsumption = false;
            var bunkering = this.FirstOrDefault(c => c.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Bunkering));
            if (bunkering != null && bunkering.Columns != null)
            {
                isInvalidTankConsumption = bunkering.Columns.Any(x => x.Identifier == cell.Identifier && Convert.ToDecimal(x.CellValue) < decimal.Zero);
            }

            return isInvalidTankConsumption;
        }

        #endregion Private Methods

        #region IFactoryInitializable and recycle

        /// <summary>
        /// Releases columns, source lists, the snapshot, listeners and commands, and cleans each
        /// row with its columns. It then unregisters from the Messenger before the base cleanup
        /// runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_additionalColumns != null)
            {
                _additionalColumns.ForEach(x => x.ClearIsDirty());
                _additionalColumns.ForEach(x => x.Cleanup());
                _additionalColumns.Cleanup();
                _additionalColumns = null;
            }

            if (_tankList != null)
            {
                _tankList.Clear();
                _tankList = null;
            }

            if (_consumptionList != null)
            {
                _consumptionList.Clear();
                _consumptionList = null;
            }

            if (_cellData != null)
            {
                _cellData.Clear();
                _cellData = null;
            }

            // Dropping these delegates stops the collection from calling back into its owners
            // after cleanup.
            ExternalChanges = null;
            _addFuelTankCommand = null;
            OnNewTankAdded = null;

            if (_removeFuelTankCommand != null)
            {
                _removeFuelTankCommand = null;
            }

            if (_getCellDataCopy != null)
            {
                _getCellDataCopy.Clear();
                _getCellDataCopy = null;
            }

            if (Items != null)
            {
                foreach (var item in Items)
                {
                    if (item != null && item.Columns != null)
                    {
                        item.Columns.ForEach(x => x.ClearIsDirty());
                        item.Columns.ForEach(x => x.Cleanup());
                    }
                }

                Items.ForEach(x => x.Cleanup());
            }

            // Uses the same ID token as the constructors' registration, so tank lists sent later
            // no longer reach this instance.
            Messenger.Default.Unregister<List<VoyageFuelTankDetail>>(this, ID, AddNewTank);

            base.Cleanup();
        }

        /// <summary>
        /// Invoked through RaiseExternalChanges after numeric edits, grade edits and tank rebuilds;
        /// Cleanup sets it to null.
        /// </summary>
        public Action ExternalChanges;
        /// <summary>
        /// Receives the tank details after each add or remove rebuild has restored values and
        /// visibility.
        /// </summary>
        public Action<List<VoyageFuelTankDetail>> OnNewTankAdded;

        #endregion IFactoryInitializable and recycle
    }
}
