/*
 * Keeps the editable list of global assumption detail rows for one header, which is held in
 * RefreshGridRequestObj and must be set before RefreshItems or Create to supply the header id,
 * template name and data type. RefreshItems fetches the rows from the accounts service, wraps and
 * numbers them, sorts them by EffectiveFrom and points each row's ValidateItem at this collection.
 * The public ValidateItem flags rows that share an EffectiveFrom, checks KeyValue against the
 * header's data type, then runs the callback given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.GlobalAssumption
{
    public class GlobalAssumptionDetailCollectionViewModel : BaseEditableCollection<BudgetGlobalAssumptionDetailMainViewModel>
    {
        private BudgetGlobalAssumptionDetailMainViewModel _newRecord;

        public BudgetGlobalAssumptionDetailMainViewModel NewRecord
        {
            get => _newRecord;
            set => Set(() => NewRecord, ref _newRecord, value);
        }

        public BudgetMaintainerHeaderViewModel RefreshGridRequestObj;

        public Action RefreshComplete;

        private Action _parentRaiseCommandChanges;

        public GlobalAssumptionDetailCollectionViewModel(INavigationContext navigationContext,Action parentRaiseCommandChanges) : base(navigationContext)
        {
            _parentRaiseCommandChanges = parentRaiseCommandChanges;
        }

        public void ValidateItem(BudgetGlobalAssumptionDetailMainViewModel globalAssumptionItem)
        {
            if (globalAssumptionItem != null)
            {
                if (Items != null && Items.Any())
                {
                    // Reference inequality keeps the row from matching itself, so two rows with
                    // the same EffectiveFrom both end up flagged.
                    bool isDuplicate = Items.Where(x => x != globalAssumptionItem && x.EffectiveFrom.Equals(globalAssumptionItem.EffectiveFrom)).Any();

                    if (isDuplicate)
                    {
                        globalAssumptionItem.IsDuplicate = true;

                    }
                    else
                    {
                         globalAssumptionItem.IsDuplicate = false;

                    }
                    // The other rows are rechecked because editing this row's date can create or
                    // clear a clash on them. For example, if A and B share a date and A moves to a
                    // new date, B's flag is cleared here.
                    foreach (var other in Items.Where(x => x != globalAssumptionItem).ToList())
                    {
                        other.IsDuplicate = Items.Any(y => y != other && y.EffectiveFrom.Equals(other.EffectiveFrom));
                    }
                    // This is set even without a header, in which case it becomes null.
                    globalAssumptionItem.TemplateDataType = RefreshGridRequestObj?.DataType;
                    // With a null KeyValue, or a data type that is neither integer nor decimal,
                    // IsValidKeyValueForDataType keeps its previous value.
                    if(globalAssumptionItem.KeyValue != null)
                    {
                        //if global assumption Type is int
                        if (RefreshGridRequestObj != null && RefreshGridRequestObj.DataType.Equals(BudgetDataTypes.Integer.GetDescription()))
                        {
                            // One to three digits only, so "7" and "999" pass while "1000", "-1"
                            // and "1.5" fail.
                            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("^([0-9]{1,3})$");

                            bool IsValid = regex.IsMatch(globalAssumptionItem.KeyValue);

                            globalAssumptionItem.IsValidKeyValueForDataType = IsValid;

                        }//if global assumption type is decimal
                        else if (RefreshGridRequestObj != null && RefreshGridRequestObj.DataType.Equals(BudgetDataTypes.Decimal.GetDescription()))
                        {
                            // One or two digits, a dot, then one or two digits, so "5.25" passes
                            // while "5", "100.5" and "5.255" fail.
                            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"^[0-9]{1,2}[.][0-9]{1,2}$");

                            bool IsValid = regex.IsMatch(globalAssumptionItem.KeyValue);

                            globalAssumptionItem.IsValidKeyValueForDataType = IsValid;
                        }
                    }
                    
                }
            }


            // This runs even for a null item or an empty list.
            if (_parentRaiseCommandChanges != null)
            {
                _parentRaiseCommandChanges();
            }

        }

        /// <summary>
        /// The base class's validation hook defers to the row's own Validate, not to the duplicate
        /// and format checks above.
        /// </summary>
        protected override bool ValidateItem(BudgetGlobalAssumptionDetailMainViewModel item, IDictionary<string, object> oldValues)
        {
            return item.Validate();
        }

        public override object Create()
        {
            NewRecord = new BudgetGlobalAssumptionDetailMainViewModel(NavigationContext, true);
            NewRecord.TemplateName = RefreshGridRequestObj?.Name;

            NewRecord.ValidateItem = ValidateItem;

            if (this.Items != null && this.Items.Any())
            {
                // The number is one past the highest, not a count, so rows numbered 1, 2 and 5
                // give 6.
                NewRecord.RowNumber = this.Items.Max(x => x.RowNumber) + 1;
            }
            else
            {
                NewRecord.RowNumber = 1;
            }
            
            return NewRecord;

        }

        public override async Task RefreshItems(CancellationToken token)
        {
            // This is paired with RemoveIsBusy in the finally block, so the busy count is released
            // on success, cancellation or error.
            AddIsBusy();

            var requestedData = new BudgetMaintainerHeaderRequest();
            if(RefreshGridRequestObj != null)
            {
                requestedData.Identifier = RefreshGridRequestObj.HeaderId;

            }

            List <BudgetGlobalAssumptionDetailMain> detailList = null;
            try
            {
                // Cancellation is swallowed and leaves detailList null, so nothing is added and
                // RefreshComplete is not raised. Other exceptions propagate after the busy flag is
                // removed.
                detailList = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetGlblAssumpDetails(requestedData, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            if (detailList != null && detailList.Any())
            {
                int RowNumber = 0;
                List<BudgetGlobalAssumptionDetailMainViewModel> objList = new List<BudgetGlobalAssumptionDetailMainViewModel>(detailList.Select(x => new BudgetGlobalAssumptionDetailMainViewModel(x, NavigationContext, false)))
                    .ToList();
                objList.ForEach(x =>
                {
                    x.SetStartMarkDirty();
                    // Numbers follow the service's order and are assigned before sorting. Dates
                    // returned as March then January get 1 and 2, then show as January (2) above
                    // March (1).
                    x.RowNumber = ++RowNumber;
                    x.ValidateItem = ValidateItem;

                    if(RefreshGridRequestObj != null && RefreshGridRequestObj.Name != null)
                    {
                        x.TemplateName = RefreshGridRequestObj.Name;

                    }
                });

                objList = objList.OrderBy(x => x.EffectiveFrom).ToList();
                this.AddRange(objList);

                // This is raised only when the service returned at least one row.
                if(RefreshComplete != null)
                {
                    RefreshComplete();
                }
            }

            
        }
        /// <summary>
        /// The new row and the header are cleaned up and the callbacks dropped before the base
        /// cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_newRecord != null)
            {
                _newRecord.Cleanup();
                _newRecord = null;
            }
            if (RefreshComplete != null)
            {
                RefreshComplete = null;
            }
            if (RefreshGridRequestObj != null)
            {
                RefreshGridRequestObj.Cleanup();
                RefreshGridRequestObj = null;
            }


            if (_parentRaiseCommandChanges != null)
            {
                _parentRaiseCommandChanges = null;
            }


            base.Cleanup();
        }
    }
}
