/*
 * Builds view models for a fuel consumption grid, where each category row holds a collection of
 * parameter cells. The main category constructor copies template columns into new cells owned by
 * the row. It then fills their values and PpeId from the event attribute details for that
 * category, matching by tank and grade, or by fuel against ROB type when no column has a tank. An
 * edit through a cell's ParameterValue setter calls AddIsDirty and then the row's
 * RaiseParameterValueChanged, which forwards to a caller-supplied action; loading uses
 * SetParameterValue, which skips that path. A second constructor builds a read-only row of grade
 * names, and Validate runs the check on every cell, including a tank capacity limit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using GalaSoft.MvvmLight.Command;
using Telerik.Windows;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    /// <summary>
    /// View Model Class to hold single column of NavigationGrid for Fuel Comsumption Parameter List
    /// </summary>
    public class PortCallFuelConsumptionParameterGenricColumn : GenericColumn
    {
        /// <summary>
        /// Called after the ParameterValue setter stores a changed value; the owning category row
        /// points it at its RaiseParameterValueChanged, and Cleanup clears it.
        /// </summary>
        public Action OnParameterValueChanged;

        #region "Constructor"
        public PortCallFuelConsumptionParameterGenricColumn(INavigationContext context) : base(context)
        {
            // The rule is registered in the constructor, so it applies to every value from the
            // first one set.
            CreateValidations();
        }
        #endregion

        #region "Private Methods"
        private void CreateValidations()
        {
           
            // Fails only when all five hold: the value is non-null, TankId is not blank,
            // TankCapacity has a value, the category is RobOnArrivalMgo, and the value as a
            // decimal exceeds the capacity. With capacity 500, a value of 620 in that category
            // gives the message; 480, or a cell with no tank, passes.
            AddPropertyValidation(() => ParameterValue, () =>
             {
                 if (ParameterValue != null && !string.IsNullOrWhiteSpace(TankId) && TankCapacity.HasValue && ConsumptionCategoryId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.RobOnArrivalMgo) && Convert.ToDecimal(ParameterValue) > Convert.ToDecimal(TankCapacity))
                {
                    return string.Format("Tank ROB cannot be greater than tank capacity {0}", this.TankCapacity);
                }
                // A null result means the value passes this rule.
                return null;
             });

        }
        #endregion

        #region "Public Methods"
        /// <summary>
        /// Writes the backing field directly instead of going through the setter. Loading a stored
        /// value therefore skips AddIsDirty and OnParameterValueChanged, and the notification is
        /// raised even when the value is unchanged.
        /// </summary>
        public void SetParameterValue(object value)
        {
            _parameterValue = value;
            RaisePropertyChanged(() => ParameterValue);
        }

        public override void Cleanup()
        {
            // Dropping the callback releases the reference to the owning row before the base
            // cleanup runs.
            OnParameterValueChanged = null;

            base.Cleanup();
        }
        #endregion

        #region Private Variable

        private string _ppeId;
        private string _consumptionCategoryId;
        private string _tankId;
        private string _fuelId;
        private string _gradeId;
        private object _parameterValue;
        private bool _isCellReadOnly;
        /// <summary>
        /// Cells start as numeric; only the grade-name row sets this to false.
        /// </summary>
        private bool _isNumeric = true;
        private bool _isReadOnly;
        private string _cellStyle;
        private string _headerCellStyle;
        /// <summary>
        /// Null turns off the tank capacity rule in CreateValidations.
        /// </summary>
        private float? _tankCapacity;
        #endregion

        #region Public Property
        public string PpeId
        {
            get
            {
                return _ppeId;
            }
            set
            {
                Set(() => PpeId, ref _ppeId, value);
            }
        }
        public string ConsumptionCategoryId
        {
            get
            {
                return _consumptionCategoryId;
            }
            set
            {
                Set(() => ConsumptionCategoryId, ref _consumptionCategoryId, value);
            }
        }
        public string TankId
        {
            get
            {
                return _tankId;
            }
            set
            {
                Set(() => TankId, ref _tankId, value);
            }
        }
        public string FuelId
        {
            get
            {
                return _fuelId;
            }
            set
            {
                Set(() => FuelId, ref _fuelId, value);
            }
        }
        public string GradeId
        {
            get
            {
                return _gradeId;
            }
            set
            {
                Set(() => GradeId, ref _gradeId, value);
            }
        }
        public object ParameterValue
        {
            get
            {
                return _parameterValue;
            }
            set
            {
                // MvvmLight's Set returns true only when the stored value actually changed, so
                // assigning the same value neither marks the cell dirty nor calls back.
                if (Set(() => ParameterValue, ref _parameterValue, value))
                {
                    AddIsDirty();
                    // The callback is optional: grade-name cells never get one, and Cleanup sets
                    // it back to null.
                    if (OnParameterValueChanged != null)
                    {
                        OnParameterValueChanged();
                    }
                }
            }
        }
        public bool IsCellReadOnly
        {
            get
            {
                return _isCellReadOnly;
            }
            set
            {
                Set(() => IsCellReadOnly, ref _isCellReadOnly, value);
            }
        }
        public bool IsNumeric
        {
            get
            {
                return _isNumeric;
            }
            set
            {
                Set(() => IsNumeric, ref _isNumeric, value);
            }
        }
        public bool IsReadOnly
        {
            get
            {
                return _isReadOnly;
            }
            set
            {
                Set(() => IsReadOnly, ref _isReadOnly, value);
            }
        }
        public string CellStyle
        {
            get
            {
                return _cellStyle;
            }
            set
            {
                Set(() => CellStyle, ref _cellStyle, value);
            }
        }
        public string HeaderCellStyle
        {
            get
            {
                return _headerCellStyle;
            }
            set
            {
                Set(() => HeaderCellStyle, ref _headerCellStyle, value);
            }
        }
        /// <summary>
        /// Copied from the template column in SetColumnList; grade-name cells leave it null, so the
        /// capacity rule never applies to them.
        /// </summary>
        public float? TankCapacity
        {
            get
            {
                return _tankCapacity;
            }
            set
            {
                Set(() => TankCapacity, ref _tankCapacity, value);
            }
        }
        #endregion
    }

    /// <summary>
    /// View Model Class to hold the NavigationGrid Columns for Fuel Consumption Category List
    /// </summary>
    public class PortCallFuelCosumptionCategoryViewModel : BaseViewModel
    {
        #region "Constructor"
        /// <summary>
        /// new instance of  PortCallFuelCosumptionCategoryViewModel
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <param name="categoryDetail"></param>
        /// <param name="columns"></param>
        /// <param name="currentEventAttributeDetails"></param>
        /// <param name="onParameterValueChange"></param>
        public PortCallFuelCosumptionCategoryViewModel(INavigationContext navigationContext, PortEventAttributeMappingDetail categoryDetail, List<PortCallFuelConsumptionParameterGenricColumn> columns,
            List<PortEventAttributeDetail> currentEventAttributeDetails, Action onParameterValueChange)
            : base(navigationContext)
        {
            // With a null categoryDetail, CategoryId, name, read-only flag and sort index keep
            // their defaults.
            if (categoryDetail != null)
            {
                CategoryId = categoryDetail.PlkIdAttribute;
                CategoryName = categoryDetail.AttributeName;
                IsReadOnly = categoryDetail.IsReadOnly;
                SortIndex = categoryDetail.SortIndex;
            }

            // The callback is stored before the columns are built. SetReasonVisibility must run
            // before SetColumnList, because SetColumnList reads IsReasonVisible to decide whether
            // to load Reason.
            _onParameterValueChange = onParameterValueChange;
            SetReasonVisibility();
            SetColumnList(columns, currentEventAttributeDetails);
        }


        /// <summary>
        /// new instance of  PortCallFuelCosumptionCategoryViewModel
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <param name="columns"></param>
        /// <param name="tankList"></param>
        public PortCallFuelCosumptionCategoryViewModel(INavigationContext navigationContext, List<PortCallFuelConsumptionParameterGenricColumn> columns, List<PortEventAttributeDetail> tankList)
            : base(navigationContext)
        {

            // This row has no category detail, so CategoryId stays null and SetReasonVisibility
            // leaves the reason hidden.
            CategoryName = "Grade";
            IsReadOnly = true;
            SetReasonVisibility();
            // On a fresh instance Columns is still null here, so a new collection is always
            // created.
            if (Columns == null)
            {
                Columns = new SpecialisedObservableCollection<PortCallFuelConsumptionParameterGenricColumn>(NavigationContext);
            }

            if (columns != null && columns.Any())
            {
                columns.ForEach(c =>
                {
                    // Grade cells are read-only and non-numeric, get no change callback, and take
                    // a null ConsumptionCategoryId because CategoryId was never set.
                    PortCallFuelConsumptionParameterGenricColumn newColumn = new PortCallFuelConsumptionParameterGenricColumn(NavigationContext)
                    {
                        Header = c.Header,
                        ContentTemplate = "FuelConsumptionParameterCellTemplate",                        
                        CellStyle = "GridViewCellReadOnlyStyle",
                        Identifier = c.Identifier,
                        IsReadOnly = true,
                        FuelId = c.FuelId,
                        TankId = c.TankId,
                        GradeId = c.GradeId,
                        HeaderStyle = c.HeaderStyle,
                        ConsumptionCategoryId = CategoryId,
                        IsNumeric = false
                    };
                    // A cell is added only when tankList holds an entry with the same TankId and
                    // GrdId; string.Equals counts two nulls as equal. Template columns without a
                    // match are dropped, so this row can have fewer cells than the template list.
                    // The cell shows the grade name.
                    var detail = tankList != null ? tankList.FirstOrDefault(x => string.Equals(x.TankId, c.TankId) && string.Equals(x.GrdId, c.GradeId)) : null;

                    if (detail != null)
                    {
                        newColumn.SetParameterValue(detail.GradeName);
                        Columns.Add(newColumn);
                    }
                });
            }
        }


        /// <summary>
        /// Leaves Columns null; Validate and Cleanup both check for null before using it.
        /// </summary>
        public PortCallFuelCosumptionCategoryViewModel()
        {

        }
        #endregion

        #region "Public Methods"
        public override bool Validate()
        {
            // A row with a null or empty Columns collection counts as valid.
            bool isValid = true;
            if (Columns != null && Columns.Any())
            {
                Columns.ToList().ForEach(x =>
                    isValid = x.Validate() && isValid
                );
            }
            // Each column's Validate still runs, so every cell shows its own validation message.
            // The row itself reports false when any cell fails.
            return isValid;
        }
        #endregion

        #region "Private Methods"
        /// <summary>
        /// Method to create Column list from the given columns and fill their values from the current event attributes
        /// </summary>
        /// <param name="columns"></param>
        /// <param name="currentEventAttributeList"></param>
        private void SetColumnList(List<PortCallFuelConsumptionParameterGenricColumn> columns, List<PortEventAttributeDetail> currentEventAttributeList)
        {
            // The main constructor reaches here with Columns unset, so the collection is created
            // before any cell is added.
            if (Columns == null)
            {
                Columns = new SpecialisedObservableCollection<PortCallFuelConsumptionParameterGenricColumn>(NavigationContext);
            }

            if (columns != null && columns.Any())
            {
                columns.ForEach(c =>
                {
                    // Each template column becomes a new cell whose editing follows the row. A
                    // read-only row gets the read-only cell style and no edit template, while an
                    // editable row gets the numeric edit template. Every cell is wired to
                    // RaiseParameterValueChanged.
                    PortCallFuelConsumptionParameterGenricColumn newColumn = new PortCallFuelConsumptionParameterGenricColumn(NavigationContext)
                    {
                        Header = c.Header,
                        ContentTemplate = c.ContentTemplate,
                        ContentEditTemplate = IsReadOnly ? null : "FuelConsumptionParameterNumericCellTemplate",
                        CellStyle = IsReadOnly ? "GridViewCellReadOnlyStyle" : null,
                        Identifier = c.Identifier,
                        IsReadOnly = IsReadOnly,
                        FuelId = c.FuelId,
                        TankId = c.TankId,
                        GradeId = c.GradeId,
                        TankCapacity = c.TankCapacity,
                        HeaderStyle = c.HeaderStyle,
                        OnParameterValueChanged = RaiseParameterValueChanged,
                        ConsumptionCategoryId = CategoryId
                    };
                    Columns.Add(newColumn);
                });
            }

            List<PortEventAttributeDetail> attributeDetailList = null;
            if (currentEventAttributeList != null && currentEventAttributeList.Any())
            {
                // Only details whose AttributeId equals this row's CategoryId are kept; everything
                // below works on this filtered list.
                attributeDetailList = currentEventAttributeList.Where(x => x.AttributeId == CategoryId).ToList();
            }

            if (attributeDetailList != null && attributeDetailList.Any() && Columns != null && Columns.Any())
            {
                // The matching mode is chosen once for the whole row. If any column has a tank,
                // every column is matched by TankId and GradeId; otherwise each is matched by its
                // FuelId against the detail's RobTypeId. For example, with columns T1/G1 and T2/G2
                // and a single detail T2/G2, only the second cell is filled.
                if(Columns.Any(x => !string.IsNullOrWhiteSpace(x.TankId)))
                {
                    Columns.ToList().ForEach(x =>
                    {                        
                        // When several details match, FirstOrDefault takes the first one;
                        // unmatched cells keep a null value and no PpeId.
                        var eventAttributeDetail = attributeDetailList.FirstOrDefault(a =>
                                        string.Equals(a.AttributeId, CategoryId) &&
                                        string.Equals(a.TankId, x.TankId) &&
                                        string.Equals(a.GrdId, x.GradeId));
                        if (eventAttributeDetail != null)
                        {
                            x.PpeId = eventAttributeDetail.PpeId;
                            // The stored value is converted to double and null stays null.
                            // SetParameterValue is used so that loading neither marks the cell
                            // dirty nor fires the change callback.
                            x.SetParameterValue(eventAttributeDetail.Value == null ? (double?)null : Convert.ToDouble(eventAttributeDetail.Value));
                        }
                    });
                }
                else
                {
                    Columns.ToList().ForEach(x =>
                    {
                        var eventAttributeDetail = attributeDetailList.FirstOrDefault(a =>
                                        string.Equals(a.AttributeId, CategoryId) &&                                        
                                        string.Equals(a.RobTypeId, x.FuelId));
                        if (eventAttributeDetail != null)
                        {
                            x.PpeId = eventAttributeDetail.PpeId;
                            // Same load path as the tank branch, keyed on fuel instead of tank and
                            // grade.
                            x.SetParameterValue(eventAttributeDetail.Value == null ? (double?)null : Convert.ToDouble(eventAttributeDetail.Value));
                        }
                    });
                }
                

                // The reason is loaded only for the reason-for-difference MGO row, and only when
                // both the filtered details and the columns are non-empty. It is taken from the
                // first detail of the category.
                if (IsReasonVisible)
                {
                    var itemRob = attributeDetailList.FirstOrDefault(x => x.AttributeId == CategoryId);
                    _reason = itemRob != null ? itemRob.Reason : _reason;                    
                    // _reason was written directly, bypassing the Reason setter, so the change
                    // must be announced here.
                    RaisePropertyChanged(() => Reason);
                }
            }
        }


        /// <summary>
        /// Forwards a cell edit to the action given to the constructor; the null check covers rows
        /// built without one and rows after Cleanup.
        /// </summary>
        private void RaiseParameterValueChanged()
        {
            if (_onParameterValueChange != null)
            {
                _onParameterValueChange();
            }
        }
        
        /// <summary>
        /// Visibility is only ever switched on, never off. The field is set directly because
        /// IsReasonVisible has no setter, so the notification is raised by hand.
        /// </summary>
        private void SetReasonVisibility()
        {
            if (!string.IsNullOrWhiteSpace(CategoryId) && CategoryId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.RobReasonForDifferenceMgo))
            {
                _isReasonVisible = true;
                RaisePropertyChanged(() => IsReasonVisible);
            }
        }
        #endregion

        #region Private Variable
        private Action _onParameterValueChange;
        private string _categoryId;
        private string _categoryName;
        private bool _isReadOnly;
        private int _sortIndex;
        private SpecialisedObservableCollection<PortCallFuelConsumptionParameterGenricColumn> _columns;
        private string _reason;
        /// <summary>
        /// Reason stays hidden and the row stays visible until code changes these.
        /// </summary>
        private bool _isReasonVisible = false;
        private bool _isVisible = true;
        #endregion

        #region Public Property
        public string CategoryId
        {
            get
            {
                return _categoryId;
            }
            set
            {
                Set(() => CategoryId, ref _categoryId, value);
            }
        }
        public string CategoryName
        {
            get
            {
                return _categoryName;
            }
            set
            {
                Set(() => CategoryName, ref _categoryName, value);
            }
        }
        public bool IsReadOnly
        {
            get
            {
                return _isReadOnly;
            }
            set
            {
                Set(() => IsReadOnly, ref _isReadOnly, value);
            }
        }
        public int SortIndex
        {
            get
            {
                return _sortIndex;
            }
            set
            {
                Set(() => SortIndex, ref _sortIndex, value);
            }
        }

        public SpecialisedObservableCollection<PortCallFuelConsumptionParameterGenricColumn> Columns
        {
            get
            {
                return _columns;
            }
            set
            {
                Set(() => Columns, ref _columns, value);
            }
        }
        public string Reason
        {
            get
            {
                return _reason;
            }
            set
            {
                Set(() => Reason, ref _reason, value);
            }

        }
        /// <summary>
        /// Read-only from outside; only SetReasonVisibility changes it.
        /// </summary>
        public bool IsReasonVisible
        {
            get
            {
                return _isReasonVisible;
            }
        }
        public bool IsVisible
        {
            get
            {
                return _isVisible;
            }
            set
            {
                Set(() => IsVisible, ref _isVisible, value);
            }
        }
        #endregion

        #region "Cleanup"
        /// <summary>
        /// Cleans up and releases the column collection, then drops the caller's callback so the
        /// row no longer holds a reference to it.
        /// </summary>
        public override void Cleanup()
        {
            if (_columns != null)
            {
                _columns.Cleanup();
                _columns = null;
            }            
            _onParameterValueChange = null;
            base.Cleanup();
        }
        #endregion
    }
}
