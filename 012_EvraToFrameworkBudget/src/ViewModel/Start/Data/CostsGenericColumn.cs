/*
 * Holds the state of one cost entry used by grid rows, extending GenericColumn with identifiers,
 * styling, remarks, crew-wage and rate fields and a tab-stop setting. Edits to CostValue,
 * CostsValue, IsColumnVisible and Remarks notify the owner by calling ApplyValueChangedAction
 * directly when it is assigned; this class has no suppress flag and calls no dirty marking.
 * CostValue enforces a floor that depends on IsCostValueTechnical and rounds to two decimals,
 * while CostsValue keeps only non-null, non-negative values. GetClone builds a new column from the
 * current settings that shares the same callback, and Cleanup clears the callback before base
 * cleanup.
 */
using System;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    public class CostsGenericColumn : GenericColumn
    {
        /// <summary>
        /// Owner-supplied callback. Each notifying setter checks it for null and calls it
        /// synchronously, and GetClone hands the same delegate to the copy, so the original and the
        /// clone report to the same owner.
        /// </summary>
        public Action ApplyValueChangedAction;
        #region Internal Fields

        /// <summary>
        /// _luboilId
        /// </summary>
        private string _luboilId;

        /// <summary>
        /// _bCCId
        /// </summary>
        private string _bCCId;

        /// <summary>
        /// _isCostValueTechnical
        /// </summary>
        private bool _isCostValueTechnical;

        /// <summary>
        /// Holds the CostValue lower bound. It is overwritten on every CostValue assignment and
        /// read only inside that setter.
        /// </summary>
        private decimal _costValueRange;

        private decimal _costValue;

        /// <summary>
        /// _overlapPercentage
        /// </summary>
        private decimal? _overlapPercentage;

        /// <summary>
        /// _costsValue
        /// </summary>
        private decimal? _costsValue;

        /// <summary>
        /// _originalCostsValue
        /// </summary>
        private decimal? _originalCostsValue;

        /// <summary>
        /// _shortCode
        /// </summary>
        private string _shortCode;

        /// <summary>
        /// _rowIdentifier
        /// </summary>
        private string _rowIdentifier;

        /// <summary>
        /// _isReadOnly
        /// </summary>
        private string _isReadOnly;

        /// <summary>
        /// _chartTemplateDetailSeqNo
        /// </summary>
        private int? _chartTemplateDetailSeqNo;

        /// <summary>
        /// _sequenceNumber
        /// </summary>
        private decimal? _sequenceNumber;

        /// <summary>
        /// _columnType
        /// </summary>
        private int? _columnType;

        /// <summary>
        /// _lubOilId
        /// </summary>
        private string _lubOilId;

        /// <summary>
        /// _lOAnalysisId
        /// </summary>
        private string _lOAnalysisId;

        /// <summary>
        /// _crewWagesType
        /// </summary>
        private string _crewWagesType;

        /// <summary>
        /// _isRate
        /// </summary>
        private int? _isRate;

        /// <summary>
        /// _footerStyle
        /// </summary>
        private string _footerStyle;

        /// <summary>
        /// _isColumnVisible
        /// </summary>
        private bool? _isColumnVisible;

        /// <summary>
        /// _footerValue
        /// </summary>
        private string _footerValue;

        /// <summary>
        /// _cellStyle
        /// </summary>
        private string _cellStyle;

        /// <summary>
        /// _remarks
        /// </summary>
        private string _remarks;

        /// <summary>
        /// _isRemarkBlank
        /// </summary>
        private bool _isRemarkBlank;

        /// <summary>
        /// _isOpen
        /// </summary>
        private bool _isOpen;

        /// <summary>
        /// _projectedPercentage
        /// </summary>
        private decimal? _projectedPercentage;

        /// <summary>
        /// _ctsExcludeInAdditionalBonusCalculation
        /// </summary>
        private bool _ctsExcludeInAdditionalBonusCalculation;

        /// <summary>
        /// _isAdditionalBonusColumnn
        /// </summary>
        private bool _isAdditionalBonusColumnn;

        /// <summary>
        /// _isNationalityApplicable
        /// </summary>
        private bool _isNationalityApplicable;

        /// <summary>
        /// _isSplitupApplicableForCba
        /// </summary>
        private bool _isSplitupApplicableForCba;

        /// <summary>
        /// _isValueChangeActionPaused
        /// </summary>
        private bool _isValueChangeActionPaused;

        /// <summary>
        /// _tabStopMode
        /// </summary>
        private GridViewTabStop _tabStopMode;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the LuboilId.
        /// </summary>
        public string LuboilId
        {
            get
            {
                return _luboilId;
            }

            set
            {
                Set(() => LuboilId, ref _luboilId, value);
            }
        }

        /// <summary>
        /// Gets or sets the BCCId.
        /// </summary>
        public string BCCId
        {
            get
            {
                return _bCCId;
            }

            set
            {
                Set(() => BCCId, ref _bCCId, value);
            }
        }

        /// <summary>
        /// Gets or sets the IsCostValueTechnical.
        /// </summary>
        public bool IsCostValueTechnical
        {
            get
            {
                return _isCostValueTechnical;
            }

            // Read each time CostValue is assigned, so it must be set before CostValue for a
            // negative value to be accepted. Changing it later does not recheck the cost already
            // stored.
            set
            {
                Set(() => IsCostValueTechnical, ref _isCostValueTechnical, value);
            }
        }

        /// <summary>
        /// Gets or sets the CostValue.
        /// </summary>
        public decimal CostValue
        {
            get
            {
                return _costValue;
            }

            set
            {
                // The floor is -99999999 for technical costs and 0 otherwise. A value below it is
                // dropped and the previous value kept. The check runs on the unrounded input, so
                // -0.004 is rejected for a non-technical column even though it would round to
                // zero.
                _costValueRange = IsCostValueTechnical ? -99999999 : 0;
                if (value >= _costValueRange)
                {
                    // Math.Round on a decimal with two digits rounds midpoints to even, so 12.345
                    // becomes 12.34 and 12.355 becomes 12.36. Rounding happens before Set, so
                    // assigning 12.341 over a stored 12.34 counts as no change and fires nothing.
                    value = Math.Round(value, 2);
                    if (Set(() => CostValue, ref _costValue, value))
                    {
                        // The callback runs only when the rounded value differs from the stored
                        // one.
                        if (ApplyValueChangedAction != null)
                        {
                            ApplyValueChangedAction();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the OverlapPercentage.
        /// </summary>
        public decimal? OverlapPercentage
        {
            get
            {
                return _overlapPercentage;
            }

            set
            {
                Set(() => OverlapPercentage, ref _overlapPercentage, value);
            }
        }

        /// <summary>
        /// Gets or sets the CostsValue.
        /// </summary>
        public decimal? CostsValue
        {
            get
            {
                return _costsValue;
            }

            set
            {
                // The lifted comparison is false for null, so assigning null is ignored and a
                // stored amount cannot be cleared through this setter. Negative amounts are also
                // ignored without notice, and no rounding is applied here, unlike CostValue.
                if (value >= 0)
                {
                    if (Set(() => CostsValue, ref _costsValue, value))
                    {
                        if (ApplyValueChangedAction != null)
                        {
                            ApplyValueChangedAction();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the OriginalCostsValue.
        /// </summary>
        public decimal? OriginalCostsValue
        {
            get
            {
                return _originalCostsValue;
            }

            // Stored without range checks or callback, so it can hold a negative or null amount
            // independently of CostsValue.
            set
            {
                Set(() => OriginalCostsValue, ref _originalCostsValue, value);
            }
        }

        /// <summary>
        /// Gets or sets the ShortCode.
        /// </summary>
        public string ShortCode
        {
            get
            {
                return _shortCode;
            }

            set
            {
                Set(() => ShortCode, ref _shortCode, value);
            }
        }

        /// <summary>
        /// Gets or sets the RowIdentifier.
        /// </summary>
        public string RowIdentifier
        {
            get
            {
                return _rowIdentifier;
            }

            set
            {
                Set(() => RowIdentifier, ref _rowIdentifier, value);
            }
        }

        /// <summary>
        /// Gets or sets the IsReadOnly.
        /// </summary>
        public string IsReadOnly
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

        /// <summary>
        /// Gets or sets the ChartTemplateDetailSeqNo.
        /// </summary>
        public int? ChartTemplateDetailSeqNo
        {
            get
            {
                return _chartTemplateDetailSeqNo;
            }

            set
            {
                Set(() => ChartTemplateDetailSeqNo, ref _chartTemplateDetailSeqNo, value);
            }
        }

        /// <summary>
        /// Gets or sets the SequenceNumber.
        /// </summary>
        public decimal? SequenceNumber
        {
            get
            {
                return _sequenceNumber;
            }

            set
            {
                Set(() => SequenceNumber, ref _sequenceNumber, value);
            }
        }

        /// <summary>
        /// Gets or sets the ColumnType.
        /// </summary>
        public int? ColumnType
        {
            get
            {
                return _columnType;
            }

            set
            {
                Set(() => ColumnType, ref _columnType, value);
            }
        }

        /// <summary>
        /// Gets or sets the LubOilId.
        /// </summary>
        public string LubOilId
        {
            get
            {
                return _lubOilId;
            }

            set
            {
                Set(() => LubOilId, ref _lubOilId, value);
            }
        }

        /// <summary>
        /// Gets or sets the LOAnalysisId.
        /// </summary>
        public string LOAnalysisId
        {
            get
            {
                return _lOAnalysisId;
            }

            set
            {
                Set(() => LOAnalysisId, ref _lOAnalysisId, value);
            }
        }

        public string CrewWagesType
        {
            get
            {
                return _crewWagesType;
            }

            set
            {
                Set(() => CrewWagesType, ref _crewWagesType, value);
            }
        }

        public int? IsRate
        {
            get
            {
                return _isRate;
            }

            set
            {
                Set(() => IsRate, ref _isRate, value);
            }
        }

        public string FooterStyle
        {
            get
            {
                return _footerStyle;
            }

            set
            {
                Set(() => FooterStyle, ref _footerStyle, value);
            }
        }

        /// <summary>
        /// Gets or sets the IsColumnVisible.
        /// </summary>
        public bool? IsColumnVisible
        {
            get
            {
                return _isColumnVisible;
            }

            set
            {
                // Visibility changes notify the owner like value edits, but only when the value
                // actually changes.
                if (Set(() => IsColumnVisible, ref _isColumnVisible, value))
                {
                    if (ApplyValueChangedAction != null)
                    {
                        ApplyValueChangedAction();
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the FooterValue.
        /// </summary>
        public string FooterValue
        {
            get
            {
                return _footerValue;
            }

            set
            {
                Set(() => FooterValue, ref _footerValue, value);
            }
        }

        /// <summary>
        /// Gets or sets the CellStyle.
        /// </summary>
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

        /// <summary>
        /// Gets or sets the Remarks.
        /// </summary>
        public string Remarks
        {
            get
            {
                return _remarks;
            }

            set
            {
                // The result of Set is ignored, so the callback below fires on every assignment,
                // even when the text is the same.
                Set(() => Remarks, ref _remarks, value);
                // IsRemarkBlank is set to true when the remark has non-whitespace text and to
                // false for null, empty or whitespace-only text.
                IsRemarkBlank = !string.IsNullOrWhiteSpace(Remarks);
                if (ApplyValueChangedAction != null)
                {
                    ApplyValueChangedAction();
                }
            }
        }

        /// <summary>
        /// Gets or sets the IsRemarkBlank.
        /// </summary>
        public bool IsRemarkBlank
        {
            get
            {
                return _isRemarkBlank;
            }

            set
            {
                Set(() => IsRemarkBlank, ref _isRemarkBlank, value);
            }
        }

        /// <summary>
        /// Gets or sets the IsOpen.
        /// </summary>
        public bool IsOpen
        {
            get
            {
                return _isOpen;
            }

            set
            {
                Set(() => IsOpen, ref _isOpen, value);
            }
        }

        /// <summary>
        /// Gets or sets the ProjectedPercentage.
        /// </summary>
        public decimal? ProjectedPercentage
        {
            get
            {
                return _projectedPercentage;
            }

            set
            {
                Set(() => ProjectedPercentage, ref _projectedPercentage, value);
            }
        }

        public bool CTSExcludeInAdditionalBonusCalculation
        {
            get
            {
                return _ctsExcludeInAdditionalBonusCalculation;
            }

            set
            {
                Set(() => CTSExcludeInAdditionalBonusCalculation, ref _ctsExcludeInAdditionalBonusCalculation, value);
            }
        }

        /// <summary>
        /// Gets or sets the IsAdditionalBonusColumn.
        /// </summary>
        public bool IsAdditionalBonusColumn
        {
            get
            {
                return _isAdditionalBonusColumnn;
            }

            set
            {
                Set(() => IsAdditionalBonusColumn, ref _isAdditionalBonusColumnn, value);
            }
        }

        public bool IsNationalityApplicable
        {
            get
            {
                return _isNationalityApplicable;
            }

            set
            {
                Set(() => IsNationalityApplicable, ref _isNationalityApplicable, value);
            }
        }

        public bool IsSplitupApplicableForCba
        {
            get
            {
                return _isSplitupApplicableForCba;
            }

            set
            {
                Set(() => IsSplitupApplicableForCba, ref _isSplitupApplicableForCba, value);
            }
        }

        /// <summary>
        /// Gets or sets the IsValueChangeActionPaused.
        /// </summary>
        public bool IsValueChangeActionPaused
        {
            get
            {
                return _isValueChangeActionPaused;
            }

            set
            {
                Set(() => IsValueChangeActionPaused, ref _isValueChangeActionPaused, value);
            }
        }

        /// <summary>
        /// Gets or sets the TabStopMode.
        /// </summary>
        public GridViewTabStop TabStopMode
        {
            get
            {
                return _tabStopMode;
            }

            set
            {
                Set(() => TabStopMode, ref _tabStopMode, value);
            }
        }
        #endregion

        public CostsGenericColumn(INavigationContext navigationContext) : base(navigationContext)
        {
            // A new column starts as a tab stop unless the owner or a clone's initializer changes
            // TabStopMode.
            TabStopMode = GridViewTabStop.IsTabstop;
        }
        /// <summary>
        /// Copies every property this class declares, plus a set of GenericColumn properties, into
        /// a new instance with the same NavigationContext. Initializer assignments run in the
        /// listed order, so the shared ApplyValueChangedAction is already in place when the
        /// notifying setters run. Remarks always calls it. CostsValue, CostValue and
        /// IsColumnVisible call it when the copied value differs from the new column's starting
        /// value. CostValue and CostsValue pass through their setters' range checks again.
        /// </summary>
        public CostsGenericColumn GetClone()
        {
            return new CostsGenericColumn(NavigationContext)
            {
                ApplyValueChangedAction = ApplyValueChangedAction,
                BCCId = BCCId,
                CellStyle = CellStyle,
                ChartTemplateDetailSeqNo = ChartTemplateDetailSeqNo,
                ColumnType = ColumnType,
                ContentEditTemplate = ContentEditTemplate,
                ContentTemplate = ContentTemplate,
                CostsValue = CostsValue,
                CostValue = CostValue,
                CrewWagesType = CrewWagesType,
                CTSExcludeInAdditionalBonusCalculation = CTSExcludeInAdditionalBonusCalculation,
                DataMemberBinding = DataMemberBinding,
                FooterStyle = FooterStyle,
                FooterValue = FooterValue,
                Header = Header,
                HeaderGroupName = HeaderGroupName,
                HeaderGroupNameWrapping = HeaderGroupNameWrapping,
                HeaderGroupTemplate = HeaderGroupTemplate,
                HeaderGroupText = HeaderGroupText,
                HeaderStyle = HeaderStyle,
                Identifier = Identifier,
                IsAdditionalBonusColumn = IsAdditionalBonusColumn,
                IsCostValueTechnical = IsCostValueTechnical,
                IsColumnVisible = IsColumnVisible,
                IsNationalityApplicable = IsNationalityApplicable,
                IsOpen = IsOpen,
                IsRate = IsRate,
                IsReadOnly = IsReadOnly,
                IsRemarkBlank = IsRemarkBlank,
                IsSplitupApplicableForCba = IsSplitupApplicableForCba,
                IsValueChangeActionPaused = IsValueChangeActionPaused,
                LOAnalysisId = LOAnalysisId,
                LuboilId = LuboilId,
                LubOilId = LubOilId,
                OriginalCostsValue = OriginalCostsValue,
                OverlapPercentage = OverlapPercentage,
                ProjectedPercentage = ProjectedPercentage,
                Remarks = Remarks,
                RowIdentifier = RowIdentifier,
                SequenceNumber = SequenceNumber,
                ShortCode = ShortCode,
                TabStopMode = TabStopMode,
                Value = Value
            };
        }
        public override void Cleanup()
        {
            // Clearing the field removes this column's reference to the owner's delegate. The null
            // checks in the setters mean later assignments simply skip the callback.
            if (ApplyValueChangedAction != null)
            {
                ApplyValueChangedAction = null;
            }
            base.Cleanup();
        }

    }

}
