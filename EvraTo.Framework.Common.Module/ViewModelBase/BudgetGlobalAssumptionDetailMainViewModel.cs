using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A budget global assumption detail main, as its views show and edit it.
    /// </summary>
    public class BudgetGlobalAssumptionDetailMainViewModel : BaseEntityWrapper<BudgetGlobalAssumptionDetailMain>
    {
        #region Constructors

        public BudgetGlobalAssumptionDetailMainViewModel()
        {
        }

        public BudgetGlobalAssumptionDetailMainViewModel(BudgetGlobalAssumptionDetailMain entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public BudgetGlobalAssumptionDetailMainViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new BudgetGlobalAssumptionDetailMain(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BudgetGlobalAssumptionDetailMain.KeyValue"/>
        /// </summary>
        public string KeyValue
        {
            get { return Entity?.KeyValue; }
            set
            {
                if (Entity != null && !Equals(Entity.KeyValue, value))
                {
                    Entity.KeyValue = value;
                    RaisePropertyChanged(() => KeyValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetGlobalAssumptionDetailMain.EffectiveFrom"/>
        /// </summary>
        public DateTime? EffectiveFrom
        {
            get { return Entity?.EffectiveFrom; }
            set
            {
                if (Entity != null && !Equals(Entity.EffectiveFrom, value))
                {
                    Entity.EffectiveFrom = value;
                    RaisePropertyChanged(() => EffectiveFrom);
                    AddConditionalIsDirty();
                }
            }
        }


        private bool _isDuplicate;
        /// <summary>
        /// True when another row of the list holds the same assumption.
        /// </summary>
        public bool IsDuplicate
        {
            get { return _isDuplicate; }
            set { Set(() => IsDuplicate, ref _isDuplicate, value); }
        }
        #endregion

        private string _templateDataType;

        /// <summary>
        /// The data type of the assumption's template (integer, decimal, ...), which the key value must match.
        /// </summary>
        public string TemplateDataType
        {
            get { return _templateDataType; }
            set { Set(() => TemplateDataType, ref _templateDataType, value); }
        }

        private bool _isValidKeyValueForDataType;

        /// <summary>
        /// False when the key value does not match the template's data type.
        /// </summary>
        public bool IsValidKeyValueForDataType
        {
            get { return _isValidKeyValueForDataType; }
            set { Set(() => IsValidKeyValueForDataType, ref _isValidKeyValueForDataType, value); }
        }

        private string _templateName;

        /// <summary>
        /// The name of the assumption's template.
        /// </summary>
        public string TemplateName
        {
            get { return _templateName; }
            set { Set(() => TemplateName, ref _templateName, value); }
        }

        private int _rowNumber;

        /// <summary>
        /// The row's number in its grid.
        /// </summary>
        public int RowNumber
        {
            get { return _rowNumber; }
            set { Set(() => RowNumber, ref _rowNumber, value); }
        }

        private Action<BudgetGlobalAssumptionDetailMainViewModel> _validateItem;

        /// <summary>
        /// The grid's check of the row (duplicates, data type); <see cref="Validate"/> runs it first.
        /// </summary>
        public Action<BudgetGlobalAssumptionDetailMainViewModel> ValidateItem
        {
            get { return _validateItem; }
            set { Set(() => ValidateItem, ref _validateItem, value); }
        }

        public override bool Validate()
        {
            ValidateItem?.Invoke(this);
            return base.Validate();
        }

        private EvraTo.DataServices.Shared.Contracts.Common.Lookup _selectedNationalityTrading;

        /// <summary>
        /// The nationality or trading area picked for the row; its identifier is the row's key value.
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Common.Lookup SelectedNationalityTrading
        {
            get { return _selectedNationalityTrading; }
            set
            {
                if (Set(() => SelectedNationalityTrading, ref _selectedNationalityTrading, value))
                {
                    KeyValue = value?.Identifier;
                }
            }
        }
    }
}
