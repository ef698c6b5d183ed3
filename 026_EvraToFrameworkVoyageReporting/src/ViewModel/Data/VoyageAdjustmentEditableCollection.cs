/*
 * Builds and maintains the editable rows of fuel correction details for a voyage report, together
 * with the dynamic parameter columns each row displays. The constructor only stores the source
 * details, the applicable fuel type ids and a change callback. InitialiseDataAsync then loads four
 * lookup groups in one request, builds ColumnList from the parameter lookups, and wraps each
 * source detail in a row that receives the columns, the dates and a duplicate check callback.
 * Changes to the two date properties are pushed down to every row. Deleting a row only flags it,
 * and Cleanup empties every list and row it holds.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class VoyageAdjustmentEditableCollection : BaseEditableCollection<PosEventFuelCorrectionDetailViewModel>
    {
        /// <summary>
        /// Called after a delete through RaiseExternalChange and handed to every row as
        /// ExternalChange; it may be null.
        /// </summary>
        Action _externalChange = default(Action);
        /// <summary>
        /// Filters which fuel types appear in FuelTypes; null or empty means all of them. Cleanup
        /// clears this list in place, so the list the caller passed in is emptied as well.
        /// </summary>
        List<string> _applicableFuelTypeIds = default(List<string>);
        /// <summary>
        /// Full fuel type lookup, kept so that AddFuelType can add types the applicable ids
        /// filtered out.
        /// </summary>
        List<PosAttributeLookupDetail> _allFuelTypes = default(List<PosAttributeLookupDetail>);
        /// <summary>
        /// Fuel correction parameter lookups; SetAdditionalColumns turns each one into a generic
        /// column.
        /// </summary>
        List<PosAttributeLookupDetail> _fuelCorrectionTypeAttributes = default(List<PosAttributeLookupDetail>);
        /// <summary>
        /// Source records that InitialiseItems turns into rows; Cleanup clears the caller's list in
        /// place.
        /// </summary>
        List<PosEventFuelCorrectionDetail> _adjustmentDetails = default(List<PosEventFuelCorrectionDetail>);
        /// <summary>
        /// In view mode, columns get a read-only cell style and never the required header style.
        /// </summary>
        bool _isViewMode = default(bool);
        List<PosAttributeLookupDetail> _fuelCorrectionTypes = default(List<PosAttributeLookupDetail>);
        /// <summary>
        /// Set from the lookup; it becomes null after an empty or cancelled lookup.
        /// </summary>
        public List<PosAttributeLookupDetail> FuelCorrectionTypes
        {
            get { return _fuelCorrectionTypes; }
            set { Set(() => FuelCorrectionTypes, ref _fuelCorrectionTypes, value); }
        }
        List<PosAttributeLookupDetail> _unitTypes = default(List<PosAttributeLookupDetail>);
        public List<PosAttributeLookupDetail> UnitTypes
        {
            get { return _unitTypes; }
            set { Set(() => UnitTypes, ref _unitTypes, value); }
        }
        List<PosAttributeLookupDetail> _fuelTypes = default(List<PosAttributeLookupDetail>);
        /// <summary>
        /// Either all fuel types or only the applicable ones, and AddFuelType can grow it later.
        /// </summary>
        public List<PosAttributeLookupDetail> FuelTypes
        {
            get { return _fuelTypes; }
            set { Set(() => FuelTypes, ref _fuelTypes, value); }
        }
        SpecialisedObservableCollection<VoyageAdjustmentParameterGenricColumn> _columnList = default(SpecialisedObservableCollection<VoyageAdjustmentParameterGenricColumn>);
        /// <summary>
        /// Template columns; each row receives a new list holding these same column objects rather
        /// than ColumnList itself.
        /// </summary>
        public SpecialisedObservableCollection<VoyageAdjustmentParameterGenricColumn> ColumnList
        {
            get { return _columnList; }
            set { Set(() => ColumnList, ref _columnList, value); }
        }
        DateTime? _prevReportDate = default(DateTime?);
        public DateTime? PrevReportDate
        {
            get { return _prevReportDate; }
            set
            {
                // Rows are updated only when Set returns true, so assigning the same date again
                // does not touch them.
                if (Set(() => PrevReportDate, ref _prevReportDate, value))
                {
                    SetPreviousDateForItems();
                }
            }
        }
        DateTime? _currentNoonDate = default(DateTime?);
        public DateTime? CurrentNoonDate
        {
            get { return _currentNoonDate; }
            set
            {
                // Same rule as PrevReportDate: rows are updated only when Set returns true.
                if (Set(() => CurrentNoonDate, ref _currentNoonDate, value))
                {
                    SetCurrentNoonDateForItems();
                }
            }
        }
        /// <summary>
        /// Loads nothing; InitialiseData or InitialiseDataAsync must be called before any rows or
        /// columns exist.
        /// </summary>
        public VoyageAdjustmentEditableCollection(INavigationContext navigationContext, List<PosEventFuelCorrectionDetail> adjustmentDetails, List<string> applicableFuelTypeIds, Action raiseExternalChange, bool isViewMode) : base(navigationContext)
        {
            _adjustmentDetails = adjustmentDetails;
            _applicableFuelTypeIds = applicableFuelTypeIds;
            _externalChange = raiseExternalChange;
            _isViewMode = isViewMode;
        }
        /// <summary>
        /// Does nothing and returns a completed task; rows come only from InitialiseItems and
        /// Create.
        /// </summary>
        public override Task RefreshItems(CancellationToken token)
        {
            return Task.FromResult<object>(null);
        }
        /// <summary>
        /// Wires a new row the same way as loaded rows. The dates are copied at creation, and later
        /// changes reach the row through the date setters.
        /// </summary>
        public override object Create()
        {
            PosEventFuelCorrectionDetailViewModel voyageAdjustmentPosEventViewModel = new PosEventFuelCorrectionDetailViewModel(NavigationContext)
            {
                ExternalChange = _externalChange,
                PrevReportDate = PrevReportDate,
                CurrentNoonDate = CurrentNoonDate,
                CheckForDuplicateFuelCorrectionType = OnCheckForDuplicateFuelCorrectionType
            };
            // A new row gets its own copy of the current columns when ColumnList has been
            // built, which InitialiseDataAsync does first; otherwise it gets no cells.
            voyageAdjustmentPosEventViewModel.SetColumns(ColumnList?.ToList());
            return voyageAdjustmentPosEventViewModel;
        }
        /// <summary>
        /// The row stays in Items with IsDeleted set, so the duplicate check skips it but Validate,
        /// ClearAllIsDirty and Cleanup still reach it.
        /// </summary>
        protected override void ExecuteDelete()
        {
            if (SelectedItem != null)
            {
                SelectedItem.IsDeleted = true;
                SelectedItem = null;
                RaiseCommandChanges();
                RaiseExternalChange();
            }
        }
        protected override bool ValidateItem(PosEventFuelCorrectionDetailViewModel item, IDictionary<string, object> oldValues)
        {
            // A null item counts as valid.
            return item != null ? item.Validate() : true;
        }
        public void InitialiseData()
        {
            // The task is not awaited, so the caller neither waits for the load nor sees its
            // errors.
            Task initialiseTask = InitialiseDataAsync();
        }
        public async Task InitialiseDataAsync()
        {
            // Cancelling the previous load's token lets a newer call take over; the check after
            // the load stops a superseded call from building columns or rows.
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            // Paired with RemoveIsBusy in finally, so the busy state ends even if the lookup
            // throws.
            AddIsBusy();
            try
            {
                await GetPosAttributeLookupAsync(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (token.IsCancellationRequested)
            {
                return;
            }
            // Columns must be built before items are added, because InitialiseItems hands the
            // finished ColumnList to every row; this runs even after an empty lookup, in which
            // case any earlier columns are kept, but not after a cancelled load.
            SetAdditionalColumns();
            InitialiseItems();
        }
        async Task GetPosAttributeLookupAsync(CancellationToken token)
        {
            List<PosAttributeLookupDetail> result = null;
            // The four lookup groups are fetched in one request, and the mixed result is split by
            // LookupCode below.
            List<string> lookupCodes = new List<string>() { PosAttributeLookupCode.FuelType.GetKeyValue(), PosAttributeLookupCode.FuelCorrectionType.GetKeyValue(), PosAttributeLookupCode.FuelCorrectionParameter.GetKeyValue(), PosAttributeLookupCode.UnitType.GetKeyValue() };
            try
            {
                result = await VMService.DataService.SSMarineAPI.GetPosAttributeLookup(lookupCodes, token);
            }
            catch (OperationCanceledException)
            {
            }
            // A cancelled request leaves result null, so a cancelled load also takes the else
            // branch and clears all five lookups before InitialiseDataAsync returns.
            if (result != null && result.Any())
            {
                _allFuelTypes = result.Where(x => x.LookupCode == PosAttributeLookupCode.FuelType.GetKeyValue()).ToList();
                _fuelCorrectionTypeAttributes = result.Where(x => x.LookupCode == PosAttributeLookupCode.FuelCorrectionParameter.GetKeyValue()).ToList();
                FuelCorrectionTypes = result.Where(x => x.LookupCode == PosAttributeLookupCode.FuelCorrectionType.GetKeyValue()).ToList();
                UnitTypes = result.Where(x => x.LookupCode == PosAttributeLookupCode.UnitType.GetKeyValue()).ToList();

                // Example: applicable ids {A, C} and fuel types A, B, C give FuelTypes A and C. If
                // the lookup has no fuel types at all, neither branch runs and FuelTypes keeps its
                // earlier value.
                if (_allFuelTypes != null && _allFuelTypes.Any() && _applicableFuelTypeIds != null && _applicableFuelTypeIds.Any())
                {
                    FuelTypes = _allFuelTypes.Where(x => _applicableFuelTypeIds.Contains(x.PlkId)).ToList();
                }
                else if (_allFuelTypes != null && _allFuelTypes.Any()) // _applicableFuelTypeIds empty case
                {
                    FuelTypes = _allFuelTypes;
                }
            }
            else
            {
                _allFuelTypes = null;
                _fuelCorrectionTypeAttributes = null;
                FuelCorrectionTypes = null;
                UnitTypes = null;
                FuelTypes = null;
            }
        }
        /// <summary>
        /// Rebuilds only when parameter lookups exist; otherwise the existing ColumnList is left
        /// unchanged. The old collection is cleaned up before it is replaced.
        /// </summary>
        void SetAdditionalColumns()
        {
            if (_fuelCorrectionTypeAttributes != null && _fuelCorrectionTypeAttributes.Any())
            {
                if (ColumnList != null)
                {
                    ColumnList.Cleanup();
                    ColumnList = null;
                }
                SpecialisedObservableCollection<VoyageAdjustmentParameterGenricColumn> columns = new SpecialisedObservableCollection<VoyageAdjustmentParameterGenricColumn>(NavigationContext);
                _fuelCorrectionTypeAttributes.ForEach(x =>
                {
                    // Param1 holds JSON read as a dictionary. Any of the keys IsMandatory,
                    // DataType or MandatoryIds that is missing falls back to null or false below.
                    Dictionary<string, object> param1 = JsonConvert.DeserializeObject<Dictionary<string, object>>(Convert.ToString(x.Param1));
                    VoyageAdjustmentParameterGenricColumn column = new VoyageAdjustmentParameterGenricColumn(NavigationContext)
                    {
                        Identifier = x.PlkId,
                        Header = !string.IsNullOrWhiteSpace(x.Name) ? x.Name.ToUpper() : null,
                        HeaderToolTip = x.Name,
                        HeaderStyle = "VoyageAdjusmentParameterCellTemplateHeaderStyle",
                        HeaderCellStyle = !_isViewMode && param1 != null && param1.ContainsKey("IsMandatory") && Convert.ToBoolean(param1["IsMandatory"]) ? "GridViewRequiredHeaderCellStyle" : null,
                        ContentTemplate = "VoyageAdjusmentParameterCellTemplate",
                        ContentEditTemplate = "VoyageAdjusmentParameterCellEditTemplate",
                        CellStyle = _isViewMode ? "GridViewCellReadOnlyStyle" : "VoyAdjustmentGridViewCellZeroPaddingStyle",
                        DataMemberBinding = "DataType",
                        DataTypeId = param1 != null && param1.ContainsKey("DataType") ? Convert.ToString(param1["DataType"]) : null,
                        IsMandatory = param1 != null && param1.ContainsKey("IsMandatory") ? Convert.ToBoolean(param1["IsMandatory"]) : false,
                        MandatoryIds = param1 != null && param1.ContainsKey("MandatoryIds") ? Convert.ToString(param1["MandatoryIds"]) : null,
                        MinWidth = 110,
                        MaxWidth = 110,
                    }; //id is used to identify each generic columns in individual row
                    columns.Add(column);
                });
                // Assigned only once every column is built, so listeners see a finished collection
                // in a single change.
                ColumnList = columns;
            }
        }
        void InitialiseItems()
        {
            if (_adjustmentDetails != null && _adjustmentDetails.Any())
            {
                // Each source detail becomes one row, with the same wiring that Create gives new
                // rows.
                AddRange(_adjustmentDetails.Select(x => new PosEventFuelCorrectionDetailViewModel(x, NavigationContext)
                {
                    ExternalChange = _externalChange,
                    CheckForDuplicateFuelCorrectionType = OnCheckForDuplicateFuelCorrectionType,
                    PrevReportDate = PrevReportDate,
                    CurrentNoonDate = CurrentNoonDate
                }));
                // Here one shared list instance goes to every row, whereas Create builds a
                // separate list for each new row.
                if (Items != null && Items.Any() && ColumnList != null && ColumnList.Any())
                {
                    //generic columns will be set in each row during row init
                    var columns = ColumnList.ToList();
                    Items.ToList().ForEach(x => x.SetColumns(columns)); //generic columns initialisation should be done after all posevents are available
                }
            }
        }
        /// <summary>
        /// Runs Validate on every row, including rows flagged IsDeleted, and is true only when all
        /// of them pass; no rows means true.
        /// </summary>
        public bool Validate()
        {
            bool isValid = true;
            if (Items != null && Items.Any())
            {
                Items.ToList().ForEach(x =>
                {
                    // Calling x.Validate() before the && means no row is skipped after a failure,
                    // so each row can show its own errors. For example, a failing first row sets
                    // isValid to false, but the second row is still validated.
                    isValid = x.Validate() && isValid;
                });
            }
            return isValid;
        }
        void SetPreviousDateForItems()
        {
            if (Items != null && Items.Any())
            {
                // Iterates over a snapshot of Items, so the loop works on a fixed copy of the row
                // list.
                Items.ToList().ForEach(x =>
                {
                    x.PrevReportDate = PrevReportDate;
                });
            }
        }
        void SetCurrentNoonDateForItems()
        {
            if (Items != null && Items.Any())
            {
                Items.ToList().ForEach(x =>
                {
                    x.CurrentNoonDate = CurrentNoonDate;
                });
            }
        }
        private void RaiseExternalChange()
        {
            if (_externalChange != null)
            {
                _externalChange();
            }
        }
        /// <summary>
        /// Reports whether a row's correction type is shared by another live row. The row itself is
        /// in Items and counts once, so a count above one means a duplicate.
        /// </summary>
        bool OnCheckForDuplicateFuelCorrectionType(PosEventFuelCorrectionDetailViewModel obj)
        {
            if (Items != null && Items.Any(x => !x.IsDeleted) && obj != null)
            {
                // Example: live rows with types X, X and Y give a count of 2 for either X row
                // (true) and 1 for the Y row (false). Two rows with a null type also match each
                // other.
                return Items.Count(x => !x.IsDeleted && string.Equals(obj.PlkIdFuelCorrectionType, x.PlkIdFuelCorrectionType)) > 1;
            }
            return false;
        }
        /// <summary>
        /// Clears dirty flags from the bottom up: the template columns and their collection, then
        /// each row's cells and cell collection, then each row, and finally this collection.
        /// </summary>
        public void ClearAllIsDirty()
        {
            //remove is dirty for generic columns
            if (_columnList != null && _columnList.Any())
            {
                _columnList.ToList().ForEach(x => x.ClearIsDirty());
                _columnList.ClearIsDirty();
            }
            //remove is dirty for existing items
            if (Items != null && Items.Any())
            {
                Items.ToList().ForEach(x =>
                {
                    if (x.Columns != null && x.Columns.Any())
                    {
                        x.Columns.ToList().ForEach(c => c.ClearIsDirty());
                        x.Columns.ClearIsDirty();
                    }
                    x.ClearIsDirty();
                });
            }
            ClearIsDirty();
        }
        /// <summary>
        /// Adds fuel types from the full lookup by id. Ids that are already present or not found in
        /// the lookup are skipped, and nothing happens before the lookup has loaded.
        /// </summary>
        public void AddFuelType(List<string> fuelTypeIds)
        {
            //Adding dynamic fueltype
            if (fuelTypeIds != null && fuelTypeIds.Any() && _allFuelTypes != null && _allFuelTypes.Any())
            {
                if (FuelTypes == null)
                {
                    // Only this branch goes through the setter; the Add calls below change the
                    // list in place without a property change through Set.
                    FuelTypes = new List<PosAttributeLookupDetail>();
                }
                fuelTypeIds.ForEach(x =>
                {
                    if (!FuelTypes.Any(f => string.Equals(f.PlkId, x))) //duplication check
                    {
                        PosAttributeLookupDetail fType = _allFuelTypes.FirstOrDefault(a => string.Equals(a.PlkId, x));
                        if (fType != null)
                        {
                            FuelTypes.Add(fType);
                        }
                    }
                });
            }
        }
        /// <summary>
        /// Empties every list in place, including the lists passed to the constructor, then cleans
        /// up the template columns and every row before base.Cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_applicableFuelTypeIds != null)
            {
                _applicableFuelTypeIds.Clear();
                _applicableFuelTypeIds = null;
            }
            if (_allFuelTypes != null)
            {
                _allFuelTypes.Clear();
                _allFuelTypes = null;
            }
            if (_fuelCorrectionTypeAttributes != null)
            {
                _fuelCorrectionTypeAttributes.Clear();
                _fuelCorrectionTypeAttributes = null;
            }
            if (_adjustmentDetails != null)
            {
                _adjustmentDetails.Clear();
                _adjustmentDetails = null;
            }
            if (_fuelCorrectionTypes != null)
            {
                _fuelCorrectionTypes.Clear();
                _fuelCorrectionTypes = null;
            }
            if (_unitTypes != null)
            {
                _unitTypes.Clear();
                _unitTypes = null;
            }
            if (_fuelTypes != null)
            {
                _fuelTypes.Clear();
                _fuelTypes = null;
            }
            if (_columnList != null)
            {
                _columnList.Cleanup();
                _columnList = null;
            }
            if (Items != null && Items.Any())
            {
                // Each row's cells and cell collection are cleaned up before the row itself, and
                // deleted rows are included.
                Items.ToList().ForEach(x =>
                {
                    if (x.Columns != null && x.Columns.Any())
                    {
                        x.Columns.ToList().ForEach(c => c.Cleanup());
                        x.Columns.Cleanup();
                    }
                    x.Cleanup();
                });
            }
            // Dropped so that no row or delete can call back to the owner after cleanup.
            _externalChange = null;
            base.Cleanup();
        }
    }
}
