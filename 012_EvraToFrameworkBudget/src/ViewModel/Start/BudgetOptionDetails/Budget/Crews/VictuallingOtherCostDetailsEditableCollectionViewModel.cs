/*
 * Keeps an editable grid of victualling cost rows for one budget option, tracks the sum of their
 * victualling rates, and rebuilds a footer with one row per account code. SetData is the entry
 * point after items are loaded: it builds the footer, subscribes to each row's PropertyChanged and
 * computes the total, then calls the parent's command-refresh callback. Adding, updating or
 * range-changing rows recomputes the total. Once IsInitialLoad is false, each new total also fires
 * RefreshCompleted and rebuilds the footer. Each footer rebuild is broadcast through the default
 * MvvmLight messenger, tagged with this collection's ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Collections.Specialized;
using GalaSoft.MvvmLight;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Messaging;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget.Crews
{
    public class VictuallingOtherCostDetailsEditableCollectionViewModel : BaseEditableCollection<BudgetVictuallingCostViewModel>
    {
        #region Public

        /// <summary>
        /// Called by the total's setter each time a total is assigned after the initial load;
        /// Cleanup sets it to null.
        /// </summary>
        public Action RefreshCompleted;
        /// <summary>
        /// Parent callback run at the end of SetData and whenever a subscribed row raises
        /// PropertyChanged, so the parent can re-evaluate its commands.
        /// </summary>
        public Action _parentRaiseCommandChanges;

        #endregion

        #region Private fields
        private List<Lookup> _accountCodeList;
        private bool _victuallingExists = false;
        private string _budgetOptionId;
        private BudgetVictuallingCostViewModel _newRecord;
        /// <summary>
        /// Sum of VictuallingRate over rows that have a rate; rows with a null rate are skipped.
        /// For example, rates 10, null and 5 give 15.
        /// </summary>
        private decimal _victuallingOtherCostsGirdsTotalCost;
        private SpecialisedObservableCollection<FooterDataTemplate> _footerData;
        private readonly bool _isPostingNode;
        private List<BudgetVictuallingCost> _budgetVictuallingsForSummaryNode;
        #endregion

        #region Properties
        public BudgetVictuallingCostViewModel NewRecord
        {
            get => _newRecord;
            set => Set(() => NewRecord, ref _newRecord, value);
        }

        public decimal VictuallingOtherCostsGirdsTotalCost
        {
            get => _victuallingOtherCostsGirdsTotalCost;
            set
            {
                Set(() => VictuallingOtherCostsGirdsTotalCost, ref _victuallingOtherCostsGirdsTotalCost, value);

                // During the initial load only the value is stored; the RefreshCompleted callback
                // and the footer rebuild are left out.
                if (IsInitialLoad==false)
                {
                    if (RefreshCompleted != null)
                    {
                        RefreshCompleted();
                    }

                    SetFooterData();
                }
            }
        }

        public SpecialisedObservableCollection<FooterDataTemplate> FooterData
        {
            get => _footerData;
            set
            {
                Set(() => FooterData, ref _footerData, value);
            }
        }
        public List<BudgetVictuallingCost> BudgetVictuallingsForSummaryNode
        {
            get => _budgetVictuallingsForSummaryNode;
            set => Set(() => BudgetVictuallingsForSummaryNode, ref _budgetVictuallingsForSummaryNode, value);
        }
        #endregion

        #region Constructor

        public VictuallingOtherCostDetailsEditableCollectionViewModel(INavigationContext context, string budgetOptionId, List<Lookup> accountCode, Action parentRaiseCommandChanges, bool isPosting) : base(context)
        {
            _budgetOptionId = budgetOptionId;
            _parentRaiseCommandChanges = parentRaiseCommandChanges;
            _accountCodeList = accountCode;
            _isPostingNode = isPosting;
        }
        #endregion
        #region Public methods

        public override async Task RefreshItems(CancellationToken token)
        {

        }

        /// <summary>
        /// Order matters: the footer exists before the total is set, and the rows are subscribed
        /// before the parent is told to refresh its commands.
        /// </summary>
        public void SetData()
        {
            this.SetFooterData();
            this.SetCrewCostDetails();

            if (_parentRaiseCommandChanges != null)
            {
                _parentRaiseCommandChanges();
            }
        }

        private void OnEditableRecordPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_parentRaiseCommandChanges != null)
            {
                _parentRaiseCommandChanges();
            }
        }

        /// <summary>
        /// The total is recomputed before the base handling runs, so anything reacting to the range
        /// change already sees the new sum.
        /// </summary>
        protected override void OnCollectionRangeChanged(NotifyCollectionChangedAction action, List<BudgetVictuallingCostViewModel> items)
        {
            if (Items != null)
            {
                VictuallingOtherCostsGirdsTotalCost = Items.Where(x => x.VictuallingRate.HasValue).Sum(x => x.VictuallingRate.Value);
            }

            base.OnCollectionRangeChanged(action, items);
        }

        /// <summary>
        /// Builds the row the grid shows for adding. The row uses the Victualling posting account
        /// key, is typed Fixed and carries this budget option's id.
        /// </summary>
        public override object Create()
        {
            int count = 1;
            AddIsDirty();

            NewRecord = new BudgetVictuallingCostViewModel(new BudgetVictuallingCost(), NavigationContext, EnumsHelper.GetKeyValue(PostingAccountId.Victualling), _parentRaiseCommandChanges, true, true, true, true);
            NewRecord.PropertyChanged += OnEditableRecordPropertyChanged;
            if (Items != null)
            {
                // Copies OverlapPercentage from the row with the highest SerialNumber. With no
                // rows the lookup finds nothing and the overlap falls back to 1.
                int maxRecordNumber = Items.Any() ? Items.Max(x => x.SerialNumber) : 1;
                BudgetVictuallingCostViewModel prevItem = Items.Where(x => x.SerialNumber == maxRecordNumber).FirstOrDefault();
                NewRecord.OverlapPercentage = prevItem != null ? prevItem.OverlapPercentage : count;
            }
            // Serial numbers follow the row count, so with three rows the new one gets 4.
            NewRecord.SerialNumber = Items.Count + 1;
            NewRecord.VicItemType = BudVictualingItemType.Fixed;
            NewRecord.BudgetOptionId = _budgetOptionId;

            return NewRecord;
        }

        protected override bool ValidateItem(BudgetVictuallingCostViewModel otherCrewCostItem, IDictionary<string, object> oldValues)
        {
            // A null row fails validation; otherwise the row's own Validate decides.
            return otherCrewCostItem != null && otherCrewCostItem.Validate();
        }

        protected override void Cancel(BudgetVictuallingCostViewModel item, IDictionary<string, object> oldValues)
        {
            // Only a row that never joined the collection, such as a discarded new record, is
            // cleaned up; rows already in the grid are kept intact.
            if (item != null && !this.Contains(item))
            {
                item.Cleanup();
            }
        }

        protected override void UpdateItem(BudgetVictuallingCostViewModel item)
        {
            // When IsInitialLoad is false, the total's setter already rebuilds the footer, so the
            // next call builds it a second time.
            VictuallingOtherCostsGirdsTotalCost =this.Items.Where(y => y.VictuallingRate.HasValue).Sum(x => x.VictuallingRate.Value);
            SetFooterData();

            base.UpdateItem(item);
        }

        /// <summary>
        /// Rebuilds the footer in place when it already exists, so bindings to the same collection
        /// instance stay valid.
        /// </summary>
        public void SetFooterData()
        {
            UpdateFrontLineDetails updateFrontLineDetails = new UpdateFrontLineDetails();
            var footerDataTemplates = new SpecialisedObservableCollection<FooterDataTemplate>();
            var originalItems = new List<FooterDataTemplate>();

            if (FooterData == null)
                FooterData = new SpecialisedObservableCollection<FooterDataTemplate>();
            else
            {
                originalItems.AddRange(FooterData.ToList());
                FooterData.Clear();
            }

            // Each account code yields one footer row carrying only its identifier. A null or
            // empty list leaves the footer empty, but the message is still sent.
            if (_accountCodeList != null && _accountCodeList.Any())
            {
                foreach (Lookup item in _accountCodeList)
                {
                    footerDataTemplates.Add(
                        new FooterDataTemplate
                        {
                            AccountCode = item.Identifier,
                        });
                }
            }

            this.FooterData.AddRange(footerDataTemplates);

            this.RaisePropertyChanged(() => FooterData);
            updateFrontLineDetails.FooterList = footerDataTemplates;
            updateFrontLineDetails.IsInlcusionExclusion = false;

            // Other views receive the new footer list, marked as not an inclusion/exclusion change
            // and tagged with this collection's ID.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new EntityChangedMessage<UpdateFrontLineDetails>(updateFrontLineDetails, ChangeTypes.UpdatedDetails, ID));
        }

        private void SetCrewCostDetails()
        {
            if (Items != null && Items.Any())
            {
                foreach (var item in this.Items)
                {
                    // Each existing row's edits now reach the parent callback through
                    // OnEditableRecordPropertyChanged. Calling this again adds a second handler to
                    // the same rows.
                    item.PropertyChanged += this.OnEditableRecordPropertyChanged;
                }
                VictuallingOtherCostsGirdsTotalCost = this.Items.Where(y => y.VictuallingRate.HasValue).Sum(x => x.VictuallingRate.Value);
            }
        }

        /// <summary>
        /// Drops both callbacks, cleans up the pending new record and the footer, and releases the
        /// summary-node list before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_parentRaiseCommandChanges != null)
            {
                _parentRaiseCommandChanges = null;
            }

            if (RefreshCompleted != null)
            {
                RefreshCompleted = null;
            }

            if (NewRecord != null)
            {
                NewRecord.Cleanup();
                NewRecord = null;
            }

            if (_budgetVictuallingsForSummaryNode != null)
            {
                _budgetVictuallingsForSummaryNode = null;
            }

            if (FooterData != null)
            {
                FooterData.Cleanup();
                FooterData = null;
            }

            if (_accountCodeList != null)
            {
                // The constructor stored the caller's list by reference, so Clear also empties
                // that list for the caller.
                _accountCodeList.Clear();
                _accountCodeList = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
