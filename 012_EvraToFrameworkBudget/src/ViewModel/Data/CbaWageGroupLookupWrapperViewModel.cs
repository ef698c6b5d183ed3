/*
 * Wraps a lookup entity as one grid row whose cost cells are copies of a shared set of column
 * templates, each copy tagged with this row's id and the entity's identifier. Value changes in any
 * copied cell are forwarded to one callback given through CostChangeAction. That callback is read
 * only when a change happens, so it can be set after construction. Cleanup drops the callback,
 * cleans up and releases the columns, then runs the base cleanup.
 */
using System;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Budget.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Budget.ViewModel.Start.Data;

namespace EvraTo.Framework.Budget.ViewModel.Data
{
    public class CbaWageGroupLookupWrapperViewModel : BaseEntityWrapper<Lookup>
    {
        /// <summary>
        /// Callback run on every cell value change; while it is null, changes are simply not
        /// forwarded.
        /// </summary>
        private Action _actionMethod;
        /// <summary>
        /// Write-only: callers can set the callback but cannot read it back.
        /// </summary>
        public Action CostChangeAction
        {
            set
            {
                _actionMethod = value;
            }
        }

        private SpecialisedObservableCollection<BudgetCostsGenericColumn> _columns;
        public SpecialisedObservableCollection<BudgetCostsGenericColumn> Columns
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

        /// <summary>
        /// Leaves Columns null; only the constructor that takes a column list builds the cells.
        /// </summary>
        public CbaWageGroupLookupWrapperViewModel(Lookup entity, INavigationContext navigationContext) : base(entity, navigationContext, false, isStartMarkingDirty: true, showDeleteConfirmation: true)
        {

        }

        /// <summary>
        /// The entity's Identifier becomes BCCId on every copied column and rowId becomes
        /// RowIdentifier, so each cell knows which row it belongs to.
        /// </summary>
        public CbaWageGroupLookupWrapperViewModel(EvraTo.DataServices.Shared.Contracts.Common.Lookup entity, SpecialisedObservableCollection<BudgetCostsGenericColumn> columnList, string rowId, INavigationContext navigationContext, bool isStartMarkingDirty) : base(entity, navigationContext, isStartMarkingDirty, true)
        {
            SetColumns(columnList, rowId, entity.Identifier);
        }

        public CbaWageGroupLookupWrapperViewModel() : base()
        {

        }

        /// <summary>
        /// Builds a new column object per template for this row rather than reusing the templates,
        /// copying the listed settings into it. A null columns argument makes Select throw
        /// ArgumentNullException.
        /// </summary>
        private void SetColumns(SpecialisedObservableCollection<BudgetCostsGenericColumn> columns, string rowId, string CrewComplementId)
        {
            Columns = new SpecialisedObservableCollection<BudgetCostsGenericColumn>(columns.Select(x => new BudgetCostsGenericColumn(NavigationContext)
            {
                BCCId=CrewComplementId,
                RowIdentifier = rowId ,
                CellStyle = x.CellStyle,
                ChartTemplateDetailSeqNo = x.ChartTemplateDetailSeqNo,
                ContentEditTemplate = x.ContentEditTemplate,
                ContentTemplate = x.ContentTemplate,
                CostsValue = x.CostsValue,
                CostValue=x.CostValue,
                CTSExcludeInAdditionalBonusCalculation = x.CTSExcludeInAdditionalBonusCalculation,
                FooterStyle = x.FooterStyle,
                FooterValue = x.FooterValue,
                Header = x.Header,
                HeaderGroupName = x.HeaderGroupName,
                HeaderGroupText = x.HeaderGroupText,
                HeaderStyle = x.HeaderStyle,
                Identifier = x.Identifier,
                IsColumnVisible=x.IsColumnVisible,
                IsNationalityApplicable=x.IsNationalityApplicable,
                IsSplitupApplicableForCba=x.IsSplitupApplicableForCba,
                OverlapPercentage=x.OverlapPercentage,
                ShortCode = x.ShortCode,
                SequenceNumber=x.SequenceNumber

            }));

            foreach (BudgetCostsGenericColumn column in this.Columns)
            {
                // The lambda reads _actionMethod when the value changes, not when it is wired, so
                // a callback set later, or cleared by Cleanup, takes effect for columns already
                // hooked up here.
                column.ApplyValueChangedAction += () =>
                {
                    _actionMethod?.Invoke();
                };
            }
        }

        /// <summary>
        /// When Columns was never built, the null check skips straight to the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if(_actionMethod != null)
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
    }
}
