/*
 * A template-hierarchy row view model that owns its own copies of BudgetCostsGenericColumn cells.
 * The constructor copies the listed properties of each template column and stamps every copy with
 * the entity's TemplateId and the row id. Each copy is subscribed so that a value change invokes
 * the callback supplied through the write-only CostChangeAction property. A null column list
 * produces an empty collection. Cleanup drops the callback and cleans up the columns before base
 * cleanup.
 */
#region Using Directives

using System;
using System.Linq;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

#endregion Using Directives

namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    public class BudgetTemplateHierarchyWrapperViewModel : BudgetTemplateHierarchyViewModel
    {
        #region private variables

        private Action _actionMethod;

        private SpecialisedObservableCollection<BudgetCostsGenericColumn> _columns;

        private bool _isDeleted;

        #endregion private variables

        #region Public Properties

        /// <summary>
        /// This property is write-only. It may be assigned after construction, because the cell
        /// handlers read _actionMethod at the moment a value changes, not when they are attached.
        /// </summary>
        public Action CostChangeAction
        {
            set
            {
                this._actionMethod = value;
            }
        }

        public SpecialisedObservableCollection<BudgetCostsGenericColumn> Columns
        {
            get
            {
                return _columns;
            }
            set
            {
                Set(() => this.Columns, ref _columns, value);
            }
        }

        public bool IsDeleted
        {
            get
            {
                return _isDeleted;
            }
            set
            {
                Set(() => this.IsDeleted, ref _isDeleted, value);
            }
        }

        #endregion Public Properties

        #region Constructor

        /// <summary>
        /// The entity must not be null, since its TemplateId is read here. It becomes every cell's
        /// BCCId.
        /// </summary>
        public BudgetTemplateHierarchyWrapperViewModel(BudgetTemplateHierarchy entity, SpecialisedObservableCollection<BudgetCostsGenericColumn> columnList, string rowId, INavigationContext navigationContext, bool isStartMarkingDirty)
          : base(entity, navigationContext, isStartMarkingDirty)
        {
            {
                SetColumns(columnList, rowId, entity.TemplateId);
            }
        }

        /// <summary>
        /// Leaves Columns null and attaches no handlers.
        /// </summary>
        public BudgetTemplateHierarchyWrapperViewModel()
        {
        }

        #endregion Constructor

        #region Private methods

        /// <summary>
        /// CrewComplementId receives the entity's TemplateId and is stored as each cell's BCCId.
        /// </summary>
        private void SetColumns(SpecialisedObservableCollection<BudgetCostsGenericColumn> columns, string rowId, string CrewComplementId)
        {
            if (columns != null)
            {
                // Unlike the summary rows, the current CostValue and CostsValue are carried over
                // rather than zeroed. The copies are new objects, so later edits to them do not
                // change the source cells.
                Columns = new SpecialisedObservableCollection<BudgetCostsGenericColumn>(columns.Select(x =>
                          new BudgetCostsGenericColumn(NavigationContext)
                          {
                              BCCId = CrewComplementId,
                              RowIdentifier = rowId,
                              CellStyle = x.CellStyle,

                              ChartTemplateDetailSeqNo = x.ChartTemplateDetailSeqNo,
                              ContentEditTemplate = x.ContentEditTemplate,
                              ContentTemplate = x.ContentTemplate,
                              CostsValue = x.CostsValue,
                              CostValue = x.CostValue,
                              CTSExcludeInAdditionalBonusCalculation = x.CTSExcludeInAdditionalBonusCalculation,
                              FooterStyle = x.FooterStyle,
                              FooterValue = x.FooterValue,
                              Header = x.Header,
                              HeaderGroupName = x.HeaderGroupName,
                              HeaderGroupText = x.HeaderGroupText,
                              HeaderStyle = x.HeaderStyle,
                              Identifier = x.Identifier,
                              IsColumnVisible = x.IsColumnVisible,
                              IsNationalityApplicable = x.IsNationalityApplicable,
                              IsSplitupApplicableForCba = x.IsSplitupApplicableForCba,
                              OverlapPercentage = x.OverlapPercentage,

                              ShortCode = x.ShortCode,
                              SequenceNumber = x.SequenceNumber
                          }).ToList());
                // Handlers are attached only after each cell is fully initialised, so the values
                // copied in the initializer cannot trigger the callback.
                foreach (var item in Columns)
                {
                    item.ApplyValueChangedAction += () =>
                    {
                        if (_actionMethod != null)
                        {
                            _actionMethod();
                        }
                    };
                }
            }
            else
            {
                // A null source list still yields an empty, non-null collection, which has no
                // handlers.
                Columns = new SpecialisedObservableCollection<BudgetCostsGenericColumn>();
            }
        }

        public override void Cleanup()
        {
            if (_actionMethod != null)
            {
                _actionMethod = null;
            }
            if (Columns != null)
            {
                Columns.Cleanup();
                Columns = null;
            }

            base.Cleanup();
        }

        #endregion Private methods
    }
}
