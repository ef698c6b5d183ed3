/*
 * Loads, edits and totals the generic node cost rows of one budget option, and publishes footer
 * rows built from a list of account codes. RefreshItems fetches the rows from the accounts service
 * by budget, account and chart id. When posting, it keeps only rows for this account, wraps each
 * row in a child view model and sums their total costs. Changes to the total, to the collection
 * and to edited rows recompute that sum and rebuild the footer. Each footer rebuild is broadcast
 * through the default messenger. The parent is told to re-evaluate its commands through a callback
 * after loads and on every row property change. Cleanup detaches callbacks and releases the cached
 * lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;


namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget
{
    public class GenericNodeEditableCollectionViewModel : BaseEditableCollection<BudgetGenericNodeCostDetailsViewModel>
    {
        #region Props
        /// <summary>
        /// Invoked after a load completes and whenever the total changes outside the initial load;
        /// Cleanup sets it to null.
        /// </summary>
        public Action RefreshCompleted;

        /// <summary>
        /// Parent callback that re-evaluates commands; it is handed to every row view model and
        /// raised after a refresh and on any row property change.
        /// </summary>
        public Action _parentRaiseCommandChanges;

        /// <summary>
        /// Lookups whose Identifier values become the footer account codes, one footer entry per
        /// lookup in list order.
        /// </summary>
        private List<DataServices.Shared.Contracts.Common.Lookup> _accountCodeList;

        private string _accountId;
        
        /// <summary>
        /// When true, loaded rows are narrowed to those whose AccId equals _accountId before being
        /// shown.
        /// </summary>
        private bool _isPosting;

        private string _budgetOptionId;

        private decimal _budgetMonth;
        private string _chhId;


        private BudgetGenericNodeCostDetailsViewModel _newRecord;

        private decimal _genericNodeTotalCost;

        private SpecialisedObservableCollection<FooterDataTemplate> _footerData;

        /// <summary>
        /// Keeps the full service result from the last load, taken before the posting filter, so it
        /// can hold rows of other accounts.
        /// </summary>
        private List<BudgetGenericNodeCostDetails> _genericNodeDetailsForSummaryNode;

        public BudgetGenericNodeCostDetailsViewModel NewRecord
        {
            get { return _newRecord; }
            set { Set(() => NewRecord, ref _newRecord, value); }
        }

        public decimal GenericNodeTotalCost
        {
            get { return _genericNodeTotalCost; }
            // While IsInitialLoad is true only the value is stored; otherwise every assignment
            // also raises RefreshCompleted and rebuilds and rebroadcasts the footer, even when the
            // value is unchanged.
            set { Set(() => GenericNodeTotalCost, ref _genericNodeTotalCost, value);
                if (IsInitialLoad == false)
                {
                    RefreshCompleted?.Invoke();
                    SetFooterData();
                }
                
            }
        }

        public SpecialisedObservableCollection<FooterDataTemplate> FooterData
        {
            get { return _footerData; }
            set { Set(() => FooterData, ref _footerData, value); }
        }

        #endregion

        /// <summary>
        /// Only stores its arguments; nothing is fetched until RefreshItems runs.
        /// </summary>
        public GenericNodeEditableCollectionViewModel(INavigationContext context,string budgetOptionId, Action parentRaiseCommandChanges, decimal budgetMonth,List<DataServices.Shared.Contracts.Common.Lookup> accountCode, string accountId, string chartId, bool isPosting)
            : base(context)
        {
            _budgetOptionId = budgetOptionId;
            _parentRaiseCommandChanges = parentRaiseCommandChanges;
            _budgetMonth = budgetMonth;
            _accountId = accountId;
            _chhId = chartId;
            _accountCodeList = accountCode;
            _isPosting = isPosting;
        }


        public override async Task RefreshItems(CancellationToken token)
        {
            // Set before the footer reset so setters hit during loading stay quiet; it stays true
            // if the load is cancelled or throws.
            IsInitialLoad = true;
            _genericNodeDetailsForSummaryNode = null;
            SetFooterData();

            AddIsBusy();

            // The previous request's token is released before a new one is created for this call,
            // so a second refresh supersedes the first.
            ReleaseCurrentCancelationToken();
            
            try
            {
                var genericNodeDetails = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetGenericNodeCosts(new GetBudgetGenericNodeCostsRequest
                {
                    BudgetId = _budgetOptionId,
                    AccId =  _accountId,
                    ChhId = _chhId               
                }, CreateCurrentCancelationToken());

                _genericNodeDetailsForSummaryNode = genericNodeDetails;

                if (_isPosting)
                {
                   // Copied to a local so the filter lambda captures a fixed value.
                   var accIdPosting = _accountId;
                   if (accIdPosting != null && genericNodeDetails != null)
                   {
                       genericNodeDetails = genericNodeDetails.Where(x => x.AccId == accIdPosting).ToList();
                   }
                }

                // An empty or null result adds no lines, so the total keeps its reset value.
                // IsInitialLoad is still cleared afterwards, so later total changes refresh the
                // footer.
                if (genericNodeDetails != null && genericNodeDetails.Any())
                {
                    // Rows are added while IsInitialLoad is still true, so the total set inside
                    // SetCrewCostDetails does not rebuild the footer; the flag is cleared and the
                    // footer rebuilt once, explicitly, below.
                    SetCrewCostDetails(genericNodeDetails);
                    IsInitialLoad = false;
                    SetFooterData();
                }
                IsInitialLoad = false;

                RefreshCompleted?.Invoke();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {               
                RemoveIsBusy();
            }
            // Reached after a normal load or a cancellation; any other exception propagates past
            // the finally block and skips these two calls.
            ClearIsDirty();
            _parentRaiseCommandChanges?.Invoke();

        }

        private void OnEditableRecordPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            _parentRaiseCommandChanges?.Invoke();

        }

        protected override void OnCollectionRangeChanged(System.Collections.Specialized.NotifyCollectionChangedAction action, List<BudgetGenericNodeCostDetailsViewModel> items)
        {
            if (Items != null)
            {
                // Null totals are skipped, so rows of 100, null and 50 give 150.
                GenericNodeTotalCost = Items.Where(x => x.BgcTotalCost.HasValue).Sum(x => x.BgcTotalCost.Value);
            }
            
            base.OnCollectionRangeChanged(action, items);
        }

        /// <summary>
        /// Builds an unsaved row for this budget option, marks the collection dirty, and wires the
        /// row's change notifications to the parent callback.
        /// </summary>
        public override object Create()
        {
            AddIsDirty();

            NewRecord = new BudgetGenericNodeCostDetailsViewModel(new BudgetGenericNodeCostDetails
            {
                BgcBudId = _budgetOptionId,
            }, NavigationContext, _accountId, _budgetMonth, _parentRaiseCommandChanges, true);

            NewRecord.PropertyChanged += OnEditableRecordPropertyChanged;
            NewRecord.TotalCostChanged += NewRecord_TotalCostChanged;
            
            // Serial numbers run 1..n, so with three rows loaded the new record gets 4.
            NewRecord.SerialNumber = Items.Count + 1;

            NewRecord.SetStartMarkDirty();

            return NewRecord;
        }

        protected override bool ValidateItem(BudgetGenericNodeCostDetailsViewModel otherCrewCostItem, IDictionary<string, object> oldValues)
        {
            return otherCrewCostItem != null && otherCrewCostItem.Validate();
        }

        protected override void Cancel(BudgetGenericNodeCostDetailsViewModel item, IDictionary<string, object> oldValues)
        {
            // Only a record that never entered the collection, such as a cancelled new row, is
            // cleaned up; existing rows keep their state.
            if (item != null && !(Contains(item)))
            {
                item.Cleanup();
            }
        }

        private void NewRecord_TotalCostChanged()
        {
        }


        /// <summary>
        /// Recomputes the total after an edit; when not in the initial load, the setter has already
        /// rebuilt the footer, and the footer is rebuilt again here before the base update runs.
        /// </summary>
        protected override void UpdateItem(BudgetGenericNodeCostDetailsViewModel item)
        {
            GenericNodeTotalCost = Items.Where(y => y.BgcTotalCost.HasValue).Sum(x => x.BgcTotalCost.Value);
            SetFooterData();
            base.UpdateItem(item);
        }

        /// <summary>
        /// Rebuilds FooterData in place, creating it on first use, with one entry per account code;
        /// with no account codes the footer is emptied. The same entries are sent to listeners in
        /// the message below.
        /// </summary>
        public void SetFooterData()
        {
            UpdateFrontLineDetails foot = new UpdateFrontLineDetails();
            SpecialisedObservableCollection<FooterDataTemplate> colData = new SpecialisedObservableCollection<FooterDataTemplate>();
            List<FooterDataTemplate> tempFooterData = new List<FooterDataTemplate>();



            if (FooterData == null)
            {
                FooterData = new SpecialisedObservableCollection<FooterDataTemplate>();
            }
            else
            {
                tempFooterData.AddRange(FooterData.ToList());
                FooterData.Clear();
            }


            if (_accountCodeList != null && _accountCodeList.Any())
            {
                foreach (var acc in _accountCodeList)
                {
                    colData.Add(new FooterDataTemplate
                    {
                        AccountCode = acc.Identifier,
                    });
                }
            }

            FooterData.AddRange(colData);

            RaisePropertyChanged(() => FooterData);

            foot.FooterList = colData;
            foot.IsInlcusionExclusion = false;
            // Sent as a Refresh change tagged with this collection's ID through the process-wide
            // default messenger, so subscribers receive every rebuild.
            EntityChangedMessage<UpdateFrontLineDetails> updateFrontTopNodeMessage = new EntityChangedMessage<UpdateFrontLineDetails>(foot, ChangeTypes.Refresh, ID);

            Messenger.Default.Send(updateFrontTopNodeMessage);
        }

        private void SetCrewCostDetails(List<BudgetGenericNodeCostDetails> crewDetails)
        {
            // Numbering starts at 1 and follows the order of the service result.
            int serialNumber = 0;

            if (crewDetails != null)
            {
                foreach (BudgetGenericNodeCostDetails crew in crewDetails)
                {
                    var tmp = new BudgetGenericNodeCostDetailsViewModel(crew, NavigationContext, _accountId, _budgetMonth, _parentRaiseCommandChanges, false);
                    tmp.SerialNumber = ++serialNumber;
                    tmp.SetStartMarkDirty();
                    tmp.PropertyChanged += OnEditableRecordPropertyChanged;
                    Add(tmp);
                }

                // Computed once after all rows are added rather than per row.
                GenericNodeTotalCost = Items.Where(y => y.BgcTotalCost.HasValue).Sum(x => x.BgcTotalCost.Value);
            }
        }

        /// <summary>
        /// Releases callbacks, the pending new record, the footer and both cached lists before the
        /// base cleanup; the lists are cleared in place as well as dropped.
        /// </summary>
        public override void Cleanup()
        {
            if (_parentRaiseCommandChanges != null)
                _parentRaiseCommandChanges = null;

            if (RefreshCompleted != null)
                RefreshCompleted = null;

            if (NewRecord != null)
            {
                NewRecord.TotalCostChanged -= NewRecord_TotalCostChanged;
                NewRecord.Cleanup();
                NewRecord = null;
            }

            if (FooterData != null)
            {
                FooterData.Cleanup();
                FooterData = null;
            }

            if (_accountCodeList != null)
            {
                _accountCodeList.Clear();
                _accountCodeList = null;
            }

            if (_genericNodeDetailsForSummaryNode != null)
            {
                _genericNodeDetailsForSummaryNode.Clear();
                _genericNodeDetailsForSummaryNode = null;
            }

            base.Cleanup();
        }
    }
}
