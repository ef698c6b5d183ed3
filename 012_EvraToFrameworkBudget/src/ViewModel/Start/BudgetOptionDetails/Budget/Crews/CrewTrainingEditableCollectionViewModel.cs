using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
using Telerik.Windows.Controls;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget.Crews
{
    /// <summary>
    /// View Model class for the crew training details editable collection view.
    /// </summary>
    public class CrewTrainingEditableCollectionViewModel : BaseEditableCollection<BudgetCrewTrainingCostsMainViewModel>
    {
        #region Fields

        /// <summary>
        /// The refresh completed.
        /// </summary>
        public Action RefreshCompleted;

        /// <summary>
        /// The _parent raise command changes.
        /// </summary>
        public Action _parentRaiseCommandChanges;

        /// <summary>
        ///  The Account code list
        /// </summary>
        private List<Lookup> _accountCodeList;

        /// <summary>
        ///  The Account code Id
        /// </summary>
        private string _accountId;

        /// <summary>
        ///  The is posting flag
        /// </summary>
        private bool _isPosting;

        /// <summary>
        /// The _budget option id.
        /// </summary>
        private string _budgetOptionId;

        /// <summary>
        /// The _new record.
        /// </summary>
        private BudgetCrewTrainingCostsMainViewModel _newRecord;

        /// <summary>
        /// The _crew training total cost.
        /// </summary>
        private decimal _crewTrainingTotalCost;

        /// <summary>
        /// The footer data.
        /// </summary>
        private SpecialisedObservableCollection<FooterDataTemplate> _footerData;

        /// <summary>
        /// The crew cost details.
        /// </summary>
        private List<BudgetCrewTrainingCostsMain> _crewTrainingCostDetailsForSummaryNode;

        /// <summary>
        /// The _budget month.
        /// </summary>
        private decimal _budgetMonth;
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the new record.
        /// </summary>
        public BudgetCrewTrainingCostsMainViewModel NewRecord
        {
            get { return this._newRecord; }
            set { this.Set(() => this.NewRecord, ref this._newRecord, value); }
        }

        /// <summary>
        /// Gets or sets the crew training total cost.
        /// </summary>
        public decimal CrewTrainingTotalCost
        {
            get
            {
                return this._crewTrainingTotalCost;
            }

            set
            {
                this.Set(() => this.CrewTrainingTotalCost, ref this._crewTrainingTotalCost, value);

                if (!this.IsInitialLoad)
                {
                    if (this.RefreshCompleted != null)
                    {
                        this.RefreshCompleted();
                    }

                    this.SetFooterData();
                }
            }
        }

        /// <summary>
        /// Gets or sets the footer data.
        /// </summary>
        public SpecialisedObservableCollection<FooterDataTemplate> FooterData
        {
            get { return this._footerData; }
            set { this.Set(() => this.FooterData, ref this._footerData, value); }
        }
        #endregion

        #region Ctor
        /// <summary>
        /// Initializes a new instance of the <see cref="CrewTrainingEditableCollectionViewModel" /> class.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="budgetOptionId">The budget option id</param>
        /// <param name="parentRaiseCommandChanges">The method to call parent when raising command changes.</param>
        /// <param name="budgetMonth">The BudgetMonth</param>
        /// <param name="accountCode">The Account Code</param>
        /// <param name="accountId">The Account Id</param>
        /// <param name="isPosting">The Posting Flag</param>
        public CrewTrainingEditableCollectionViewModel(INavigationContext context, string budgetOptionId, Action parentRaiseCommandChanges, decimal budgetMonth, List<Lookup> accountCode, string accountId, bool isPosting)
            : base(context)
        {
            this._budgetOptionId = budgetOptionId;
            this._parentRaiseCommandChanges = parentRaiseCommandChanges;
            this._budgetMonth = budgetMonth;
            this._accountId = accountId;
            this._accountCodeList = accountCode;
            this._isPosting = isPosting;
        }
        #endregion
        #region Methods

        /// <summary>
        /// Refresh the items.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns>Retruns refresh results.</returns>
        public override async System.Threading.Tasks.Task RefreshItems(System.Threading.CancellationToken token)
        {
            // Raise the initial-load flag first. While it is set, the CrewTrainingTotalCost setter
            // neither calls RefreshCompleted nor rebuilds the footer. Without it, the total
            // assigned in SetCrewCostDetails would do both before the load has finished.
            this.IsInitialLoad = true;

            // Drop the previous summary list and rebuild the footer before the fetch, so a failed
            // or cancelled fetch does not leave the previous option's data behind.
            this._crewTrainingCostDetailsForSummaryNode = null;

            this.SetFooterData();

            this.AddIsBusy();
            this.ReleaseCurrentCancelationToken();

            List<BudgetCrewTrainingCostsMain> crewTrainingCostDetails = null;

            try
            {
                // AccId is null here, so every crew training line of the budget option is
                // requested. Any narrowing to one account happens locally below.
                crewTrainingCostDetails = await this.VMService.DataService.AccountsServiceCoreAPI.GetBudgetCrewTrainingCosts(new GetBudgetCrewTrainingCostsRequest { BudgetId = this._budgetOptionId, AccId = null }, this.CreateCurrentCancelationToken());

                // The summary node keeps the full, unfiltered list. This is assigned before the
                // posting filter, so the summary still sees every account.
                _crewTrainingCostDetailsForSummaryNode = crewTrainingCostDetails;

                // Only a posting view with a non-null account id is narrowed to that account.
                // Otherwise every loaded line is shown.
                if (_isPosting)
                {
                    string accIdPosting = _accountId;
                    if (accIdPosting != null)
                        crewTrainingCostDetails = crewTrainingCostDetails.Where(x => x.AccId == accIdPosting).ToList();
                }

                // On an empty result no rows are added, but IsInitialLoad is still cleared so later
                // total changes call the callback and rebuild the footer.
                if (crewTrainingCostDetails != null && crewTrainingCostDetails.Any())
                {
                    this.SetCrewCostDetails(crewTrainingCostDetails);

                    // Clear the flag only after the rows are in, then build the footer once for
                    // the whole load.
                    this.IsInitialLoad = false;

                    this.SetFooterData();
                }
                else
                {
                    this.IsInitialLoad = false;
                }

                // Called whether or not any rows came back, so listeners can refresh after an
                // empty load too.
                if (this.RefreshCompleted != null)
                {
                    this.RefreshCompleted();
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Always release the busy state, including when the fetch is cancelled.
                this.RemoveIsBusy();
            }

            // Runs after the rows are added, so a freshly loaded grid starts clean rather than
            // dirty from its own adds.
            this.ClearIsDirty();

            if (this._parentRaiseCommandChanges != null)
            {
                this._parentRaiseCommandChanges();
            }
        }

        /// <summary>
        /// Called when editable record property changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void OnEditableRecordPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (this._parentRaiseCommandChanges != null)
            {
                this._parentRaiseCommandChanges();
            }
        }

        /// <summary>
        /// Called when [collection range changed].
        /// </summary>
        /// <param name="action">The action.</param>
        /// <param name="items">The items.</param>
        protected override void OnCollectionRangeChanged(System.Collections.Specialized.NotifyCollectionChangedAction action, List<BudgetCrewTrainingCostsMainViewModel> items)
        {
            if (this.Items != null)
            {
                // Lines with no total cost are skipped rather than counted as zero. For example,
                // totals of 100, none and 250 give 350.
                this.CrewTrainingTotalCost = this.Items.Where(x => x.BtcTotalCost.HasValue).Sum(x => x.BtcTotalCost.Value);
            }

            // The total is recalculated before the base handler runs, so it already reflects the
            // changed range.
            base.OnCollectionRangeChanged(action, items);
        }

        /// <summary>
        /// Creates a new instance of the <see cref="BudgetCrewTrainingCostsMainViewModel"/> class and then adds this 
        /// to the underlying new record. 
        /// </summary>
        /// <returns>A new instance.</returns>
        public override object Create()
        {
            this.AddIsDirty();

            // The trailing true marks this as a new record. Loaded rows pass false in
            // SetCrewCostDetails. The budget option id is set here so the new line belongs to this
            // option.
            this.NewRecord = new BudgetCrewTrainingCostsMainViewModel(new BudgetCrewTrainingCostsMain { BtcBudId = this._budgetOptionId },
                                                                                                                                      this.NavigationContext,
                                                                                                                                      (EnumsHelper.GetKeyValue<PostingAccountId>(PostingAccountId.CrewTraining)),
                                                                                                                                      this._budgetMonth, this._parentRaiseCommandChanges, true);

            this.NewRecord.PropertyChanged += OnEditableRecordPropertyChanged;
            this.NewRecord.TotalCostChanged += this.NewRecord_TotalCostChanged;
            // Continues the numbering after the existing rows. With 3 rows the new record gets
            // serial 4.
            this.NewRecord.SerialNumber = this.Items.Count + 1;
            // Takes the starting snapshot after the serial number is set, so the numbering itself
            // does not count as an edit.
            this.NewRecord.SetStartMarkDirty();

            return this.NewRecord;
        }

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns>True if valid, False if invalid.</returns>
        protected override bool ValidateItem(BudgetCrewTrainingCostsMainViewModel otherCrewCostItem, IDictionary<string, object> oldValues)
        {
            if (otherCrewCostItem != null)
            {
                // A null item is always invalid. Otherwise the item's own Validate decides.
                if (otherCrewCostItem.Validate())
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Called when [cancel].
        /// </summary>
        protected override void Cancel(BudgetCrewTrainingCostsMainViewModel item, IDictionary<string, object> oldValues)
        {
            // Only an item that never joined the collection, such as a cancelled new record, is
            // cleaned up. Rows already in the grid are left as they are.
            if (item != null && !this.Contains(item))
            {
                item.Cleanup();
            }
        }

        /// <summary>
        /// News the record_ total cost changed.
        /// </summary>
        private void NewRecord_TotalCostChanged()
        {
        }

        /// <summary>
        /// Handles the update item
        /// </summary>
        /// <param name="item">The item.</param>
        protected override void UpdateItem(BudgetCrewTrainingCostsMainViewModel item)
        {
            // Recalculated from all rows so an edited row's new total is included. Rows without a
            // total are ignored, as in OnCollectionRangeChanged.
            this.CrewTrainingTotalCost = this.Items.Where(y => y.BtcTotalCost.HasValue).Sum(x => x.BtcTotalCost.Value);

            this.SetFooterData();

            base.UpdateItem(item);
        }

        /// <summary>
        /// Sets footer data.
        /// </summary>
        public void SetFooterData()
        {
            // Update Front line finance.
            var updateFLMessage = new UpdateFrontLineDetails();

            var accountCodeList = new SpecialisedObservableCollection<FooterDataTemplate>();

            // It is for Summary Calculation AccountCode list.
            List<FooterDataTemplate> existingFooterData = new List<FooterDataTemplate>();

            // The existing collection is cleared and refilled in place rather than replaced, so a
            // view bound to FooterData keeps the same instance.
            if (this.FooterData == null)
            {
                this.FooterData = new SpecialisedObservableCollection<FooterDataTemplate>();
            }
            else
            {
                // Assign the current FooterData to the local Footer.
                existingFooterData.AddRange(this.FooterData.ToList());

                // Clear the Account code values.
                this.FooterData.Clear();
            }

            // Add a Template for each account code in the list.
            if (_accountCodeList != null && _accountCodeList.Any())
            {
                // One footer column per account code, in the order of the list. With no codes the
                // footer ends up empty.
                foreach (var item in _accountCodeList)
                {
                    accountCodeList.Add(new FooterDataTemplate { AccountCode = item.Identifier });
                }
            }

            this.FooterData.AddRange(accountCodeList);

            // Raised explicitly because refilling the same collection does not change the property
            // reference.
            this.RaisePropertyChanged(() => this.FooterData);

            // Update Front line.
            updateFLMessage.FooterList = accountCodeList;
            // This message carries the plain footer list, not an inclusion/exclusion update.
            updateFLMessage.IsInlcusionExclusion = false;
            // Listeners get the new footer columns tagged with this view model's ID, so they can
            // tell which grid sent them.
            Messenger.Default.Send(new EntityChangedMessage<UpdateFrontLineDetails>(updateFLMessage, ChangeTypes.None, this.ID));
        }

        /// <summary>
        /// Set crew cost details.
        /// </summary>
        /// <param name="crewTrainingDetails">The crew training details.</param>
        private void SetCrewCostDetails(List<BudgetCrewTrainingCostsMain> crewTrainingDetails)
        {
            // Loaded rows are numbered 1 to n in the order the service returned them.
            int serialNumber = 0;

            if (crewTrainingDetails != null)
            {
                foreach (BudgetCrewTrainingCostsMain crewCost in crewTrainingDetails)
                {
                    var newItem = new BudgetCrewTrainingCostsMainViewModel(crewCost, this.NavigationContext,
                                                                                                            (EnumsHelper.GetKeyValue<PostingAccountId>(PostingAccountId.CrewTraining)),
                                                                                                            this._budgetMonth, this._parentRaiseCommandChanges, false);
                    newItem.SerialNumber = ++serialNumber;
                    // Takes the clean-state snapshot before the change handler is attached and
                    // before the row is added.
                    newItem.SetStartMarkDirty();
                    newItem.PropertyChanged += OnEditableRecordPropertyChanged;

                    this.Add(newItem);
                }

                // A single total after all rows are added. During a load the initial-load flag
                // keeps this from firing the callback or the footer rebuild.
                this.CrewTrainingTotalCost = this.Items.Where(y => y.BtcTotalCost.HasValue).Sum(x => x.BtcTotalCost.Value);
            }
        }
        /// <summary>
        /// Cleanup all resources
        /// </summary>
        public override void Cleanup()
        {
            // Dropping the parent and completion callbacks stops any later refresh or edit from
            // calling back into a view that has been torn down.
            if (this._parentRaiseCommandChanges != null)
            {
                this._parentRaiseCommandChanges = null;
            }

            if (this.RefreshCompleted != null)
            {
                this.RefreshCompleted = null;
            }

            if (this.NewRecord != null)
            {
                // Detach the handler before cleaning up the record so the record no longer refers
                // back to this collection.
                this.NewRecord.TotalCostChanged -= this.NewRecord_TotalCostChanged;
                this.NewRecord.Cleanup();
                this.NewRecord = null;
            }

            if (this.FooterData != null)
            {
                this.FooterData.Cleanup();
                this.FooterData = null;
            }			

            if (this._accountCodeList != null)
            {
                this._accountCodeList.Clear();
                this._accountCodeList = null;
            }

            // The summary list is cleared as well as released, because it is the same list
            // instance the service returned.
            if (this._crewTrainingCostDetailsForSummaryNode != null)
            {
                this._crewTrainingCostDetailsForSummaryNode.Clear();
                this._crewTrainingCostDetailsForSummaryNode = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
