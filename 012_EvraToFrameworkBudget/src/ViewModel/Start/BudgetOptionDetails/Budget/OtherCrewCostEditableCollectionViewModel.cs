/*
 * Keeps the editable grid of other crew cost rows for one budget option. Rows are loaded from the
 * accounts service, or from assumption data, and each row's scope, crew item, cost and quantity
 * changes are wired back to methods here that set its multiplier, row total and information icon.
 * Row totals are summed into OtherCrewCostTotalAmount. Outside an initial load, its setter fires
 * RefreshCompleted and rebuilds footer rows from the account code list, which are then sent
 * through the MVVM Light messenger. IsInitialLoad must stay true during bulk loads so that adding
 * rows one by one does not rebuild the footer each time. Removed rows that already have an id are
 * kept in DeletedCrewCostList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls.GridView;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget
{
    public class OtherCrewCostEditableCollectionViewModel : BaseEditableCollection<BudgetOtherCrewCostViewModel>
    {

        /// <summary>
        /// Public delegate run after RefreshItems and SetCrewCostFromAssumptionAsync. The
        /// OtherCrewCostTotalAmount setter also runs it when IsInitialLoad is false.
        /// </summary>
        public Action RefreshCompleted;
        /// <summary>
        /// Public despite its underscore name. It runs after loads, on any property change of any
        /// wired row, and after a crew item is resolved. Every call site checks it for null because
        /// Cleanup clears it.
        /// </summary>
        public Action _parentRaiseCommandChanges;
        /// <summary>
        /// Only invoked from GetOtherCrewCostInformation, and only when the row has a selected crew
        /// item and BudgetAssumptionInfoList is set.
        /// </summary>
        private Action _changeInclusionExclusionFlag;
        /// <summary>
        /// Each entry's Identifier becomes the AccountCode of one footer row in SetFooterData.
        /// </summary>
        List<Lookup> _accountCodeList;

        /// <summary>
        /// Related to Account Identifier for Other Crew Cost(OCC)
        /// </summary>
        private string _otherCrewCostAccountId;
        /// <summary>
        /// Sent to both service calls, GetBudgetOtherCrewCost and GetOtherCrewCostAssumptionData.
        /// </summary>
        private string _budgetOptionId;
        /// <summary>
        /// Read only in RefreshItems, and only in posting mode, to filter the loaded rows by
        /// AccountId.
        /// </summary>
        private string _accountId = null;
        private bool _isPosting;
        /// <summary>
        /// Holds the row most recently produced by Create. Cleanup disposes it.
        /// </summary>
        private BudgetOtherCrewCostViewModel _newRecord;
        public BudgetOtherCrewCostViewModel NewRecord
        {
            get { return _newRecord; }
            set { this.Set(() => this.NewRecord, ref _newRecord, value); }
        }
        private decimal _otherCrewCostTotalAmount;

        /// <summary>
        /// The Set result is ignored, so RefreshCompleted and SetFooterData run on every assignment
        /// outside an initial load, even when the value did not change.
        /// </summary>
        public decimal OtherCrewCostTotalAmount
        {
            get { return _otherCrewCostTotalAmount; }
            set
            {
                Set(() => this.OtherCrewCostTotalAmount, ref _otherCrewCostTotalAmount, value);
                if (!IsInitialLoad)
                {
                    if (RefreshCompleted != null)
                        RefreshCompleted();
                    SetFooterData();
                }

            }
        }
        /// <summary>
        /// Holds removed rows that had an OtherCrewCostId, flagged IsMarkedForDelete. RefreshItems
        /// replaces it with a new empty list, so deletions are only tracked since the last refresh.
        /// </summary>
        private List<BudgetOtherCrewCostViewModel> _deletedCrewCostList;
        public List<BudgetOtherCrewCostViewModel> DeletedCrewCostList
        {
            get
            {
                return _deletedCrewCostList;
            }
        }
        /// <summary>
        /// Searched by ChartTemplateSliptUpId in GetOtherCrewCostInformation. While it is null,
        /// crew item changes neither set Information nor toggle the icon.
        /// </summary>
        private List<BudgetOtherCrewCostAssumInfo> _budgetAssumptionInfoList;

        public List<BudgetOtherCrewCostAssumInfo> BudgetAssumptionInfoList
        {
            get { return _budgetAssumptionInfoList; }
            set
            {
                Set(() => this.BudgetAssumptionInfoList, ref _budgetAssumptionInfoList, value);
            }
        }
        /// <summary>
        /// Searched by ScopeId. It supplies Quantity and Multiplier on a scope change and Period in
        /// the initial total. While it is null, none of these calculations run.
        /// </summary>
        private List<BudgetOtherCrwCostExtraInfo> _budgetOtherCrwCostExtraInfoList;

        public List<BudgetOtherCrwCostExtraInfo> BudgetOtherCrwCostExtraInfoList
        {
            get { return _budgetOtherCrwCostExtraInfoList; }
            set
            {
                Set(() => this.BudgetOtherCrwCostExtraInfoList, ref _budgetOtherCrwCostExtraInfoList, value);
            }
        }


        private SpecialisedObservableCollection<FooterDataTemplate> _footerData;
        public SpecialisedObservableCollection<FooterDataTemplate> FooterData
        {
            get
            {
                return _footerData;
            }
            set
            {
                Set(() => this.FooterData, ref _footerData, value);
            }
        }

        /// <summary>
        /// Keeps the unfiltered service result from RefreshItems, taken before the posting filter
        /// narrows it.
        /// </summary>
        private List<BudgetOtherCrewCost> _otherCrewCostDetailsForSummaryNode;

        /// <summary>
        /// Only stores its arguments and resolves the posting account key for other crew cost. No
        /// data is loaded until RefreshItems or SetCrewCostFromAssumptionAsync is called.
        /// </summary>
        public OtherCrewCostEditableCollectionViewModel(INavigationContext context, string budgetOptionId, string accountId, Action parentRaiseCommandChanges, Action changeInclusionExclusionFlag, List<Lookup> accountCode, bool isPosting) :
            base(context)
        {
            _deletedCrewCostList = new List<BudgetOtherCrewCostViewModel>();
            _budgetOptionId = budgetOptionId;
            _accountId = accountId;
            _otherCrewCostAccountId = EnumsHelper.GetKeyValue(PostingAccountId.OtherCrewCost);
            _parentRaiseCommandChanges = parentRaiseCommandChanges;
            _changeInclusionExclusionFlag = changeInclusionExclusionFlag;
            _accountCodeList = accountCode;
            _isPosting = isPosting;

        }

        public override async Task RefreshItems(System.Threading.CancellationToken token)
        {
            // Set first so that totals assigned while rows are added do not fire RefreshCompleted
            // or rebuild the footer per row.
            IsInitialLoad = true;
            _deletedCrewCostList = new List<BudgetOtherCrewCostViewModel>();

            _otherCrewCostDetailsForSummaryNode = null;

            // Builds the footer from the account codes before the request, so it exists even if
            // the call is cancelled.
            SetFooterData();

            base.AddIsBusy();
            // The previous token is released before a new one is created for this request.
            ReleaseCurrentCancelationToken();
            List<BudgetOtherCrewCost> OtherCrewCostDetails;
            try
            {
                // AccountId is sent as null, so rows for all accounts are fetched. Posting mode
                // narrows them locally below.
                OtherCrewCostDetails = await this.VMService.DataService.AccountsServiceCoreAPI.GetBudgetOtherCrewCost(new GetBudgetOtherCrewCostRequest()
                {
                    BudgetOptionId = _budgetOptionId,
                    AccountId = null
                }, CreateCurrentCancelationToken());
                _otherCrewCostDetailsForSummaryNode = OtherCrewCostDetails;
                // Example: with _accountId "A1" and rows for A1 and A2, only the A1 rows are kept.
                // A null _accountId keeps all rows.
                if (_isPosting)
                {
                    var accIdPosting = _accountId;
                    if (accIdPosting != null && OtherCrewCostDetails != null)
                    {
                        OtherCrewCostDetails = OtherCrewCostDetails.Where(x => x.AccountId == accIdPosting).ToList();
                    }
                        
                }
                
                // An empty result leaves the collection as it is. IsInitialLoad is still cleared
                // afterwards, so later total changes refresh the footer.
                if (OtherCrewCostDetails != null && OtherCrewCostDetails.Any())
                {

                    // The total is assigned inside SetCrewCostDetails while IsInitialLoad is still
                    // true, so the footer is rebuilt explicitly once the flag is cleared.
                    SetCrewCostDetails(OtherCrewCostDetails);

                    IsInitialLoad = false;

                    SetFooterData();
                }
                IsInitialLoad = false;

                // Runs even when nothing was loaded.
                if (RefreshCompleted != null)
                    RefreshCompleted();
            }

            catch (OperationCanceledException) { }
            finally
            {
                base.RemoveIsBusy();
            }
            // Runs after a cancelled load as well, because the cancellation is swallowed and
            // execution continues past finally.
            ClearIsDirty();
            if (_parentRaiseCommandChanges != null)
            {
                _parentRaiseCommandChanges();
            }
        }

       
        /// <summary>
        /// Attached to every loaded or created row, so any property change on any row lets the
        /// parent re-evaluate its commands.
        /// </summary>
        private void OnEditableRecordPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (_parentRaiseCommandChanges != null)
                _parentRaiseCommandChanges();
        }

        /// <summary>
        /// Only rows with an OtherCrewCostId are flagged and recorded before the base removes them.
        /// Rows without an id are simply dropped from the grid.
        /// </summary>
        public override void RemoveRange(IEnumerable<BudgetOtherCrewCostViewModel> list)
        {

            if (list != null && list.Any(x => x.OtherCrewCostId != null))
            {
                foreach (var item in list.Where(x => x.OtherCrewCostId != null))
                {
                    item.IsMarkedForDelete = true;
                    this.DeletedCrewCostList.Add(item);
                }
            }
            base.RemoveRange(list);

            RaiseCommandChanges();
        }
        protected override void OnCollectionRangeChanged(System.Collections.Specialized.NotifyCollectionChangedAction action, List<BudgetOtherCrewCostViewModel> items)
        {
            // Without braces, this check guards only the sum below. base.OnCollectionRangeChanged
            // always runs.
            if (this.Items != null)

                OtherCrewCostTotalAmount = this.Items.Sum(x => x.OtherCrewCostTotal);

            base.OnCollectionRangeChanged(action, items);
        }

        /// <summary>
        /// Marks the collection dirty, clears IsNewSplitup on existing rows, and wires the new row
        /// like a loaded one. Its SerialNumber follows the current count: with 3 rows it gets 4.
        /// </summary>
        public override object Create()
        {
            AddIsDirty();
            this.ToList().ForEach(x => x.IsNewSplitup = false);
            NewRecord = new BudgetOtherCrewCostViewModel(NavigationContext, true);
            NewRecord.InformationIconVisibility = System.Windows.Visibility.Hidden;
            // A scope change on a new row uses CalculateMultiplerBy. Cost and quantity changes use
            // CalculateInitialTotal.
            NewRecord.AttachSelectedScopeChangeAction(CalculateMultiplerBy, _parentRaiseCommandChanges);
            NewRecord.AttachSelectedCrewItemChangeAction(GetOtherCrewCostInformation, _parentRaiseCommandChanges);
            NewRecord.AttachCostChangeAction(CalculateInitialTotal, _parentRaiseCommandChanges);
            NewRecord.AttachQuantityChangeAction(CalculateInitialTotal,  _parentRaiseCommandChanges);
            NewRecord.PropertyChanged += OnEditableRecordPropertyChanged;
            NewRecord.IsNewSplitup = true;
            NewRecord.IsTemplateIncluded = true;
            NewRecord.SerialNumber = this.Items.Count + 1;
            return NewRecord;
        }

       
        protected override bool ValidateItem(BudgetOtherCrewCostViewModel otherCrewCostItem, IDictionary<string, object> oldValues)
        {
            // A null item counts as invalid. Otherwise the row's own Validate decides.
            return otherCrewCostItem != null && otherCrewCostItem.Validate();
        }

        protected override void Cancel(BudgetOtherCrewCostViewModel item, IDictionary<string, object> oldValues)
        {
            // Only rows not already in the collection, such as a cancelled new record, are cleaned
            // up. Existing rows are left as they are.
            if (item != null && !this.Contains(item))
            {
                item.Cleanup();
            }
        }

        protected override bool CanDelete()
        {
            // Needs a selected item or at least one selected row of this type, and is false while
            // a row is being edited.
            return (SelectedItem != null || (SelectedItems != null && SelectedItems.OfType<BudgetOtherCrewCostViewModel>().Any()))
                && (!IsInEditMode);
        }

        protected override void ExecuteDelete()
        {
            
                  this.RemoveRange(SelectedItems);
        }

        /// <summary>
        /// Copies the selected crew item into ChartTemplateSliptUpId and finds the assumption with
        /// that id. If the assumption has Information, it is copied and the icon is shown;
        /// otherwise the icon is hidden and Information is left unchanged. The whole method is
        /// skipped when the list or the crew item is null.
        /// </summary>
        private void GetOtherCrewCostInformation(BudgetOtherCrewCostViewModel selectedItemToChange)
        {
            if (BudgetAssumptionInfoList != null && selectedItemToChange != null && selectedItemToChange.SelectedCrewItem != null)
            {
                selectedItemToChange.ChartTemplateSliptUpId = Convert.ToString(selectedItemToChange.SelectedCrewItem);
                var templateInfo = BudgetAssumptionInfoList.FirstOrDefault(x => x.ChartTemplateSliptUpId == Convert.ToString(selectedItemToChange.ChartTemplateSliptUpId));
                if (templateInfo != null && templateInfo.Information != null)
                {
                    selectedItemToChange.Information = templateInfo.Information;
                    selectedItemToChange.InformationIconVisibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    selectedItemToChange.InformationIconVisibility = System.Windows.Visibility.Hidden;
                }
               
                if (_parentRaiseCommandChanges != null)
                {
                    _parentRaiseCommandChanges();
                }
                if (_changeInclusionExclusionFlag != null)
                {
                    _changeInclusionExclusionFlag();
                }
            }
        }

        /// <summary>
        /// Re-attaches the scope action, then recomputes the total. Outside an initial load the
        /// total setter already rebuilds the footer, so the footer is rebuilt twice.
        /// </summary>
        protected override void UpdateItem(BudgetOtherCrewCostViewModel item)
        {
            item.AttachSelectedScopeChangeAction(CalculateMultiplerBy, _parentRaiseCommandChanges);
            OtherCrewCostTotalAmount = this.Items.Sum(x => x.OtherCrewCostTotal);
            SetFooterData();
            base.UpdateItem(item);
        }

        /// <summary>
        /// Rebuilds the footer as one row per account code, carrying only AccountCode. For example,
        /// codes X and Y give two rows. With no codes the footer is empty, but the update message
        /// is still sent.
        /// </summary>
        public void SetFooterData()
        {
            UpdateFrontLineDetails updateGridForDollorsOrStandardRate = new UpdateFrontLineDetails();
            SpecialisedObservableCollection<FooterDataTemplate> newFooterDataList = new SpecialisedObservableCollection<FooterDataTemplate>();
            List<FooterDataTemplate> footerList = new List<FooterDataTemplate>();

            // A null collection is replaced through the property setter. An existing one is
            // emptied in place, so bindings keep the same instance.
            if (FooterData == null)
            {
                FooterData = new SpecialisedObservableCollection<FooterDataTemplate>();
            }
            else
            {
                footerList.AddRange(FooterData.ToList());
                FooterData.Clear();
            }

            if (_accountCodeList != null && _accountCodeList.Any())
            {
                foreach (var item in _accountCodeList)
                {
                    newFooterDataList.Add(new FooterDataTemplate() { AccountCode = item.Identifier });
                }
            }
            FooterData.AddRange(newFooterDataList);
            RaisePropertyChanged(() => this.FooterData);
            updateGridForDollorsOrStandardRate.FooterList = newFooterDataList;
            updateGridForDollorsOrStandardRate.IsInlcusionExclusion = false;
            // The message is tagged with this view model's ID and has IsInlcusionExclusion set to
            // false.
            Messenger.Default.Send(new EntityChangedMessage<UpdateFrontLineDetails>(updateGridForDollorsOrStandardRate, ChangeTypes.Update, base.ID));
        }

        /// <summary>
        /// Numbering restarts at 1 for each call, regardless of rows already in the collection. A
        /// null list adds nothing and leaves the total unchanged.
        /// </summary>
        private void SetCrewCostDetails(List<BudgetOtherCrewCost> OtherCrewCostDetails)
        {
            int serialNumber = 0;
            if (OtherCrewCostDetails != null)
            {
                foreach (var item in OtherCrewCostDetails)
                {
                    var otherCrewCostItem = new BudgetOtherCrewCostViewModel(item, NavigationContext, false);
                    // The initial total and crew information are computed before the change
                    // actions are attached to the row.
                    CalculateInitialTotal(otherCrewCostItem);
                    GetOtherCrewCostInformation(otherCrewCostItem);
                    otherCrewCostItem.AttachSelectedScopeChangeAction(CalculateMultiplerBy, _parentRaiseCommandChanges);
                    otherCrewCostItem.AttachSelectedCrewItemChangeAction(GetOtherCrewCostInformation, _parentRaiseCommandChanges);
                    otherCrewCostItem.AttachCostChangeAction(CalculateInitialTotal, _parentRaiseCommandChanges);
                    otherCrewCostItem.AttachQuantityChangeAction(CalculateInitialTotal, _parentRaiseCommandChanges);
                    otherCrewCostItem.PropertyChanged += OnEditableRecordPropertyChanged;
                    otherCrewCostItem.SerialNumber = ++serialNumber;
                    otherCrewCostItem.SetStartMarkDirty();
                    this.Add(otherCrewCostItem);
                }
                // Summed once after all rows are added, while the caller still has IsInitialLoad
                // set.
                OtherCrewCostTotalAmount = this.Items.Sum(x => x.OtherCrewCostTotal);
            }

        }
        /// <summary>
        /// Unlike RefreshItems, this marks the collection dirty and accepts an empty or null
        /// result. Rows are added to the collection as it stands, flagged IsTemplateIncluded. On
        /// success, AddIsDirty and the parent callback run twice: once inside try and once after
        /// finally.
        /// </summary>
        public async Task SetCrewCostFromAssumptionAsync()
        {
            IsInitialLoad = true;
            base.AddIsBusy();
            ReleaseCurrentCancelationToken();
            List<BudgetOtherCrewCost> OtherCrewCostDetails;
            try
            {
                OtherCrewCostDetails = await this.VMService.DataService.AccountsServiceCoreAPI.GetOtherCrewCostAssumptionData(_budgetOptionId, CreateCurrentCancelationToken());
                if (OtherCrewCostDetails != null && OtherCrewCostDetails.Any())
                {
                    OtherCrewCostDetails.ForEach(x => x.IsTemplateIncluded = true);
                }

                SetCrewCostDetails(OtherCrewCostDetails);
                IsInitialLoad = false;
                SetFooterData();
                if (RefreshCompleted != null)
                    RefreshCompleted();
                AddIsDirty();
                if (_parentRaiseCommandChanges != null)
                {
                    _parentRaiseCommandChanges();
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                base.RemoveIsBusy();
            }
            AddIsDirty();
            if (_parentRaiseCommandChanges != null)
            {
                _parentRaiseCommandChanges();
            }

        }

        /// <summary>
        /// To Populate multiplier value by the changed Scope
        /// </summary>
        private void CalculateMultiplerBy(BudgetOtherCrewCostViewModel selectedItemToChange)
        {
            // Finds the extra info whose ScopeId matches the scope's string, then sets Quantity
            // and MultiplierAmount and computes total = Multiplier × cost, leaving quantity out.
            // Example: multiplier 12 and cost 100 give 1200. A missing cost counts as 0. With no
            // match the row is unchanged, and the collection total is not recomputed here.
            if (BudgetOtherCrwCostExtraInfoList != null && selectedItemToChange != null && selectedItemToChange.SelectedScope != null)
            {
                var otherCrewCostExtraInfo = BudgetOtherCrwCostExtraInfoList.Where(x => x.ScopeId == Convert.ToString(selectedItemToChange.SelectedScope)).FirstOrDefault();
                if (otherCrewCostExtraInfo != null)
                {
                    selectedItemToChange.Quantity = otherCrewCostExtraInfo.Quantity;
                    selectedItemToChange.MultiplierAmount = otherCrewCostExtraInfo.Multiplier;
                    selectedItemToChange.OtherCrewCostTotal = selectedItemToChange.MultiplierAmount * ((selectedItemToChange.OtherCrewCost.HasValue) ? selectedItemToChange.OtherCrewCost.Value : 0.00M);
                }

            }


        }

        /// <summary>
        /// Uses Period as the multiplier and computes total = Period × cost × quantity. Example:
        /// Period 6, cost 250 and quantity 2 give 3000. A null quantity or cost makes the total 0.
        /// </summary>
        private void CalculateInitialTotal(BudgetOtherCrewCostViewModel selectedItemToChange)
        {
            if (BudgetOtherCrwCostExtraInfoList != null && selectedItemToChange != null && selectedItemToChange.SelectedScope != null)
            {
                var otherCrewCostInitialInfo = BudgetOtherCrwCostExtraInfoList.Where(x => x.ScopeId == Convert.ToString(selectedItemToChange.SelectedScope)).FirstOrDefault();
                if (otherCrewCostInitialInfo != null)
                {
                    selectedItemToChange.MultiplierAmount = otherCrewCostInitialInfo.Period;
                    selectedItemToChange.OtherCrewCostTotal = selectedItemToChange.MultiplierAmount * ((selectedItemToChange.OtherCrewCost.HasValue) ? selectedItemToChange.OtherCrewCost.Value : 0.00M)
                        * ((selectedItemToChange.Quantity.HasValue) ? selectedItemToChange.Quantity.Value : 0.00M);
                }
                // The collection total is recomputed even when no scope matched, but the whole
                // method is skipped while the scope is null.
                if (Items != null && Items.Any())
                {
                    OtherCrewCostTotalAmount = Items.Sum(x => x.OtherCrewCostTotal);
                }

            }
        }

        /// <summary>
        /// Drops the callbacks first, so nothing reaches the parent while the lists and rows are
        /// released.
        /// </summary>
        public override void Cleanup()
        {
            if (_parentRaiseCommandChanges != null)
                _parentRaiseCommandChanges = null;
            if (_deletedCrewCostList != null)
            {
                _deletedCrewCostList.Clear();
                _deletedCrewCostList = null;
            }
            if (_budgetOtherCrwCostExtraInfoList != null)
            {
                _budgetOtherCrwCostExtraInfoList.Clear();
                _budgetOtherCrwCostExtraInfoList = null;
            }
            if (RefreshCompleted != null)
                RefreshCompleted = null;
            if (_changeInclusionExclusionFlag != null)
                _changeInclusionExclusionFlag = null;
            // The new record is disposed and then cleared through the property, which raises a
            // change notification.
            if (NewRecord != null)
            {
                NewRecord.Cleanup();
                NewRecord = null;
            }
            if (DeletedCrewCostList != null)
            {
                DeletedCrewCostList.ForEach(x => x.Cleanup());
                _deletedCrewCostList = null;
            }
            if (BudgetAssumptionInfoList != null)
            {
                BudgetAssumptionInfoList.Clear();
                this.BudgetAssumptionInfoList = null;
            }
            if(_otherCrewCostDetailsForSummaryNode != null)
            {
                _otherCrewCostDetailsForSummaryNode.Clear();
                _otherCrewCostDetailsForSummaryNode = null;
            }
            // The footer collection gets its own Cleanup before the reference is cleared.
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
            // Base cleanup runs last, after this class has released its own state.
            base.Cleanup();
        }
    }

}
