/*
 * Builds and edits a grid of port-call fuel consumption figures in which each row is a consumption
 * category view model and each column is either a tank or a fuel type. GetFinalTankList prepares
 * the column source. InitialiseData then picks the mode: tank-based when any source entry carries
 * the ReceivedQuantity attribute, fuel-based otherwise. It also builds the columns, rows and
 * read-only flags and loads older fuel-level values. Rows receive OnConsumptionValueChange as a
 * callback, which recomputes a totals row and then runs the caller's action. Validate and
 * ValidateForDensity report problems through warning dialogs, SetSave flattens the grid into
 * attribute details, and Cleanup releases the held lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    /// <summary>
    /// The _isTankBased flag, fixed once columns are built, decides four things: which categories
    /// survive, which row holds the totals, whether columns match on fuel and tank id or on fuel id
    /// alone, and whether SetSave appends fuel-level roll-ups.
    /// </summary>
    public class PortCallFuelCosumptionEditableCollection : BaseEditableCollection<PortCallFuelCosumptionCategoryViewModel>
    {
        #region Private Member(s)
        /// <summary>
        /// The caller's action, run after each totals recalculation that a row triggers. It is null
        /// after Cleanup, and the null check in OnConsumptionValueChange then skips it.
        /// </summary>
        private Action _raiseExternalChanges;
        /// <summary>
        /// The same list instance the caller passed to InitialiseData. SetOldDataTankWise reads it,
        /// SetSave reuses and updates entries in it, and Cleanup clears it, which empties the
        /// caller's list too.
        /// </summary>
        private List<PortEventAttributeDetail> _currentEventAttributeDetails;
        /// <summary>
        /// Set to true only by InitialiseColumns. It stays false when the column source is null,
        /// empty or has no ReceivedQuantity entry.
        /// </summary>
        private bool _isTankBased;
        /// <summary>
        /// When true, Validate requires at least one positive value in the CalcBalanceExph row.
        /// </summary>
        private bool _isValidateAtLeastOneFill;
        /// <summary>
        /// Holds the categories left after filtering whose ApplicableFuelTypes string is not blank.
        /// It stays null until InitialiseData runs, and while it is null ValidateForDensity passes.
        /// </summary>
        private List<PortEventAttributeMappingDetail> _applicableFuelTypes;
        private SpecialisedObservableCollection<PortCallFuelConsumptionParameterGenricColumn> _columnList;
        #endregion

        #region Public Properties

        /// <summary>
        /// InitialiseData hands rows a List snapshot of this collection, or null when it is empty,
        /// rather than the collection itself.
        /// </summary>
        public SpecialisedObservableCollection<PortCallFuelConsumptionParameterGenricColumn> ColumnList { get => _columnList; set => Set(() => ColumnList, ref _columnList, value); }

        #endregion

        #region Constructor(s)
        /// <summary>
        /// Only stores settings. No rows or columns exist until InitialiseData is called.
        /// </summary>
        public PortCallFuelCosumptionEditableCollection(INavigationContext navigationContext, Action raiseCommandChanges, bool isValidateAtLeastOneFill = false) : base(navigationContext)
        {
            _raiseExternalChanges = raiseCommandChanges;
            _isValidateAtLeastOneFill = isValidateAtLeastOneFill;
        }
        #endregion

        #region Public Method(s)
        /// <summary>
        /// Completes at once without loading anything. The content comes only from InitialiseData.
        /// </summary>
        public override Task RefreshItems(CancellationToken token)
        {
            return Task.FromResult((object)null);
        }

        /// <summary>
        /// Merges three sources into one column source: received-fuel tanks from the ROB summary,
        /// tank-level details with positive received or balance values, and fuel-level expendable
        /// details. Each added entry is stamped with the ReceivedQuantity attribute. Because of
        /// that stamp, InitialiseColumns switches to tank mode whenever anything is added here.
        /// </summary>
        public List<PortEventAttributeDetail> GetFinalTankList(List<PortEventAttributeDetail> tanks, PortEventROBSummary _portRobDetailSummary, List<PortEventAttributeDetail> portFuelDetails, List<Lookup> _fuelTypes)
        {
            // When tanks is non-null, that same list is changed and returned, so the caller's list
            // changes as well.
            List<PortEventAttributeDetail> _tankList = tanks != null ? tanks : new List<PortEventAttributeDetail>();

            // The first source applies only when the summary reports at least one positive
            // received quantity.
            if (_portRobDetailSummary != null && _portRobDetailSummary.FuelRobBreakDown != null && _portRobDetailSummary.FuelRobBreakDown.Any(d => d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ReceivedQuantity) && d.Value > 0))
            {
                // Once received fuel is reported, only the diesel entries of the incoming list are
                // kept. Every other entry is replaced by the summary's received entries.
                if (_tankList != null && _tankList.Any(x => x.RobTypeId != EnumsHelper.GetKeyValue(FuelType.Diesel)))
                {
                    _tankList.RemoveAll(x => x.RobTypeId != EnumsHelper.GetKeyValue(FuelType.Diesel));
                }
                _portRobDetailSummary.FuelRobBreakDown.Where(d => d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ReceivedQuantity) && d.Value > 0).ToList().ForEach(x =>
                    {
                        // The name falls back to the lookup description and then to null. The sort
                        // index falls back to the lookup SortOrder and then to 0, so fuels missing
                        // from _fuelTypes sort first.
                        _tankList.Add(new PortEventAttributeDetail()
                        {
                            RobTypeId = x.RobTypeId,
                            AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ReceivedQuantity),
                            FuelTypeName = !string.IsNullOrWhiteSpace(x.FuelTypeName) ? x.FuelTypeName : (_fuelTypes != null && _fuelTypes.Any(z => z.Identifier == x.RobTypeId) ? _fuelTypes.FirstOrDefault(z => z.Identifier == x.RobTypeId).Description : null),
                            TankName = x.TankName,
                            GrdId = x.GrdId,
                            GradeName = x.GradeName,
                            TankCapacity = x.TankCapacity,
                            TankId = x.TankId,
                            SortIndex = _fuelTypes != null && _fuelTypes.Any(z => z.Identifier == x.RobTypeId) ? (int)_fuelTypes.FirstOrDefault(z => z.Identifier == x.RobTypeId).SortOrder : 0,
                        });
                    });
            }

            // The second source is per-tank details whose received or balance value is positive.
            if (portFuelDetails != null && portFuelDetails.Any(d => (d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ReceivedQuantity) || d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.CalcBalanceExph)) && d.Value > 0))
            {
                portFuelDetails.Where(d => (d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ReceivedQuantity) || d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.CalcBalanceExph)) && d.Value > 0).ToList().ForEach(x =>
                {
                    // _fuel is the first detail for the same fuel and tank, possibly of another
                    // attribute. Since x itself matches that test, _fuel is never null.
                    PortEventAttributeDetail _fuel = portFuelDetails.FirstOrDefault(d => d.RobTypeId == x.RobTypeId && d.TankId == x.TankId);
                    // Duplicates are skipped on the fuel and tank pair. For example, fuel F in
                    // tank T1 with both a received and a balance value adds one entry, and none at
                    // all if the caller or the summary already listed F in T1.
                    if (_tankList != null && !_tankList.Any(z => z.RobTypeId == x.RobTypeId && z.TankId == x.TankId))
                        _tankList.Add(new PortEventAttributeDetail()
                        {
                            RobTypeId = x.RobTypeId,
                            AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ReceivedQuantity),
                            FuelTypeName = !string.IsNullOrWhiteSpace(_fuel.FuelTypeName) ? _fuel.FuelTypeName : (_fuelTypes != null && _fuelTypes.Any(z => z.Identifier == x.RobTypeId) ? _fuelTypes.FirstOrDefault(z => z.Identifier == x.RobTypeId).Description : null),
                            TankName = _fuel.TankName,
                            GrdId = _fuel.GrdId,
                            GradeName = _fuel.GradeName,
                            TankId = _fuel.TankId,
                            TankCapacity = _fuel.TankCapacity,
                            SortIndex = _fuelTypes != null && _fuelTypes.Any(z => z.Identifier == x.RobTypeId) ? (int)_fuelTypes.FirstOrDefault(z => z.Identifier == x.RobTypeId).SortOrder : 0,
                        });

                });
            }

            // The third source is fuel-level expendable values. These are reduced to distinct fuel
            // ids, so each fuel is considered once.
            if (portFuelDetails != null && portFuelDetails.Any(d => (d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ExpendableReceivedQuantity) || d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.CalcConsumedFrmExpDensity)) && d.Value > 0))
            {
                portFuelDetails.Where(d => (d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ExpendableReceivedQuantity) || d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.CalcConsumedFrmExpDensity)) && d.Value > 0).Select(y => y.RobTypeId).Distinct().ToList().ForEach(x =>
                {
                    // _expFuel is the first detail with that fuel id, whatever its attribute. It
                    // is never null because x was taken from the same list.
                    PortEventAttributeDetail _expFuel = portFuelDetails.FirstOrDefault(d => d.RobTypeId == x);
                    // Here duplicates are skipped by fuel id alone, so a fuel that already has any
                    // tank entry gets nothing more. Otherwise it gets one entry whose TankId is
                    // copied from _expFuel and may be blank.
                    if (_tankList != null && !_tankList.Any(z => z.RobTypeId == x))
                        _tankList.Add(new PortEventAttributeDetail()
                        {
                            RobTypeId = x,
                            AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ReceivedQuantity),
                            FuelTypeName = !string.IsNullOrWhiteSpace(_expFuel.FuelTypeName) ? _expFuel.FuelTypeName : (_fuelTypes != null && _fuelTypes.Any(z => z.Identifier == x) ? _fuelTypes.FirstOrDefault(z => z.Identifier == x).Description : null),
                            TankName = _expFuel.TankName,
                            GrdId = _expFuel.GrdId,
                            GradeName = _expFuel.GradeName,
                            TankId = _expFuel.TankId,
                            TankCapacity = _expFuel.TankCapacity,
                            SortIndex = _fuelTypes != null && _fuelTypes.Any(z => z.Identifier == x) ? (int)_fuelTypes.FirstOrDefault(z => z.Identifier == x).SortOrder : 0,
                        });

                });
            }
            // This is the caller's own list when tanks was non-null, or a new list otherwise.
            return _tankList;
        }


        /// <summary>
        /// Order matters here. InitialiseColumns must run first because the category filter, the
        /// grade row and the old-data load all read the _isTankBased flag it sets.
        /// </summary>
        public void InitialiseData(List<PortEventAttributeDetail> tankList, List<PortEventAttributeMappingDetail> consumptionCategoryList, List<PortEventAttributeDetail> currentEventAttributeDetails)
        {
            InitialiseColumns(tankList);
            this._currentEventAttributeDetails = currentEventAttributeDetails;

            if (consumptionCategoryList != null && consumptionCategoryList.Any())
            {
                // Tank mode drops the fuel-level expendable categories, which SetSave later
                // regenerates from tank values. Fuel mode drops the tank-level received and
                // balance categories. The caller's consumptionCategoryList is filtered in place.
                if (_isTankBased)
                {
                    consumptionCategoryList.RemoveAll(x => x.PlkIdAttribute == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ExpendableReceivedQuantity) || x.PlkIdAttribute == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.CalcConsumedFrmExpDensity));
                }
                else
                {
                    consumptionCategoryList.RemoveAll(x => x.PlkIdAttribute == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.CalcBalanceExph) || x.PlkIdAttribute == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ReceivedQuantity));
                }
                
                // Every row gets this same snapshot. A null value stands for "no columns".
                var columns = ColumnList != null && ColumnList.Any() ? ColumnList.ToList() : null ;

                // In tank mode the grade row is added before the categories, so it ends up as the
                // first item.
                AddGradeRow(tankList, columns);
                
                // Each row receives the shared columns, the current details and
                // OnConsumptionValueChange as its change callback.
                AddRange(consumptionCategoryList.Select(x => new PortCallFuelCosumptionCategoryViewModel(NavigationContext, x, columns, _currentEventAttributeDetails, new Action(OnConsumptionValueChange))).ToList());
            }
            // Runs even when no categories were given, and does nothing outside tank mode.
            SetOldDataTankWise();

            // Built after filtering, so only restrictions of categories that still have rows
            // count.
            _applicableFuelTypes = new List<PortEventAttributeMappingDetail>();
            if (consumptionCategoryList != null && consumptionCategoryList.Any(x => !string.IsNullOrWhiteSpace(x.ApplicableFuelTypes)))
            {
                _applicableFuelTypes = consumptionCategoryList.Where(x => !string.IsNullOrWhiteSpace(x.ApplicableFuelTypes)).ToList();
            }

            foreach (var category in this)
            {
                // In a restricted row, a cell is editable only when its fuel id occurs in that
                // category's restriction string. For example, if the string contains "F1", the F1
                // cell is editable and any fuel not mentioned is read-only.
                if (category != null && !string.IsNullOrWhiteSpace(category.CategoryId) && _applicableFuelTypes != null && _applicableFuelTypes.Any(a => a.PlkIdAttribute == category.CategoryId))
                {
                    if (category.Columns != null)
                    {
                        foreach (var column in category.Columns)
                        {
                            if (_applicableFuelTypes != null && _applicableFuelTypes.Any(a => a.PlkIdAttribute == category.CategoryId && a.ApplicableFuelTypes != null && a.ApplicableFuelTypes.Any() && a.ApplicableFuelTypes.Contains(column.FuelId)))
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
                else if (category != null && category.Columns != null && category.Columns.Any())
                {
                    category.Columns.ForEach(x => x.IsCellReadOnly = category.IsReadOnly);
                }
            }

            // Runs after the cell flags, so it sets the row-level visibility and read-only state
            // last.
            SetEnabilityForDensity();
        }

        /// <summary>
        /// For each restricted row, this locks and hides the row when none of its columns has a
        /// fuel named in its restriction string, and unlocks and shows it otherwise. The two tests
        /// are exact opposites, so one of them always applies. For example, a row limited to "F3"
        /// in a grid with only F1 and F2 disappears.
        /// </summary>
        private void SetEnabilityForDensity()
        {
            if (_applicableFuelTypes != null && _applicableFuelTypes.Any(x => !string.IsNullOrWhiteSpace(x.ApplicableFuelTypes)))
            {
                if (Items != null && Items.Any(i => _applicableFuelTypes.Where(x => !string.IsNullOrWhiteSpace(x.ApplicableFuelTypes)).Any(a => a.PlkIdAttribute == i.CategoryId)))
                {
                    Items.Where(i => _applicableFuelTypes.Any(x => !string.IsNullOrWhiteSpace(x.ApplicableFuelTypes) && x.PlkIdAttribute == i.CategoryId)).ForEach(s =>
                    {
                        if (!s.Columns.Any(f => _applicableFuelTypes.Any(x => x.PlkIdAttribute == s.CategoryId && x.ApplicableFuelTypes != null && x.ApplicableFuelTypes.Contains(f.FuelId))))
                        {
                            s.IsReadOnly = true;
                            s.IsVisible = false;
                        }
                        if (s.Columns.Any(f => _applicableFuelTypes.Any(x => x.PlkIdAttribute == s.CategoryId && x.ApplicableFuelTypes != null && x.ApplicableFuelTypes.Contains(f.FuelId))))
                        {
                            s.IsReadOnly = false;
                            s.IsVisible = true;
                        }
                    });
                }
            }
        }

        /// <summary>
        /// The grade row is built from the tank list rather than from a category mapping, and it
        /// exists only in tank mode.
        /// </summary>
        private void AddGradeRow(List<PortEventAttributeDetail> tankList, List<PortCallFuelConsumptionParameterGenricColumn> columns)
        {
            if (_isTankBased)
            {
                Add(new PortCallFuelCosumptionCategoryViewModel(NavigationContext, columns, tankList));
            }
        }

        /// <summary>
        /// Loads old data saved per fuel into the tank grid. It runs only when no stored detail has
        /// a tank id. When details already carry tank ids, nothing happens here, and the rows
        /// receive those details through their constructor.
        /// </summary>
        private void SetOldDataTankWise()
        {
            if (_isTankBased && _currentEventAttributeDetails != null && !_currentEventAttributeDetails.Any(x => !string.IsNullOrWhiteSpace(x.TankId)))
            {
                _currentEventAttributeDetails.Where(x => x.Value > 0).ToList().ForEach(x =>
                {
                    // The row is matched by attribute id. Details without a matching row, or that
                    // were filtered out, are skipped.
                    PortCallFuelCosumptionCategoryViewModel _category = Items.FirstOrDefault(i => i.CategoryId == x.AttributeId);

                    if (_category != null && _category.Columns != null && _category.Columns.Any())
                    {
                        // The first column of that fuel takes the whole value. For example, 80 for
                        // fuel F with columns (F,T1) and (F,T2) shows 80 under T1 and leaves T2
                        // blank; T1 is whichever tank sorts first.
                        PortCallFuelConsumptionParameterGenricColumn column = _category.Columns.FirstOrDefault(c => c.FuelId == x.RobTypeId);
                        if (column != null)
                        {
                            // The PpeId is carried over so that SetSave returns it with the value.
                            column.PpeId = x.PpeId;
                            column.SetParameterValue(Convert.ToDouble(x.Value));
                        }
                    }
                });
                // Recomputes the totals row so that it reflects the loaded values. It is called
                // even if no value was positive.
                SetTotalConsumption();
            }
        }

        /// <summary>
        /// A null or empty source leaves ColumnList and the mode unchanged.
        /// </summary>
        private void InitialiseColumns(List<PortEventAttributeDetail> columns)
        {
            if (columns != null && columns.Any())
            {
                if (columns.Any(x => x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ReceivedQuantity)))
                {
                    _isTankBased = true;
                    // Tank columns come from entries with the ReceivedQuantity attribute or of
                    // diesel type, ordered by SortIndex; OrderBy is stable, so ties keep list
                    // order. The header is the upper-cased tank name, and columns are grouped
                    // under their fuel id with the fuel name as the group caption.
                    ColumnList = new SpecialisedObservableCollection<PortCallFuelConsumptionParameterGenricColumn>(NavigationContext, columns.Where(x => x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ReceivedQuantity) || x.RobTypeId == EnumsHelper.GetKeyValue(FuelType.Diesel)).OrderBy(x => x.SortIndex)
                          .Select(x => new PortCallFuelConsumptionParameterGenricColumn(NavigationContext)
                          {
                              Header = !string.IsNullOrWhiteSpace(x.TankName) ? x.TankName.ToUpper() : null,
                              HeaderStyle = "FuelConsumptionHeaderStyle",
                              HeaderToolTip = !string.IsNullOrWhiteSpace(x.TankName) ? x.TankName.ToUpper() : null,
                              FuelId = x.RobTypeId,
                              TankId = x.TankId,
                              GradeId = x.GrdId,
                              TankCapacity = x.TankCapacity,
                              HeaderGroupName = x.RobTypeId,
                              HeaderGroupText = x.FuelTypeName,
                              HeaderGroupNameWrapping = TextWrapping.Wrap,
                              MaxWidth = 100,
                              MinWidth = 100,
                              IsCellReadOnly = false,
                              CellStyle = "GridViewCellCustomFuelConsumptionReadOnlyStyle",
                              ContentTemplate = "FuelConsumptionParameterCellTemplate",
                              ContentEditTemplate = "FuelConsumptionParameterNumericCellTemplate",
                              HeaderCellStyle = "FuelConsumptionGridViewHeaderCellStyle"
                          }).ToList());
                }
                else
                {
                    // Fuel columns come from entries with a positive value, plus diesel entries in
                    // any case. For example, Diesel 0, F2 12 and F3 0 give columns Diesel and F2.
                    // These columns carry no tank or grade id, so other code matches them by fuel
                    // id.
                    ColumnList = new SpecialisedObservableCollection<PortCallFuelConsumptionParameterGenricColumn>(NavigationContext, columns.Where(x => (x.Value > 0) || x.RobTypeId == EnumsHelper.GetKeyValue(FuelType.Diesel)).OrderBy(x => x.SortIndex)
                        .Select(x => new PortCallFuelConsumptionParameterGenricColumn(NavigationContext)
                        {
                            Header = !string.IsNullOrWhiteSpace(x.FuelTypeName) ? x.FuelTypeName.ToUpper() : null,
                            HeaderToolTip = !string.IsNullOrWhiteSpace(x.FuelTypeName) ? x.FuelTypeName.ToUpper() : null,
                            HeaderStyle = "FuelConsumptionHeaderStyle",
                            FuelId = x.RobTypeId,
                            MaxWidth = 100,
                            MinWidth = 100,
                            CellStyle = "GridViewCellCustomFuelConsumptionReadOnlyStyle",
                            ContentTemplate = "FuelConsumptionParameterCellTemplate",
                            ContentEditTemplate = "FuelConsumptionParameterNumericCellTemplate",
                            HeaderCellStyle = "FuelConsumptionGridViewHeaderCellStyle"
                        }).ToList());
                }
            }
        }

        private void OnConsumptionValueChange()
        {
            // Totals are updated before the external action runs, so the caller sees the new
            // totals.
            SetTotalConsumption();
            if (_raiseExternalChanges != null)
            {
                _raiseExternalChanges();
            }
        }

        /// <summary>
        /// Fills the totals row. Each of its cells becomes the sum of the same column across all
        /// numeric cells of the non-excluded rows. Tank mode targets the CalcBalanceExph row and
        /// matches on fuel and tank id. Fuel mode targets the ExpendableReceivedQuantity row and
        /// matches on fuel id only.
        /// </summary>
        private void SetTotalConsumption()
        {
            if (_isTankBased)
            {
                PortCallFuelCosumptionCategoryViewModel _category = Items.FirstOrDefault(x => x.CategoryId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.CalcBalanceExph));
                if (_category != null && _category.Columns != null && _category.Columns.Any())
                {
                    // The target row itself is excluded, so its own value is never added back.
                    // ROB, received, derived and remaining-balance rows are excluded as well,
                    // because they are not consumption entries.
                    var catergoryToExclude = new List<string>() { EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ConsumedActualNetFo),
                                                          EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ReceivedQuantity),
                                                          EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.CalcBalanceExph),
                                                          EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.CalcConsumedFrmExpDensity),
                                                          EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ExpendableReceivedQuantity),
                                                          EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.CalcRemainingBalanceFuelForMainPropulsion),
                                                          EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.CalcRemainingBalanceFuelForMainBoilerPropulsion)
                    };
                    _category.Columns.ToList().ForEach(x =>
                    {
                        double total = 0;
                        // Any other row counts, the grade row included when its category id is not
                        // on the list. Cells that are not numeric are skipped.
                        Items.Where(item => !catergoryToExclude.Contains(item.CategoryId)).ToList().ForEach(i =>
                        {
                            if (i.Columns != null && i.Columns.Any(c => c.FuelId == x.FuelId && c.TankId == x.TankId))
                            {
                                PortCallFuelConsumptionParameterGenricColumn _column = i.Columns.FirstOrDefault(c => c.FuelId == x.FuelId && c.TankId == x.TankId);
                                if (_column != null && _column.IsNumeric)
                                {
                                    total = total + Convert.ToDouble(_column.ParameterValue);
                                }
                            }
                        });
                        // For example, for tank T1 of fuel F, with row A at 10, row B at 5 and the
                        // received row at 300 (excluded), the cell becomes 15. A total of zero or
                        // less is stored as null, so an untouched tank shows blank rather than 0.
                        x.SetParameterValue(total > 0 ? (double?)total : null);
                    });
                }

            }
            else
            {
                PortCallFuelCosumptionCategoryViewModel _category = Items.FirstOrDefault(x => x.CategoryId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ExpendableReceivedQuantity));
                if (_category != null && _category.Columns != null && _category.Columns.Any())
                {
                    var catergoryToExclude = new List<string>() { EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ReceivedQuantity),
                                                          EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.CalcBalanceExph),
                                                          EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ConsumedActualNetFo),
                                                          EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.CalcConsumedFrmExpDensity),
                                                          EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ExpendableReceivedQuantity),
                                                          EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.CalcRemainingBalanceFuelForMainPropulsion),
                                                          EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.CalcRemainingBalanceFuelForMainBoilerPropulsion)
                    };
                    _category.Columns.ToList().ForEach(x =>
                    {
                        double total = 0;
                        Items.Where(item => !catergoryToExclude.Contains(item.CategoryId)).ToList().ForEach(i =>
                        {
                            // Fuel-mode columns have no tank id, so the fuel id alone identifies
                            // the matching cell.
                            if (i.Columns != null && i.Columns.Any(c => c.FuelId == x.FuelId))
                            {
                                PortCallFuelConsumptionParameterGenricColumn _column = i.Columns.FirstOrDefault(c => c.FuelId == x.FuelId);
                                if (_column != null && _column.IsNumeric)
                                {
                                    total = total + Convert.ToDouble(_column.ParameterValue);
                                }
                            }
                        });
                        x.SetParameterValue(total > 0 ? (double?)total : null);
                    });
                }

            }
        }

        /// <summary>
        /// Returns null when there are no rows. Otherwise it returns one detail per numeric cell,
        /// null values included. In tank mode it then appends per-fuel roll-ups for the two
        /// fuel-level categories that InitialiseData removed from the grid.
        /// </summary>
        public List<PortEventAttributeDetail> SetSave()
        {
            List<PortEventAttributeDetail> listToSave = null;
            if (Items != null && Items.Any())
            {
                listToSave = new List<PortEventAttributeDetail>();
                Items.ToList().ForEach(category =>
                {
                    if (category.Columns != null && category.Columns.Any(c => c.IsNumeric))
                    {
                        category.Columns.Where(c => c.IsNumeric).ToList().ForEach(col =>
                        {
                            // The reason comes from the row, so every cell of a row is saved with
                            // the same reason.
                            listToSave.Add(new PortEventAttributeDetail()
                            {
                                PpeId = col.PpeId,
                                AttributeId = category.CategoryId,
                                RobTypeId = col.FuelId,
                                TankId = col.TankId,
                                GrdId = col.GradeId,
                                Value = col.ParameterValue == null ? (decimal?)null : Convert.ToDecimal(col.ParameterValue),
                                Reason = category.Reason,
                            });
                        });
                    }
                });

                // This roll-up turns tank-level figures into the fuel-level
                // ExpendableReceivedQuantity and CalcConsumedFrmExpDensity entries that tank mode
                // does not show.
                if (_isTankBased && listToSave != null && listToSave.Any())
                {
                    // Each fuel appears once here, however many tank columns it has.
                    var FuelIdList = ColumnList != null && ColumnList.Any() ? ColumnList.Select(x => x.FuelId).Distinct().ToList() : null ;

                    if (FuelIdList != null && FuelIdList.Any())
                    {
                        FuelIdList.ForEach(fuel =>
                        {
                            // An existing stored entry is reused so that its PpeId is kept. That
                            // object lives in _currentEventAttributeDetails, so setting its Value
                            // below also changes it there.
                            PortEventAttributeDetail _detailForCoGen = _currentEventAttributeDetails != null ? _currentEventAttributeDetails.FirstOrDefault(a => a.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ExpendableReceivedQuantity) && a.RobTypeId == fuel) : null;
                            if (_detailForCoGen == null)
                            {
                                _detailForCoGen = new PortEventAttributeDetail() { AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ExpendableReceivedQuantity), RobTypeId = fuel };
                            }
                            if (listToSave.Any(x => x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.CalcBalanceExph) && x.RobTypeId == fuel))
                            {
                                // When balance cells exist for the fuel, their values are summed
                                // across tanks; Sum skips null values and yields 0 when all are
                                // null. For example, T1 at 40 and T2 at 20 give 60.
                                _detailForCoGen.Value = listToSave.Where(x => x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.CalcBalanceExph) && x.RobTypeId == fuel).Sum(x => x.Value);
                            }
                            else
                            {
                                // Without balance cells, the fuel's value is the sum of every
                                // other saved category for that fuel. Received, derived,
                                // co-generation, remaining-balance and expendable entries are left
                                // out.
                                _detailForCoGen.Value = listToSave.Where(x => x.AttributeId != EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ReceivedQuantity) && x.AttributeId != EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.CalcConsumedFrmExpDensity) &&
                                                                              x.AttributeId != EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.CoGen) &&
                                                                              x.AttributeId != EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.CalcRemainingBalanceFuelForMainPropulsion) &&
                                                                              x.AttributeId != EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ExpendableReceivedQuantity) && x.RobTypeId == fuel).Sum(x => x.Value);
                            }
                            listToSave.Add(_detailForCoGen);

                            PortEventAttributeDetail _detailForTotalConsumed = _currentEventAttributeDetails != null ? _currentEventAttributeDetails.FirstOrDefault(a => a.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.CalcConsumedFrmExpDensity) && a.RobTypeId == fuel) : null;
                            if (_detailForTotalConsumed == null)
                            {
                                _detailForTotalConsumed = new PortEventAttributeDetail() { AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.CalcConsumedFrmExpDensity), RobTypeId = fuel };
                            }
                            // Sums the tank ROB values of the fuel. For example, 300 in T1 and 150
                            // in T2 give 450.
                            _detailForTotalConsumed.Value = listToSave.Where(x => x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ReceivedQuantity) && x.RobTypeId == fuel).Sum(x => x.Value);
                            listToSave.Add(_detailForTotalConsumed);
                        });
                    }
                }              
            }
            return listToSave;
        }

        /// <summary>
        /// Every check runs even after an earlier one fails, so several warning dialogs can appear
        /// in one call.
        /// </summary>
        public bool Validate()
        {
            bool isValid = true;
            if (Items != null && Items.Any())
            {
                Items.ToList().ForEach(x =>
                {
                    // Calling the row's Validate on the left of the && makes it run on every row,
                    // so each row can flag its own errors.
                    isValid = x.Validate() && isValid;
                });

                // Tank-mode ROB checks run against the ReceivedQuantity row.
                if (_isTankBased && Items.Any(x => x.CategoryId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ReceivedQuantity)))
                {
                    List<string> missingRobTankNames = new List<string>();
                    PortCallFuelCosumptionCategoryViewModel _category = Items.FirstOrDefault(x => x.CategoryId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ReceivedQuantity));
                    if (_category != null && _category.Columns != null && _category.Columns.Any())
                    {
                        _category.Columns.ToList().ForEach(x =>
                        {
                            // A blank tank ROB is an error only when the balance row has a value
                            // for a column with the same tank id. A ROB of 0 counts as filled.
                            if (x.ParameterValue == null)
                            {
                                PortCallFuelCosumptionCategoryViewModel _fuelCategory = Items.FirstOrDefault(i => i.CategoryId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.CalcBalanceExph));
                                if (_fuelCategory != null && _fuelCategory.Columns != null && _fuelCategory.Columns.Any(c => c.TankId == x.TankId && c.ParameterValue != null))
                                {
                                    missingRobTankNames.Add(x.Header);
                                }
                            }
                            else
                            {
                                // For example, a tank with capacity 500 and a ROB of 520 fails,
                                // and each such tank raises its own dialog.
                                if (x.ParameterValue != null && !string.IsNullOrWhiteSpace(x.TankId) && x.TankCapacity.HasValue && Convert.ToDecimal(x.ParameterValue) > Convert.ToDecimal(x.TankCapacity))
                                {
                                    isValid = false;
                                    VMService.DialogService.AlertOnUI(MessageType.Warning, string.Format("Tank ROB for {0} cannot be greater than tank capacity {1}", x.Header, x.TankCapacity));
                                }
                            }
                        });
                    }
                    // All blank tanks are reported together in one dialog.
                    if (missingRobTankNames != null && missingRobTankNames.Any())
                    {
                        isValid = false;
                        VMService.DialogService.AlertOnUI(MessageType.Warning, string.Format("Tank ROB cannot be blank for - {0}", string.Join(", ", missingRobTankNames)));
                    }
                }
                else if (!_isTankBased && Items.Any(x => x.CategoryId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.CalcConsumedFrmExpDensity)))
                {
                    // This is the fuel-mode counterpart: a blank current ROB is an error when the
                    // expendable row holds a value for that fuel.
                    List<string> missingRobFuelNames = new List<string>();
                    PortCallFuelCosumptionCategoryViewModel _category = Items.FirstOrDefault(x => x.CategoryId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.CalcConsumedFrmExpDensity));
                    if (_category != null && _category.Columns != null && _category.Columns.Any())
                    {
                        _category.Columns.ToList().ForEach(x =>
                        {
                            if (x.ParameterValue == null)
                            {
                                PortCallFuelCosumptionCategoryViewModel _fuelCategory = Items.FirstOrDefault(i => i.CategoryId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ExpendableReceivedQuantity));
                                // This fuel-mode check matches on fuel id, since fuel-mode columns
                                // carry no tank id.
                                if (_fuelCategory != null && _fuelCategory.Columns != null && _fuelCategory.Columns.Any(c => c.FuelId == x.FuelId && c.ParameterValue != null))
                                {
                                    missingRobFuelNames.Add(x.Header);
                                }
                            }
                        });
                    }
                    if (missingRobFuelNames != null && missingRobFuelNames.Any())
                    {
                        isValid = false;
                        VMService.DialogService.AlertOnUI(MessageType.Warning, string.Format("Current ROB cannot be blank for - {0}", string.Join(", ", missingRobFuelNames)));
                    }
                }

                // After InitialiseData this row exists only in tank mode, because fuel mode
                // removes the CalcBalanceExph category.
                if (_isValidateAtLeastOneFill && Items.Any(c => c.CategoryId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.CalcBalanceExph)))
                {
                    var _columns = Items.FirstOrDefault(c => c.CategoryId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.CalcBalanceExph)).Columns;
                    // The check fails when the row has no columns or when no cell holds a positive
                    // value.
                    if (_columns == null || !_columns.Any(x => x.ParameterValue != null && Convert.ToDecimal(x.ParameterValue) > 0))
                    {
                        isValid = false;
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Atleast one fuel consumption is mandatory.");
                    }
                    else if (_columns != null && _columns.Any(x => x.ParameterValue != null && Convert.ToDecimal(x.ParameterValue) > 0 && x.TankCapacity.HasValue && Convert.ToDecimal(x.TankCapacity.Value) < Convert.ToDecimal(x.ParameterValue)))
                    {
                        // Reached only when some cell is positive. It fails when any positive cell
                        // exceeds that same column's tank capacity; columns without a capacity are
                        // skipped.
                        isValid = false;
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Total consumption cannot be greater than tank capacity");
                    }
                }

            }
            return isValid;
        }

        /// <summary>
        /// Applies only to fuels named in some restriction string. If any balance cell of such a
        /// fuel is positive, then every density cell of such a fuel must be non-zero, whichever
        /// fuel carried the consumption.
        /// </summary>
        public bool ValidateForDensity()
        {
            bool isValid = true;
            if (Items != null && Items.Any(c => c.CategoryId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.CalcBalanceExph)) && _applicableFuelTypes != null)
            {
                var _columns = Items.FirstOrDefault(c => c.CategoryId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.CalcBalanceExph)).Columns;
                // Here the restriction string is tested for the fuel id as a substring, as in
                // the read-only setup.
                if (_columns != null && _columns.Any(x => _applicableFuelTypes.Any(y => y.ApplicableFuelTypes != null && y.ApplicableFuelTypes.Contains(x.FuelId)) && x.ParameterValue != null && Convert.ToDecimal(x.ParameterValue) > 0))
                {
                    // When there is no density row, the check passes.
                    var _densityCategory = Items.FirstOrDefault(c => c.CategoryId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.DensityConsumption));
                    var _densityColumns = _densityCategory != null ? _densityCategory.Columns : null;
                    if (_densityColumns != null && _densityColumns.Any(x => _applicableFuelTypes.Any(y => y.ApplicableFuelTypes != null && y.ApplicableFuelTypes.Contains(x.FuelId)) && (x.ParameterValue == null || Convert.ToDecimal(x.ParameterValue) == 0)))
                    {
                        isValid = false;
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Density % is mandatory.");
                    }
                }
            }
            return isValid;
        }
        #endregion

        #region Cleanup

        /// <summary>
        /// Clearing _currentEventAttributeDetails also empties the list the caller passed to
        /// InitialiseData. Dropping the action stops any later notification from reaching the
        /// caller. The base cleanup runs last, after these fields are released.
        /// </summary>
        public override void Cleanup()
        {
            if (_columnList != null)
            {
                _columnList.Cleanup();
                _columnList = null;
            }
            if (_currentEventAttributeDetails != null)
            {
                _currentEventAttributeDetails.Clear();
                _currentEventAttributeDetails = null;
            }
            this._raiseExternalChanges = null;
            base.Cleanup();
        }
        #endregion Cleanup

    }
}
