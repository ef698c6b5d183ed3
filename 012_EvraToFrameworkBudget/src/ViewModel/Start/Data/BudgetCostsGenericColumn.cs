/*
 * Holds the state of one cost entry in a budget grid row, extending GenericColumn with
 * identifiers, styling, remarks and two cost values. Edits to CostValue, CostsValue,
 * IsColumnVisible, ContractLength and Remarks all follow the same sequence. The value is stored
 * with Set, then the owner's ApplyValueChangedAction is called through
 * RaiseApplyValueChangedAction unless SuppressApplyValueChangedAction is true, and then AddIsDirty
 * is called once IsInitialised is true. The other properties only store their value through Set.
 * Values loaded before IsInitialised is set can still fire the callback but never mark the column
 * dirty, and Cleanup drops the callback before the base class cleans up.
 */
using System;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    /// <summary>
    /// Unlike CostsGenericColumn, this class checks SuppressApplyValueChangedAction and calls
    /// AddIsDirty in its notifying setters. It also lets IsAllowNegativeCost decide whether
    /// negative costs are kept.
    /// </summary>
    public class BudgetCostsGenericColumn : GenericColumn
    {
        /// <summary>
        /// When false, CostValue and CostsValue drop any negative value without storing it, raising
        /// the callback or marking the column dirty. When true, negative values take the same path
        /// as any other value.
        /// </summary>
        public bool IsAllowNegativeCost { get; set; }
        /// <summary>
        /// Single callback the owner assigns to learn that a tracked value changed. It is called
        /// only through RaiseApplyValueChangedAction and is set to null by Cleanup.
        /// </summary>
        public Action ApplyValueChangedAction;
        #region Internal Fields

        /// <summary>
        /// While true, RaiseApplyValueChangedAction skips the callback. Setters still store values
        /// and still call AddIsDirty, so a batch of edits can avoid per-cell callbacks without
        /// losing dirty tracking.
        /// </summary>
        public bool SuppressApplyValueChangedAction { get; set; }
        /// <summary>
        /// _isInitialised
        /// </summary>
        private bool _isInitialised;

        /// <summary>
        /// Gate for dirty tracking: setters call AddIsDirty only after this is true. An owner that
        /// fills the column first and sets this last gets a column that is not dirty after loading.
        /// </summary>
        public bool IsInitialised
        {
            get
            {
                return _isInitialised;
            }
            set
            {
                Set(() => IsInitialised, ref _isInitialised, value);
            }
        }
        /// <summary>
        /// _luboilId
        /// </summary>
        private string _luboilId;

        /// <summary>
        /// _bCCId
        /// </summary>
        private string _bCCId;

        /// <summary>
        /// _costValue
        /// </summary>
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
        /// _lubOilId
        /// </summary>
        private string _lubOilId;

        /// <summary>
        /// _lOAnalysisId
        /// </summary>
        private string _lOAnalysisId;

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
        /// _contractLength
        /// </summary>
        private int _contractLength;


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
        /// Gets or sets the CostValue.
        /// </summary>
        public decimal CostValue
        {
            get
            {
                return _costValue;
            }

            // Non-negative values are always accepted. A negative value is accepted only when
            // IsAllowNegativeCost is true and is otherwise ignored, leaving the previous value.
            // For example, with IsAllowNegativeCost false, setting -25 over a stored 100 leaves
            // 100 and fires nothing. Both branches then run the same store, notify and dirty
            // steps.
            set
            {
                if (value >= 0)
                {
                    // Set is used as a change test: assigning the value already stored raises no
                    // callback and adds no dirty mark.
                    if (Set(() => CostValue, ref _costValue, value))
                    {
                        // The callback runs before AddIsDirty, and the new value is already stored
                        // when the owner reacts to it.
                        RaiseApplyValueChangedAction();
                        if (IsInitialised)
                        {
                            AddIsDirty();
                        }
                    }
                }
                else
                {
                    if (IsAllowNegativeCost)
                    {
                        if (Set(() => CostValue, ref _costValue, value))
                        {
                            RaiseApplyValueChangedAction();
                            if (IsInitialised)
                            {
                                AddIsDirty();
                            }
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
                // A null value compares false with 0, so it is tested on its own. Clearing the
                // cell to null is always stored.
                if (value == null || value >= 0)
                {
                    // Set reports no change when the new value equals the stored one, including
                    // null over null, so repeated clears are silent.
                    if (Set(() => CostsValue, ref _costsValue, value))
                    {
                        RaiseApplyValueChangedAction();
                        if (IsInitialised)
                        {
                            AddIsDirty();
                        }
                    }
                }
                else
                {
                    // Negative amounts get the same treatment as in CostValue. They are kept only
                    // when IsAllowNegativeCost is true and are otherwise discarded with no
                    // callback or dirty mark.
                    if (IsAllowNegativeCost)
                    {
                        if (Set(() => CostsValue, ref _costsValue, value))
                        {
                            RaiseApplyValueChangedAction();
                            if (IsInitialised)
                            {
                                AddIsDirty();
                            }
                        }
                    }
                }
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

        /// <summary>
        /// Gets or sets the FooterStyle.
        /// </summary>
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
                // Visibility changes are handled as value edits: when the value actually changes,
                // they raise the callback and, once initialised, mark the column dirty.
                if (Set(() => IsColumnVisible, ref _isColumnVisible, value))
                {
                    RaiseApplyValueChangedAction();
                    if (IsInitialised)
                    {
                        AddIsDirty();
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
                // Unlike the cost setters, this setter ignores the result of Set. The steps below
                // run on every assignment, including one that repeats the current text.
                Set(() => Remarks, ref _remarks, value);
                // IsRemarkBlank is set to true when Remarks holds non-whitespace text and to false
                // for null, empty or whitespace-only remarks.
                IsRemarkBlank = !string.IsNullOrWhiteSpace(Remarks);
                // The callback fires on every assignment, whether or not the text changed.
                RaiseApplyValueChangedAction();
                // Only a remark with text marks the column dirty. Clearing it to null or
                // whitespace still fires the callback but adds no dirty mark.
                if (IsInitialised && !string.IsNullOrWhiteSpace(Remarks))
                {
                    AddIsDirty();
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

        public int ContractLength
        {
            get
            {
                return _contractLength;
            }

            set
            {
                // Uses the same change-only callback and dirty path as the cost values but has no
                // range check, so zero and negative lengths are stored and reported.
                if (Set(() => ContractLength, ref _contractLength, value))
                {
                    RaiseApplyValueChangedAction();
                    if (IsInitialised)
                    {
                        AddIsDirty();
                    }
                }
            }
        }


        #endregion

        /// <summary>
        /// The context is only passed on to GenericColumn. Every flag declared here starts false,
        /// so negative costs are rejected and no dirty marks are added until the owner changes
        /// those flags.
        /// </summary>
        public BudgetCostsGenericColumn(INavigationContext context) : base(context)
        {
        }
        /// <summary>
        /// Single point for notifying the owner. SuppressApplyValueChangedAction is checked first,
        /// and the null-conditional call makes an unassigned callback a no-op instead of an
        /// exception.
        /// </summary>
        private void RaiseApplyValueChangedAction()
        {
            if (!SuppressApplyValueChangedAction)
            {
                ApplyValueChangedAction?.Invoke();
            }
        }
        /// <summary>
        /// Cleanup the object.
        /// </summary>
        public override void Cleanup()
        {
            // Setting the field to null removes this column's reference to the owner's delegate
            // before GenericColumn cleanup runs. Setters called afterwards find no callback and
            // only store and mark dirty.
            if (ApplyValueChangedAction != null)
            {
                ApplyValueChangedAction = null;
            }
            base.Cleanup();
        }
    }
}
