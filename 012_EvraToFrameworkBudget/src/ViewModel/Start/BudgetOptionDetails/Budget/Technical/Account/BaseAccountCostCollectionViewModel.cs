using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Controls.GridView;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using MessageType = EvraTo.Framework.Common.Model.MessageType;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget.Technical.Account
{
    public class BaseAccountCostCollectionViewModel : BaseEditableCollection<TechnicalCostSplitUpWrapperViewModel>
    {
        #region Fields

        private string _accountViewName;
        private string _accountId;
        private List<string> _parentAccIds;
        private SpecialisedObservableCollection<CostsGenericColumn> _columnList;
        private decimal _percentageCostIncrease;
        private TechnicalCostDetail _tempTechnicalCostDetail;
        private decimal _totalCost;
        private bool _isCopyFromPrevious;
        private bool _isCopyFromActual;
        private bool _isFromNewOpportunity;
        private string _parentString;
        private bool _isCostSplitupsFetching;
        private bool _isPosting;
        private List<TechnicalCostSplitUpWrapperViewModel> _accountDetails;
        private string _ExcludeViewId;
        private List<ChartTemplateCostSplitUp> _splitupsList;
        private bool _hasRights;
        private string _labelTotalCost;

        private bool _isColumnDataLoaded;

        private SpecialisedObservableCollection<BudgetDetailLookupExtension> _postingCostElementLookup;
        private BudgetDetailLookupExtension _selectedCostElement;
        private SpecialisedObservableCollection<BudgetDetailLookupExtension> _projectionYearLookup;
        private BudgetDetailLookupExtension _selectedProjectionYear;
        private List<AddLessCostAction> _actionLookup;
        private AddLessCostAction _selectedAction;
        private decimal? _discountPercentage;

        private bool _recalculateProjectionCost;

        private bool _isTechnical = false;
        private bool _canEdit;

        private string _nodeAccountId;
        #endregion


        #region Events

        public event Func<string, Lookup> TechnicalPartSizeLookupByIdRequested;
        public event Action<List<TechnicalCostSplitUpWrapperViewModel>, string> CostSumAtion;
        public event Action<List<TechnicalCostSplitUpWrapperViewModel>> UpdateIsValidItemRequested;
        public event Action SaveCancelStateChanged;
        public event Action OnRefreshCompleted;

        #endregion

        #region Properties

        public string ParentChartTemplateId { get; set; }
        public string BudgetOptionId { get; set; }
        public int Identifier { get; set; }
        public bool IsChanged { get; set; }
        public string ViewId { get; set; }
        public string TempAccountViewName { get; set; }
        public TechnicalCostDetailViewModel TempTechnicalCostDetailViewModel { get; set; }

        /// <summary>
        ///     Gets the technical account cost detail list.
        /// </summary>
        /// <value>
        ///     The technical account cost detail list.
        /// </value>
        public List<TechnicalCostSplitUpWrapperViewModel> TechnicalAccountCostDetailList => _accountDetails;

        public string ExcludeViewId => _ExcludeViewId;

        public List<ChartTemplateCostSplitUp> SplitupsList => _splitupsList;

        public bool HasRights
        {
            get => _hasRights;
            set => Set(() => HasRights, ref _hasRights, value);
        }

        /// <summary>
        ///     Gets or sets the current account identifier.
        /// </summary>
        /// <value>
        ///     The current account identifier.
        /// </value>
        public string AccountId
        {
            get => _accountId;
            set => Set(() => AccountId, ref _accountId, value);
        }

        /// <summary>
        ///     Gets or sets the account view name.
        /// </summary>
        /// <value>
        ///     The account view name.
        /// </value>
        public string AccountViewName
        {
            get => _accountViewName;
            set => Set(() => AccountViewName, ref _accountViewName, value);
        }

        public string LabelTotalCost
        {
            get => _labelTotalCost;
            set => Set(() => LabelTotalCost, ref _labelTotalCost, value);
        }

        public SpecialisedObservableCollection<CostsGenericColumn> ColumnList
        {
            get => _columnList;
            set => Set(() => ColumnList, ref _columnList, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is column data loaded.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is column data loaded; otherwise, <c>false</c>.
        /// </value>
        /// <date>28 Jun 2016</date>
        public bool IsColumnDataLoaded
        {
            get => _isColumnDataLoaded;
            set => Set(() => IsColumnDataLoaded, ref _isColumnDataLoaded, value);
        }

        /// <summary>
        ///     Gets or sets the total cost.
        /// </summary>
        /// <value>
        ///     The total cost.
        /// </value>
        public decimal TotalCost
        {
            get => _totalCost;
            set => Set(() => TotalCost, ref _totalCost, value);
        }

        /// <summary>
        ///     Gets or sets the percentage cost increase.
        /// </summary>
        /// <value>
        ///     The percentage cost increase.
        /// </value>
        public decimal PercentageCostIncrease
        {
            get => _percentageCostIncrease;
            set => Set(() => PercentageCostIncrease, ref _percentageCostIncrease, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is copy from previous.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is copy from previous; otherwise, <c>false</c>.
        /// </value>
        /// <date>29 Jun 2016</date>
        public bool IsCopyFromPrevious
        {
            get => _isCopyFromPrevious;
            set => Set(() => IsCopyFromPrevious, ref _isCopyFromPrevious, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is copy from actual.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is copy from actual; otherwise, <c>false</c>.
        /// </value>
        /// <date>29 Jun 2016</date>
        public bool IsCopyFromActual
        {
            get => _isCopyFromActual;
            set => Set(() => IsCopyFromActual, ref _isCopyFromActual, value);
        }


        /// <summary>
        /// Gets or sets a value indicating whether this instance is from new opportunity.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is from new opportunity; otherwise, <c>false</c>.
        /// </value>
        /// <date>active 16 Jun 2016</date>
        public bool IsFromNewOpportunity
        {
            get => _isFromNewOpportunity;
            set => Set(() => IsFromNewOpportunity, ref _isFromNewOpportunity, value);
        }

        /// <summary>
        /// Gets or sets the posting cost element lookup.
        /// </summary>
        /// <value>
        /// The posting cost element lookup.
        /// </value>
        public SpecialisedObservableCollection<BudgetDetailLookupExtension> PostingCostElementLookup
        {
            get => _postingCostElementLookup;
            set => Set(() => PostingCostElementLookup, ref _postingCostElementLookup, value);
        }

        /// <summary>
        /// Gets or sets the selected cost element.
        /// </summary>
        /// <value>
        /// The selected cost element.
        /// </value>
        public BudgetDetailLookupExtension SelectedCostElement
        {
            get => _selectedCostElement;
            set => Set(() => SelectedCostElement, ref _selectedCostElement, value);
        }

        /// <summary>
        /// Gets or sets the projection year lookup.
        /// </summary>
        /// <value>
        /// The projection year lookup.
        /// </value>
        public SpecialisedObservableCollection<BudgetDetailLookupExtension> ProjectionYearLookup
        {
            get => _projectionYearLookup;
            set => Set(() => ProjectionYearLookup, ref _projectionYearLookup, value);
        }

        /// <summary>
        /// Gets or sets the selected projection year.
        /// </summary>
        /// <value>
        /// The selected projection year.
        /// </value>
        public BudgetDetailLookupExtension SelectedProjectionYear
        {
            get => _selectedProjectionYear;
            set => Set(() => SelectedProjectionYear, ref _selectedProjectionYear, value);
        }

        /// <summary>
        /// Gets or sets the action lookup.
        /// </summary>
        /// <value>
        /// The action lookup.
        /// </value>
        public List<AddLessCostAction> ActionLookup
        {
            get => _actionLookup;
            set => Set(() => ActionLookup, ref _actionLookup, value);
        }

        /// <summary>
        /// Gets or sets the selected action.
        /// </summary>
        /// <value>
        /// The selected action.
        /// </value>
        public AddLessCostAction SelectedAction
        {
            get => _selectedAction;
            set => Set(() => SelectedAction, ref _selectedAction, value);
        }

        /// <summary>
        /// Gets or sets the discount percentage.
        /// </summary>
        /// <value>
        /// The discount percentage.
        /// </value>
        public decimal? DiscountPercentage
        {
            get => _discountPercentage;
            set
            {
                Set(() => DiscountPercentage, ref _discountPercentage, value);
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is added projections.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is added projections; otherwise, <c>false</c>.
        /// </value>
        /// <date>7/21/2016</date>
        public bool IsProjectionGroupBoxEnabled => ProjectionYearLookup != null && ProjectionYearLookup.Any(x => x.Entity != null && x.Entity.Identifier != "Select All");

        /// <summary>
        /// Gets or sets a value indicating whether [recalculate projection cost].
        /// </summary>
        /// <value>
        /// <c>true</c> if [recalculate projection cost]; otherwise, <c>false</c>.
        /// </value>
        /// <date>04/26/2016</date>
        public bool RecalculateProjectionCost
        {
            get => _recalculateProjectionCost;
            set => Set(() => RecalculateProjectionCost, ref _recalculateProjectionCost, value);
        }

        /// <summary>
        /// Gets or sets value indicating whether this instance is technical.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is technical; otherwise, <c>false</c>.
        /// </value>
        /// <date>08/29/2016</date>
        public bool IsTechnical
        {
            get => _isTechnical;
            set => Set(() => IsTechnical, ref _isTechnical, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance can be edited.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance can be edited; otherwise, <c>false</c>.
        /// </value>
        /// <date>9/3/2016</date>
        public bool CanEdit
        {
            get => _canEdit;
            set => Set(() => CanEdit, ref _canEdit, value);
        }

        /// <summary>
        /// Holds the list of technical account split up that are in deleted state.
        /// </summary>
        /// <remarks>
        /// 1. Not containing this item in CostSplitup collection for proper dirty state
        ///    and also as some of the deleted items were previously marked as non-deleted.
        /// </remarks>
        public List<TechnicalCostSplitUpWrapperViewModel> DeletedItems = new List<TechnicalCostSplitUpWrapperViewModel>();
        #endregion

        #region Constructor
        public BaseAccountCostCollectionViewModel() : base(NavigationContext.DesignContext())
        {
            _accountViewName = string.Empty;
            _accountId = string.Empty;
            GetDesignTimeData();
        }

        public BaseAccountCostCollectionViewModel(INavigationContext context, string accountViewName, string viewId, string budgetOptionId, string excludeViewId, bool isPosting, string accountId, bool isTechnical) : base(context)
        {
            TempAccountViewName = accountViewName;
            IsTechnical = isTechnical;
            ViewId = viewId;
            // A posting collection is keyed by the view id. The given account id is kept
            // separately in _nodeAccountId to filter the fetched rows.
            if (isPosting) _accountId = viewId;
            else _accountId = accountId;
            _nodeAccountId = accountId;
            _accountViewName = accountViewName;
            BudgetOptionId = budgetOptionId;
            _ExcludeViewId = excludeViewId;
            _isColumnDataLoaded = false;
            _isPosting = isPosting;

            ActionLookup = new List<AddLessCostAction>
            {
                AddLessCostAction.Add,
                AddLessCostAction.Less
            };
        }

        #endregion

        #region ApplyAnalysSelectedYearCommand

        RelayCommand _applyCommand;
        public RelayCommand ApplyCommand => _applyCommand ?? (_applyCommand = new RelayCommand(ApplyProjectionPercentage, CanApplyProjectionPercentage));

        protected override void RaiseCommandChanges()
        {
            _applyCommand?.RaiseCanExecuteChanged();
            // Listeners re-check save and cancel whenever command states change.
            SaveCancelStateChanged?.Invoke();
            base.RaiseCommandChanges();
        }

        #endregion

        #region Methods

        #region Get Data

        public async override Task RefreshItems(CancellationToken token)
        {
            // Kept true for the whole reload so that collection changes and wrapper construction
            // do not mark the view dirty. It is reset at the end even when the fetch was
            // cancelled.
            IsInitialLoad = true;

            ChangeStatus(false);

            if (_accountDetails != null)
                _accountDetails.Clear();
            else _accountDetails = new List<TechnicalCostSplitUpWrapperViewModel>();

            _tempTechnicalCostDetail = null;
            Identifier = 1;
            var request = new TechnicalCostSplitUpRequest
            {
                BudgetOptionId = BudgetOptionId,
                ViewId = ViewId,
                ExcludeViewId = ExcludeViewId
            };
            AddIsBusy();
            try
            {
                // fetch complete techincal cost detail for the account
                _tempTechnicalCostDetail = await VMService.DataService.AccountsServiceCoreAPI.GetTechnicalCostSplitUp(request, token);
                // filter and set the current account technical cost detail
                if (_isPosting && _tempTechnicalCostDetail != null && _tempTechnicalCostDetail.ListOfTechnicalCostSplitUp != null)
                    _tempTechnicalCostDetail.ListOfTechnicalCostSplitUp = _tempTechnicalCostDetail.ListOfTechnicalCostSplitUp.Where(x => x.AccountCode == _nodeAccountId || x.ParentChartTemplateId == _nodeAccountId).ToList();
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            if (_tempTechnicalCostDetail != null && _tempTechnicalCostDetail.ListOfTechnicalCostSplitUp != null)
            {
                PercentageCostIncrease = _tempTechnicalCostDetail.ProjectionPercentage;
                // 2. As reported on 05/20/2015 for bug in 141541, set the year of only posting (<select one> object) item (tempTechnicalCostDetail.BidBudgetYear) to bid budget year
                _tempTechnicalCostDetail.ListOfTechnicalCostSplitUp.ForEach(x => x.Year = (x.IsPosting && x.Year == 0) ? _tempTechnicalCostDetail.BidBudgetYear ?? 0 : x.Year);
                if (ProjectionYearLookup == null)
                    ProjectionYearLookup = new SpecialisedObservableCollection<BudgetDetailLookupExtension>();
                else
                {
                    ProjectionYearLookup.Cleanup();
                    ProjectionYearLookup.Clear();
                }
                ProjectionYearLookup.Add(new BudgetDetailLookupExtension
                {
                    Entity = new Lookup { Description = "Select All", Identifier = "Select All" },
                    ApplyManagementTypesChanged = UpdateSelectAllItemCountProjectionYear
                });
                // One lookup entry per projection year after the bid year. For example, bid year
                // 2020 and projection year 2023 give 2021, 2022 and 2023.
                for (int i = (_tempTechnicalCostDetail.BidBudgetYear ?? 0) + 1; i <= _tempTechnicalCostDetail.ProjectionYear; i++)
                    ProjectionYearLookup.Add(new BudgetDetailLookupExtension
                    {
                        Entity = new Lookup { Description = i.ToString() ?? "", Identifier = i.ToString() ?? "" },
                        ApplyManagementTypesChanged = UpdateSelectedItemCountProjectionYear
                    });
                RaisePropertyChanged(() => IsProjectionGroupBoxEnabled);

                GenerateColumns(_tempTechnicalCostDetail.BidBudgetYear, _tempTechnicalCostDetail.ProjectionYear);
                IsColumnDataLoaded = true;
                LabelTotalCost = "Total Cost ";
                SetData();

                if (PostingCostElementLookup == null)
                    PostingCostElementLookup = new SpecialisedObservableCollection<BudgetDetailLookupExtension>();
                else
                {
                    PostingCostElementLookup.Cleanup();
                    PostingCostElementLookup.Clear();
                }
                PostingCostElementLookup.Add(new BudgetDetailLookupExtension
                {
                    Entity = new Lookup { Description = "Select All", Identifier = "Select All" },
                    ApplyManagementTypesChanged = UpdateSelectAllItemCountCostElement
                });
                // Only posting rows of the bid budget year, found anywhere in the tree, can be
                // chosen. Each entry is identified by CostSplitUpId, which
                // ApplyProjectionPercentage matches against.
                PostingCostElementLookup.AddRange(GetPostingAccountCodes(Items.ToList()).Where(x => x.Year == _tempTechnicalCostDetail.BidBudgetYear && x.IsPosting).
                Select(x => new BudgetDetailLookupExtension
                {
                    Entity = new Lookup { Description = x.Description, Identifier = x.CostSplitUpId },
                    ApplyManagementTypesChanged = UpdateSelectedItemCountCostElement,
                    PostingParentHierarchy = GetParentHierarchyString(x.ParentChartTemplateId)
                }));
                // All cost elements start selected. Setting "Select All" runs its handler, which
                // selects the rest.
                PostingCostElementLookup.FirstOrDefault(x => x.Entity.Identifier == "Select All").IsSelected = true;
            }
            IsInitialLoad = false;

            OnRefreshCompleted?.Invoke();
        }

        #endregion

        #region Create Bitems

        public override object Create()
        {
            var costSplitItem = new TechnicalCostSplitUp
            {
                IsNewlyAdded = true,
                CostSplitUpId = null,
                IsDeleted = false,
                IsSplitUp = true,
                Quantity = "1",
                ParentChartTemplateId = ParentChartTemplateId
            };
            var tempWrapperItem = new TechnicalCostSplitUpWrapperViewModel(costSplitItem, NavigationContext, ColumnList, Items.Count.ToString(),
                ChangeStatus, TempTechnicalCostDetailViewModel.BidBudgetYear, PercentageCostIncrease, IsInitialLoad, BudgetOptionId, null, HasRights, TempTechnicalCostDetailViewModel.PrevBudgetStartDate, TempTechnicalCostDetailViewModel.PrevBudgetEndDate, _isPosting);
            SubscribeEvents(tempWrapperItem);
            tempWrapperItem.Columns.ToList().ForEach(x =>
           {
               x.IsReadOnly = "S";
               x.IsCostValueTechnical = IsTechnical;
           });
            tempWrapperItem.SetStartMarkDirty();
            return tempWrapperItem;
        }

        #endregion

        #region Add Items to Collections

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            // Dirty state follows new and deleted items only after the initial load. A pending
            // deletion keeps the collection dirty even when no new items remain.
            if (!IsInitialLoad)
            {
                //if any item is new and is dirty
                if (Items.Any(x => x.IsNewlyAdded) && !IsDirty) AddIsDirty();

                //All items are not new
                if (!Items.Any(x => x.IsNewlyAdded))
                    RemoveIsDirty();

                // Gets cost sumAggregateValue
                CostSumAtion?.Invoke(null, null);

                //mark collection as dirty if one or more item is marked as deleted.
                if (DeletedItems.Any() && !IsDirty)
                    AddIsDirty();
            }

            base.OnCollectionChanged(e);
        }

        #endregion

        #region Save/Cancel/Validate/Delete/Add

        protected override bool ValidateItem(TechnicalCostSplitUpWrapperViewModel item, IDictionary<string, object> oldValues)
        {
            return item != null && item.Validate();
        }

        protected override void Cancel(TechnicalCostSplitUpWrapperViewModel item, IDictionary<string, object> oldValues)
        {
            // this is item is in Edit mode and is not get added Items collection (because its not newly added or its a change scenario) 
            if (item != null && !Contains(item))
                item.Cleanup();
            RaiseUpdateIsValidItemRequested();
        }

        protected override bool CanDelete()
        {
            return (SelectedItem != null || (SelectedItems != null && SelectedItems.OfType<TechnicalCostSplitUpWrapperViewModel>().Any())) && !IsInEditMode;
        }

        protected override void ExecuteDelete()
        {
            //remove already added item from Delete list to avoid duplicacy
            DeletedItems.RemoveAll(x => SelectedItems.Select(y => y.ChartTemplateId).Contains(x.ChartTemplateId));
            //add selected item to delete list (only new or save edit items will get added)
            DeletedItems.AddRange(SelectedItems.Where(x => !x.IsNewlyAdded));
            RemoveRange(SelectedItems);
            RaiseUpdateIsValidItemRequested();
        }

        protected override List<MenuItem> InitialiseContextMenu()
        {
            var menuItems = new List<MenuItem>
            {
                new MenuItem {Label = "Add Item", Command = AddCommand, Icon = new ResourceIcon("PlusGeometry" ), EllipseSize = 17},
                new MenuItem {Label = "Remove Item", Command = DeleteCommand, Icon = new ResourceIcon("DeleteGeometry"), EllipseSize = 16}
            };
            return menuItems;
        }
        #endregion

        // <summary>
        // Setup cost split up list based on account id and budget option id
        // </summary>
        public async Task SetCostSplitupListAsync(Action onCompleted)
        {
            _isCostSplitupsFetching = true;
            AddIsBusy();
            try
            {
                _splitupsList = await VMService.DataService.AccountsServiceCoreAPI.GetChartTemplateCostSplitUp(new GetChartTemplateCostSplitUpRequest()
                {
                    BudgetOptionId = BudgetOptionId,
                    AccountCode = AccountId,
                }, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                _isCostSplitupsFetching = false;
                RemoveIsBusy();
            }

            RaisePropertyChanged(() => SplitupsList);
            onCompleted?.Invoke();
        }

        /// <summary>
        /// Walks up the ParentChartTemplateId chain by AccountCode and prepends each description.
        /// For example, A above B gives "A -&gt; B". The text is built in _parentString and is
        /// reset only when the top of the chain is reached.
        /// </summary>
        public string GetParentHierarchyString(string accountId)
        {
            string parentStr = "";
            if (!string.IsNullOrWhiteSpace(accountId))
            {
                if (_tempTechnicalCostDetail != null && _tempTechnicalCostDetail.ListOfTechnicalCostSplitUp != null && _tempTechnicalCostDetail.ListOfTechnicalCostSplitUp.Any(x => x.AccountCode == accountId))
                {
                    if (string.IsNullOrWhiteSpace(_parentString))
                        _parentString = _tempTechnicalCostDetail.ListOfTechnicalCostSplitUp.Where(x => x.AccountCode == accountId).FirstOrDefault().Description;
                    else
                        _parentString = _tempTechnicalCostDetail.ListOfTechnicalCostSplitUp.Where(x => x.AccountCode == accountId).FirstOrDefault().Description + " -> " + _parentString;
                    parentStr = GetParentHierarchyString(_tempTechnicalCostDetail.ListOfTechnicalCostSplitUp.Where(x => x.AccountCode == accountId).FirstOrDefault().ParentChartTemplateId);
                }
                else if (!string.IsNullOrWhiteSpace(_parentString))
                {
                    parentStr = _parentString;
                    _parentString = "";
                    return parentStr;
                }
            }
            return parentStr;
        }
        /// <summary>
        /// Gets recursively the posting account codes from the account collection.
        /// </summary>
        /// <param name="items">The baseAccountDetail.</param>
        private List<TechnicalCostSplitUpWrapperViewModel> GetPostingAccountCodes(List<TechnicalCostSplitUpWrapperViewModel> items)
        {
            var projectionBaseAccountDetails = new List<TechnicalCostSplitUpWrapperViewModel>();

            if (items != null)
            {
                foreach (var baseAccountItem in items)
                {

                    if (baseAccountItem.ChildBaseTechnicalSplitUp != null && baseAccountItem.ChildBaseTechnicalSplitUp.Any())
                    {
                        projectionBaseAccountDetails.AddRange(GetPostingAccountCodes(baseAccountItem.ChildBaseTechnicalSplitUp.ToList()));
                    }
                    if (baseAccountItem.IsPosting)
                        projectionBaseAccountDetails.Add(baseAccountItem);
                }
            }

            return projectionBaseAccountDetails;
        }

        /// <summary>
        /// Changes the status.
        /// </summary>
        /// <param name="value">if set to <c>true</c> [value].</param>
        public void ChangeStatus(bool value)
        {
            // Only a true value marks the collection dirty. False resets IsChanged but leaves the
            // dirty state as it is.
            IsChanged = value;
            if (value && !IsDirty) AddIsDirty();
            RaiseCommandChanges();
        }

        #region Setting Data
        /// <summary>
        /// Gets the designer time data.
        /// </summary>
        /// <date>08 Jun 2016</date>
        private void GetDesignTimeData()
        {
            if (ColumnList == null) ColumnList = new SpecialisedObservableCollection<CostsGenericColumn>();
            PercentageCostIncrease = 3M;
            GenerateColumns(DateTime.Today.Year, 1);
            IsColumnDataLoaded = true;
            _accountDetails = new List<TechnicalCostSplitUpWrapperViewModel>();
            try
            {
                TechnicalCostSplitUp splitup = new TechnicalCostSplitUp { ChartTemplateId = "1", AccountCode = "5411", OperationalCost = 0M, Description = "Deck Stores", ParentChartTemplateId = _accountId };
                TechnicalCostSplitUp splitup1 = new TechnicalCostSplitUp { ChartTemplateId = "2", AccountCode = "5412", OperationalCost = 0M, Description = "Deck Stores", ParentChartTemplateId = _accountId };
                TechnicalCostSplitUp splitup2 = new TechnicalCostSplitUp { ChartTemplateId = "3", AccountCode = "5411000", OperationalCost = 0M, Description = "Moore/ Roping wires", ParentChartTemplateId = "1" };
                TechnicalCostSplitUp splitup4 = new TechnicalCostSplitUp { ChartTemplateId = "4", AccountCode = "5411000", OperationalCost = 0M, Description = "Moore/ Roping wires", ParentChartTemplateId = "1" };

                _accountDetails.Add(new TechnicalCostSplitUpWrapperViewModel(splitup, NavigationContext, ColumnList, "1", null, 2018, 1, false, BudgetOptionId, null, HasRights, null, null, false));
                _accountDetails.Add(new TechnicalCostSplitUpWrapperViewModel(splitup1, NavigationContext, ColumnList, "2", null, 2018, 1, false, BudgetOptionId, null, HasRights, null, null, false));
                _accountDetails.Add(new TechnicalCostSplitUpWrapperViewModel(splitup4, NavigationContext, ColumnList, "3", null, 2018, 1, false, BudgetOptionId, null, HasRights, null, null, false));
                _accountDetails.Add(new TechnicalCostSplitUpWrapperViewModel(splitup2, NavigationContext, ColumnList, "4", null, 2018, 1, false, BudgetOptionId, null, HasRights, null, null, false));
            }
            catch (OperationCanceledException)
            {

            }
            if (_accountDetails != null)
            {
                SetItems(_accountDetails.ToList());
                GetCostSumValue(null, null);
                IsInitialLoad = false;
            }
        }

        /// <summary>
        /// Shows the split-ups copied from a previous budget or from actuals in place of the loaded
        /// ones; the copy flags set by the copy dialog go with them when they are saved.
        /// </summary>
        public void SetCopiedDetail(TechnicalCostDetail copiedDetail)
        {
            IsInitialLoad = true;
            _tempTechnicalCostDetail = copiedDetail;
            SetData();
            IsInitialLoad = false;
            AddIsDirty();
        }

        /// <summary>
        /// Sets the data.
        /// </summary>
        private void SetData()
        {
            if (_tempTechnicalCostDetail != null)
            {
                TempTechnicalCostDetailViewModel = new TechnicalCostDetailViewModel(_tempTechnicalCostDetail, NavigationContext);

                if (TempTechnicalCostDetailViewModel.Entity != null && TempTechnicalCostDetailViewModel.Entity.ListOfTechnicalCostSplitUp != null
                    && TempTechnicalCostDetailViewModel.Entity.ListOfTechnicalCostSplitUp.Any())
                {
                    if (_accountDetails != null)
                        _accountDetails.Clear();
                    else _accountDetails = new List<TechnicalCostSplitUpWrapperViewModel>();
                    var tempBaseItems = TempTechnicalCostDetailViewModel.Entity.ListOfTechnicalCostSplitUp.Select((c, i) => new TechnicalCostSplitUpWrapperViewModel
                    (c, NavigationContext, ColumnList, Convert.ToString(i), ChangeStatus, _tempTechnicalCostDetail.BidBudgetYear, PercentageCostIncrease, IsInitialLoad, BudgetOptionId, _tempTechnicalCostDetail.PreviousBudOrCoaId, HasRights, _tempTechnicalCostDetail.PrevBudgetStartDate, _tempTechnicalCostDetail.PrevBudgetEndDate, _isPosting)).ToList();

                    tempBaseItems.ForEach(x =>
                    {
                        if (x.IsSplitUp)
                        {
                            x.ActionMethod += GetCostSplitupSumValue;
                            x.UpdateIsValidItemRequested += OnUpdateIsValidItemSplitupRequested;
                            x.TechnicalPartSizeLookupByIdRequested += OnTechnicalPartSizeLookupByIdRequested;
                            // Split-up rows are marked "S" and get the summing handlers. Other
                            // rows are marked "P" and have their events removed.
                            x.Columns.ToList().ForEach(y => y.IsReadOnly = "S");
                        }
                        else
                        {
                            x.CleanupEvent();
                            x.Columns.ToList().ForEach(y => y.IsReadOnly = "P");
                        }
                    });
                    _accountDetails.AddRange(tempBaseItems);
                }
            }
            if (_accountDetails != null && _accountDetails.Any())
            {
                SetItems(_accountDetails.ToList());
                GetCostSumValue(null, null);
                // Wrappers are built in initial-load mode. They are switched off only after the
                // first sums are done, so the load itself counts as no edit.
                Items.ToList().ForEach(x => x.isInitialLoad = false);
                AccountViewName = TempAccountViewName;
                SetTotalOfCurrentYear();
            }
        }

        private void SetItems(List<TechnicalCostSplitUpWrapperViewModel> baseAccountDetail)
        {
            Clear();
            foreach (var baseAccountItem in baseAccountDetail)
            {
                foreach (var tempCostColumn in baseAccountItem.Columns)
                {
                    tempCostColumn.IsCostValueTechnical = _isTechnical;
                    // A row's value for a year comes from the row with the same ChartTemplateId
                    // and parent whose Year matches the column. A year without such a row shows 0.
                    var item = baseAccountDetail.Where(x => x.ChartTemplateId == baseAccountItem.ChartTemplateId && Convert.ToString(x.Year).Equals(tempCostColumn.Identifier) && x.ParentChartTemplateId != null && x.ParentChartTemplateId.Equals(baseAccountItem.ParentChartTemplateId)).FirstOrDefault();
                    // Pausing stops the load from starting the per-column recalculation and from
                    // marking items dirty.
                    tempCostColumn.IsValueChangeActionPaused = true;
                    tempCostColumn.CostValue = item != null ? item.Cost : 0;
                    tempCostColumn.IsValueChangeActionPaused = false;
                }
                // Only non-deleted children of the bid budget year are linked, ordered by
                // SortOrder. Rows of other years are used only to fill the cost columns above.
                baseAccountItem.ChildBaseTechnicalSplitUp = new SpecialisedObservableCollection<TechnicalCostSplitUpWrapperViewModel>(baseAccountDetail.Where(x => x != null && (x.ParentChartTemplateId == baseAccountItem.AccountCode && !x.IsDeleted && x.Year == (_tempTechnicalCostDetail != null ? _tempTechnicalCostDetail.BidBudgetYear ?? 0 : 0))).OrderBy(x => x.SortOrder));
                if (baseAccountItem.IsPosting)
                {
                    // Each posting row gets its own nested collection that holds its split-ups and
                    // has a deep copy of the columns. Edits to the nested columns do not change
                    // this collection's column set.
                    baseAccountItem.ChildCostSplitup = new BaseAccountCostCollectionViewModel(NavigationContext, AccountViewName, ViewId,
                        BudgetOptionId, ExcludeViewId, true, baseAccountItem.AccountCode, IsTechnical);
                    baseAccountItem.ChildCostSplitup.HasRights = HasRights;
                    baseAccountItem.UpdateCanEdit();
                    baseAccountItem.ChildCostSplitup.ColumnList = new SpecialisedObservableCollection<CostsGenericColumn>(ColumnList.Select(col => col.GetClone()).ToList());

                    // In an editable child grid, the bid-year column only gets a read-only style.
                    // Projection-year columns get a changed tab-stop mode.
                    if (baseAccountItem.ChildCostSplitup.CanEdit)
                        baseAccountItem.ChildCostSplitup.ColumnList.ToList().ForEach(col =>
                        {
                            if (Equals(col.Identifier, _tempTechnicalCostDetail.BidBudgetYear.ToString()))
                                col.CellStyle = "GridViewCellReadOnlyStyle";
                            else
                                col.TabStopMode = (GridViewTabStop)6;

                        });

                    baseAccountItem.ChildCostSplitup.IsColumnDataLoaded = IsColumnDataLoaded;
                    baseAccountItem.ChildCostSplitup.TempTechnicalCostDetailViewModel = TempTechnicalCostDetailViewModel;

                    baseAccountItem.ChildCostSplitup.IsTechnical = IsTechnical;

                    baseAccountItem.ChildCostSplitup.AccountId = baseAccountItem.AccountCode;
                    baseAccountItem.ChildCostSplitup.ParentChartTemplateId = baseAccountItem.AccountCode;
                    // Children are added before the handlers are attached, so nothing is raised
                    // while the collection is being filled.
                    baseAccountItem.ChildCostSplitup.AddRange(baseAccountItem.ChildBaseTechnicalSplitUp);
                    baseAccountItem.ChildCostSplitup.TechnicalPartSizeLookupByIdRequested += OnTechnicalPartSizeLookupByIdRequested;
                    baseAccountItem.ChildCostSplitup.ToList().ForEach(x =>
                    {
                        x.ActionMethod += baseAccountItem.ChildCostSplitup.GetCostSplitupSumValue;
                        x.CheckForDuplicateRequested += baseAccountItem.ChildCostSplitup.OnCheckForDuplicateRequested;
                        x.CheckForValidTotalCostRequested += baseAccountItem.ChildCostSplitup.OnCheckForValidTotalCostRequested;
                        x.UpdateIsValidItemRequested += baseAccountItem.ChildCostSplitup.OnUpdateIsValidItemSplitupRequested;
                        x.TechnicalPartSizeLookupByIdRequested += baseAccountItem.ChildCostSplitup.OnTechnicalPartSizeLookupByIdRequested;
                        x.ChartTemplateCostSplitUpLookupByIdRequested += baseAccountItem.ChildCostSplitup.OnChartTemplateCostSplitUpLookupByIdRequested;
                    });
                    // The nested collection leaves initial-load mode right away, so later edits to
                    // it mark it dirty and re-project costs.
                    baseAccountItem.ChildCostSplitup.IsInitialLoad = false;
                    baseAccountItem.ChildCostSplitup.PercentageCostIncrease = PercentageCostIncrease;
                    // Sums in the child grid are passed up to this collection's GetCostSumValue,
                    // and validity requests are passed up to OnUpdateIsValidItemRequested.
                    baseAccountItem.ChildCostSplitup.CostSumAtion += GetCostSumValue;
                    baseAccountItem.ChildCostSplitup.UpdateIsValidItemRequested += OnUpdateIsValidItemRequested;

                    // After it is moved into ChildCostSplitup, the child list is cleared. From
                    // then on, summing and applying percentages on posting rows take the
                    // ChildCostSplitup branch.
                    baseAccountItem.ChildBaseTechnicalSplitUp = null;
                }
                // Only direct children of this collection's account become top-level items. A
                // ChartTemplateId that is already present or a deleted row is skipped.
                if (baseAccountItem.ParentChartTemplateId.Equals(_accountId) && !Items.Where(x => x.ChartTemplateId == baseAccountItem.ChartTemplateId).Any() && !baseAccountItem.IsDeleted)
                    Add(baseAccountItem);
            }
        }

        public decimal GetSumAggregateListValue(IEnumerable<decimal> costList)
        {
            if (costList != null) return costList.Sum(); else return 0M;
        }

        /// <summary>
        /// Calculates the cost sum value to update the aggregates of each account item in left panel.
        /// </summary>
        /// <param name="tempBaseAccountDetails">The base account details.</param>
        /// <param name="parameterRowId">The parameter row identifier.</param>
        /// <remarks>1. handles calculation for first row of splitupcollection</remarks>
        /// <date>28 Jun 2016</date>
        public void GetCostSumValue(List<TechnicalCostSplitUpWrapperViewModel> tempBaseAccountDetails, string parameterRowId)
        {
            if (!int.TryParse(parameterRowId, out int selectedYear))
            {
                // Bug Fix 212487: [Technical] [Posting] Posting item column cell not displaying cost.
                // updated at 06/30/2016 added  _tempTechnicalCostDetail.BidBudgetYear if conditional was failed to set bidbudget year.
                selectedYear = _tempTechnicalCostDetail?.BidBudgetYear ?? 0;
                parameterRowId = Convert.ToString(selectedYear);
            }

            if (tempBaseAccountDetails == null) tempBaseAccountDetails = Items.ToList();

            foreach (var item in tempBaseAccountDetails)
            {
                // if child item is of account type then 
                if (item.ChildBaseTechnicalSplitUp != null && item.ChildBaseTechnicalSplitUp.Any())
                {
                    // recursivily call the child items to get cost splitup values
                    GetCostSumValue(item.ChildBaseTechnicalSplitUp.ToList(), parameterRowId);
                    //Only if the item is not posting update the cost value of the semi parent containing a posting child
                    //1. Scenario reported in 142391 (2216170 and 2216173 items are cost dependent on its child <select> postings items, 
                    // whose values are manually setted and also as per DB tables they dont have any cost calculated based on its posting items 
                    // so when posting items are updated its gets wiped off and update to zero)
                    if (!item.IsPosting)
                    {
                        // while coming out of the recursion, update the cost value of the parent(node) by summing up the values of child
                        item.OperationalCost = GetSumAggregateListValue(item.ChildBaseTechnicalSplitUp.Where(x => !x.IsDeleted).Select(x => x.OperationalCost));

                        //update previous budget value
                        item.PreviousBudgetCost = GetSumAggregateListValue(item.ChildBaseTechnicalSplitUp.Where(x => !x.IsDeleted).Select(x => x.PreviousBudgetCost));

                        //update actual amount
                        item.ActualsAmount = GetSumAggregateListValue(item.ChildBaseTechnicalSplitUp.Where(x => !x.IsDeleted).Select(x => x.ActualsAmount));
                    }
                    // when coming out of the recursion, update the quantiy value of each parent with sum of the children
                    item.Quantity = Convert.ToString(GetSumAggregateListValue(item.ChildBaseTechnicalSplitUp.Where(x => !x.IsDeleted).Select(x => decimal.TryParse(x.Quantity, out decimal quantity) ? quantity : 0)));
                    // when coming out of the recursion, update the cost value (per year cost) of each parent with sum of the children
                    for (var j = 0; j < item.Columns.Count; j++)
                        item.Columns.ElementAt(j).CostValue = GetChildCostSumValue(item.ChildBaseTechnicalSplitUp.Where(x => !x.IsDeleted).ToList(), j);
                }
                else if (item.ChildCostSplitup != null && (item.ChildCostSplitup.Any() || item.IsPosting))
                {
                    // recursivily call the child items to get cost splitup values
                    GetCostSumValue(item.ChildCostSplitup.ToList(), parameterRowId);
                    //Only if the item is not posting update the cost value of the semi parent containing a posting child
                    //1. Scenario reported in 142391 (2216170 and 2216173 items are cost dependent on its child <select> postings items, 
                    // whose values are manually setted and also as per DB tables they dont have any cost calculated based on its posting items 
                    // so when posting items are updated its gets wiped off and update to zero)
                    if (!item.IsPosting)
                    {
                        // while coming out of the recursion, update the cost value of the parent(node) by summing up the values of child
                        item.OperationalCost = GetSumAggregateListValue(item.ChildCostSplitup.Where(x => !x.IsDeleted).Select(x => x.OperationalCost));

                        //update previous budget value
                        item.PreviousBudgetCost = GetSumAggregateListValue(item.ChildCostSplitup.Where(x => !x.IsDeleted).Select(x => x.PreviousBudgetCost));

                        //update actual amount
                        item.ActualsAmount = GetSumAggregateListValue(item.ChildCostSplitup.Where(x => !x.IsDeleted).Select(x => x.ActualsAmount));
                    }
                    // when coming out of the recursion, update the quantiy value of each parent with sum of the children
                    item.Quantity = Convert.ToString(GetSumAggregateListValue(item.ChildCostSplitup.Where(x => !x.IsDeleted).Select(x => decimal.TryParse(x.Quantity, out decimal quantity) ? quantity : 0)));
                    // when coming out of the recursion, update the cost value (per year cost) of each parent with sum of the children
                    for (var j = 0; j < item.Columns.Count; j++)
                        item.Columns.ElementAt(j).CostValue = GetChildCostSumValue(item.ChildCostSplitup.Where(x => !x.IsDeleted).ToList(), j);
                }

                // Only the selected item, or every item when nothing is selected, is re-projected.
                // Only split-up rows are affected, so parent rows keep the sums computed above.
                if ((SelectedItem == item || SelectedItem == null) && item.IsSplitUp)
                {
                    // Columns start at the bid budget year, so the year offset is also the column
                    // index. For example, bid year 2020 and selected year 2022 give index 2.
                    var refCostYear = selectedYear - (_tempTechnicalCostDetail?.BidBudgetYear ?? 0);

                    // During the initial load, stored costs are shown as they are. No projection
                    // is applied and nothing is marked dirty.
                    if (!IsInitialLoad)
                    {
                        AddIsDirty();
                        ChangeStatus(true);

                        // Only a change in the bid-year column recomputes that column as unit cost
                        // times quantity. A later year keeps its own value and only drives the
                        // years after it.
                        if (refCostYear == 0)
                        {
                            decimal qty = .1M;
                            decimal.TryParse(item.Quantity, out qty);
                            item.Columns.ElementAt(refCostYear).CostValue = (item.UnitCost * qty);
                        }
                        // Each following year compounds from the year before it, using that
                        // column's own ProjectedPercentage or else PercentageCostIncrease. For
                        // example, 1000 at 5% gives 1050, then 1102.50.
                        for (int j = refCostYear; j < item.Columns.Count; j++)
                        {
                            if ((j < item.Columns.Count - 1) && item.Columns.ElementAt(j + 1) != null)
                            {
                                var column = item.Columns.ElementAt(j + 1);
                                var costValue = item.Columns.ElementAt(j).CostValue;
                                var pre = decimal.One;
                                var percentage = item.Columns.ElementAt(j + 1).ProjectedPercentage ?? PercentageCostIncrease;
                                column.CostValue = costValue * (pre + percentage / 100M);
                            }
                        }
                    }
                }
            }
            SetTotalOfCurrentYear();
            RaiseCommandChanges();
        }

        public void GetCostSplitupSumValue(List<TechnicalCostSplitUpWrapperViewModel> tempBaseAccountDetails, string parameterRowId)
        {
            if (!int.TryParse(parameterRowId, out int selectedYear))
            {
                selectedYear = TempTechnicalCostDetailViewModel.BidBudgetYear ?? 0;
                parameterRowId = Convert.ToString(selectedYear);
            }

            if (tempBaseAccountDetails == null) tempBaseAccountDetails = Items.ToList();
            foreach (var item in tempBaseAccountDetails)
            {
                // if child item is of account type then 
                if (item.ChildCostSplitup != null && item.ChildCostSplitup.Any())
                {
                    // recursivily call the child items to get cost splitup values
                    GetCostSplitupSumValue(item.ChildCostSplitup.ToList(), parameterRowId);
                    //Only if the item is not posting update the cost value of the semi parent containing a posting child
                    //1. Scenario reported in 142391 (2216170 and 2216173 items are cost dependent on its child <select> postings items, 
                    // whose values are manually setted and also as per DB tables they dont have any cost calculated based on its posting items 
                    // so when posting items are updated its gets wiped off and update to zero)
                    if (!item.IsPosting)
                    {
                        // while coming out of the recursion, update the cost value of the parent(node) by summing up the values of child
                        item.OperationalCost = GetSumAggregateListValue(item.ChildCostSplitup.Where(x => !x.IsDeleted).Select(x => x.OperationalCost));

                        //update previous budget value
                        item.PreviousBudgetCost = GetSumAggregateListValue(item.ChildCostSplitup.Where(x => !x.IsDeleted).Select(x => x.PreviousBudgetCost));

                        //update actual amount
                        item.ActualsAmount = GetSumAggregateListValue(item.ChildCostSplitup.Where(x => !x.IsDeleted).Select(x => x.ActualsAmount));
                    }
                    // when coming out of the recursion, update the quantiy value of each parent with sum of the children
                    item.Quantity = Convert.ToString(GetSumAggregateListValue(item.ChildCostSplitup.Where(x => !x.IsDeleted).Select(x => decimal.TryParse(x.Quantity, out decimal quantity) ? quantity : 0)));
                    // when coming out of the recursion, update the cost value (per year cost) of each parent with sum of the children
                    for (var j = 0; j < item.Columns.Count; j++)
                        item.Columns.ElementAt(j).CostValue = GetChildCostSumValue(item.ChildCostSplitup.Where(x => !x.IsDeleted).ToList(), j);
                }
                if (!(SelectedItem == null || item == null) || SelectedItem == null)
                {
                    var refCostYear = selectedYear - (TempTechnicalCostDetailViewModel.BidBudgetYear ?? 0);

                    if (!IsInitialLoad)
                    {
                        AddIsDirty();
                        ChangeStatus(true);

                        // Same re-projection as in GetCostSumValue. Here, each written column is
                        // paused so that the write does not fire the item's ActionMethod again and
                        // recurse into this method.
                        if (refCostYear == 0)
                        {
                            decimal qty = .1M;
                            decimal.TryParse(item.Quantity, out qty);
                            item.Columns.ElementAt(refCostYear).IsValueChangeActionPaused = true;
                            item.Columns.ElementAt(refCostYear).CostValue = (item.UnitCost * qty);
                            item.Columns.ElementAt(refCostYear).IsValueChangeActionPaused = false;
                        }
                        for (int j = refCostYear; j < item.Columns.Count; j++)
                        {
                            if ((j < item.Columns.Count - 1) && item.Columns.ElementAt(j + 1) != null)
                            {
                                item.Columns.ElementAt(j + 1).IsValueChangeActionPaused = true;
                                var column = item.Columns.ElementAt(j + 1);
                                var costValue = item.Columns.ElementAt(j).CostValue;
                                var pre = decimal.One;
                                var percentage = item.Columns.ElementAt(j + 1).ProjectedPercentage ?? PercentageCostIncrease;
                                column.CostValue = costValue * (pre + percentage / 100M);
                                item.Columns.ElementAt(j + 1).IsValueChangeActionPaused = false;
                            }
                        }
                    }
                }
            }

            // Passes the change up to the owning collection, which subscribed through CostSumAtion
            // in SetItems, so that parent rows and totals are resummed.
            CostSumAtion?.Invoke(null, parameterRowId);
        }

        public void OnUpdateIsValidItemRequested(List<TechnicalCostSplitUpWrapperViewModel> tempBaseAccountDetails)
        {

            // A child's validity change marks this collection as changed, unless it is still
            // loading.
            if (!IsInitialLoad)
            {
                AddIsDirty();
                ChangeStatus(true);
            }
            if (tempBaseAccountDetails == null) tempBaseAccountDetails = this.ToList();
            foreach (var item in tempBaseAccountDetails)
            {
                item.UpdateIsValidItem();
                if (item.ChildBaseTechnicalSplitUp != null && item.ChildBaseTechnicalSplitUp.Any())
                {
                    // recursivily call the child items to get cost splitup values 
                    OnUpdateIsValidItemRequested(item.ChildBaseTechnicalSplitUp.ToList());
                }
            }
            RaiseCommandChanges();
        }

        public void OnUpdateIsValidItemSplitupRequested(List<TechnicalCostSplitUpWrapperViewModel> tempBaseAccountDetails)
        {
            if (tempBaseAccountDetails == null) tempBaseAccountDetails = this.ToList();
            foreach (var item in tempBaseAccountDetails)
            {
                item.UpdateIsValidItem();
                if (item.ChildBaseTechnicalSplitUp != null && item.ChildBaseTechnicalSplitUp.Any())
                {
                    // recursivily call the child items to get cost splitup values 
                    OnUpdateIsValidItemSplitupRequested(item.ChildBaseTechnicalSplitUp.ToList());
                }
            }
            RaiseUpdateIsValidItemRequested();
        }


        /// <summary>
        /// Gets the child cost sum value.
        /// </summary>
        /// <param name="childAccountDetails">The child account details.</param>
        /// <param name="elementAt">The element at.</param>
        public decimal GetChildCostSumValue(List<TechnicalCostSplitUpWrapperViewModel> childAccountDetails, int elementAt)
        {
            // Sums a single year column across the given children. The index must exist in every
            // child's column list.
            return childAccountDetails != null ? childAccountDetails.Sum(x => x.Columns.ElementAt(elementAt).CostValue) : 0M;
        }

        /// <summary>
        /// Sets the total of current year.
        /// </summary>
        /// <date>20 May 2016</date>
        public void SetTotalOfCurrentYear()
        {
            // The total is the bid-year column of the top-level items only, since nested rows are
            // already summed into them.
            TotalCost = Items != null ? Items.Sum(x => x.Columns.FirstOrDefault().CostValue) : 0M;
        }

        #endregion

        #region Column Generation
        /// <summary>
        /// Generates the columns.
        /// </summary>
        /// <param name="bidBudgetYear">The bid budget year.</param>
        /// <param name="projectionYear">The projection year.</param>
        /// <remarks>The view template is using header group names and class names 
        /// which are then styled used Telerik's GridViewHeaderGroup.
        /// Headergroup names are added in each column for proper styling.
        /// </remarks>
        private void GenerateColumns(int? bidBudgetYear, int projectionYear)
        {
            if (ColumnList == null) ColumnList = new SpecialisedObservableCollection<CostsGenericColumn>();

            ColumnList.Cleanup();
            ColumnList.Clear();
            if (bidBudgetYear.HasValue)
            {
                var year = bidBudgetYear.GetValueOrDefault();
                var header = $"{"Total Cost"}";
                var descriptionPaginationString = string.Empty;
                var headerGroupName = "ProposedBudgetHeader";

                ColumnList.Add(new CostsGenericColumn(NavigationContext) { Identifier = year.ToString(), Header = header, HeaderGroupName = headerGroupName, HeaderGroupText = descriptionPaginationString, ContentTemplate = "GenericBudgetAccountCostTemplate", ContentEditTemplate = null, IsCostValueTechnical = _isTechnical });

                // Column 0 is always the bid year, labelled as the total. Each projection year
                // follows in order and can be edited only with HasRights. No columns are built
                // without a bid year.
                for (int i = year + 1; i <= projectionYear; i++)
                {
                    header = $"{i}" ?? "";
                    headerGroupName = "ProjectionYearHeader";

                    ColumnList.Add(new CostsGenericColumn(NavigationContext) { Identifier = i.ToString(), Header = $"({header})", HeaderGroupName = headerGroupName, HeaderGroupText = descriptionPaginationString, ContentTemplate = "GenericBudgetAccountCostTemplate", ContentEditTemplate = HasRights ? "GenericBudgetEditAccountCostTemplate" : null, IsCostValueTechnical = _isTechnical });
                }
            }
        }

        #endregion

        #region Apply Command Command

        /// <summary>
        /// Applies the projection percentage.
        /// </summary>
        /// <remarks>
        /// The account item whose identifier is 'Select All' in the PostingCostElementLookup is filtered out.
        /// </remarks>
        private void ApplyProjectionPercentage()
        {
            var isRecalculated = false;
            AddIsBusy();
            RaisePropertyChanged(() => IsBusy);
            AddIsDirty();
            var costElements = PostingCostElementLookup.Where(x => x.Entity.Identifier != "Select All" && x.IsSelected).ToList();
            var mangagementTypes = ProjectionYearLookup.Where(x => x.Entity.Identifier != "Select All" && x.IsSelected)
                .OrderBy(x => x.Entity.Identifier).ToList();
            // "Less" turns the entered percentage negative. For example, 10 becomes -10, and a
            // prior year of 1000 yields 900.
            var percentage = SelectedAction == AddLessCostAction.Less ? DiscountPercentage.GetValueOrDefault() * -1 : DiscountPercentage.GetValueOrDefault();
            // Clearing the selection makes any later cost summing treat all split-up items alike
            // rather than only the previously selected row.
            if (SelectedItem != null)
                SelectedItem = null;
            foreach (var postingCostElement in costElements)
            {
                foreach (var item in _accountDetails)
                {
                    if (item.CostSplitUpId == postingCostElement.Entity.Identifier)
                    {
                        if (item.ChildBaseTechnicalSplitUp != null && item.ChildBaseTechnicalSplitUp.Any())
                        {
                            ApplyPercentageOnChild(item.ChildBaseTechnicalSplitUp);
                            for (var j = 0; j < item.Columns.Count; j++)
                            {
                                item.Columns.ElementAt(j).IsValueChangeActionPaused = true;
                                item.Columns.ElementAt(j).CostValue = GetChildCostSumValue(item.ChildBaseTechnicalSplitUp.Where(x => !x.IsDeleted).ToList(), j);
                                item.Columns.ElementAt(j).CostsValue = item.Columns.ElementAt(j).CostValue;
                                item.Columns.ElementAt(j).IsValueChangeActionPaused = false;
                            }
                        }
                        else if (item.ChildCostSplitup != null && item.ChildCostSplitup.Any())
                        {
                            // The percentage is stored on the child collection's year columns, so
                            // that its own re-projection in GetCostSplitupSumValue uses the
                            // applied rate for those years.
                            foreach (var year in mangagementTypes)
                            {
                                var managementCol = item.ChildCostSplitup.ColumnList.FirstOrDefault(x => x.Identifier == year.Entity.Identifier);
                                if (managementCol != null)
                                {
                                    managementCol.ProjectedPercentage = percentage;
                                }
                            }

                            // if item is of a split up type then call its recursive method to get its child cost splitup cost value
                            ApplyPercentageOnChild(item.ChildCostSplitup);
                            // 1 index to 10 index where 1 index is current year value
                            for (var j = 0; j < item.Columns.Count; j++)
                            {
                                item.Columns.ElementAt(j).IsValueChangeActionPaused = true;
                                item.Columns.ElementAt(j).CostValue = GetChildCostSumValue(item.ChildCostSplitup.Where(x => !x.IsDeleted).ToList(), j);
                                item.Columns.ElementAt(j).CostsValue = item.Columns.ElementAt(j).CostValue;
                                item.Columns.ElementAt(j).IsValueChangeActionPaused = false;
                            }

                            foreach (var year in mangagementTypes)
                            {
                                var managementCol = item.ChildCostSplitup.ColumnList.FirstOrDefault(x => x.Identifier == year.Entity.Identifier);
                                if (managementCol != null)
                                {
                                    managementCol.ProjectedPercentage = percentage;
                                }
                            }
                        }
                        else
                        {
                            foreach (var year in mangagementTypes)
                            {
                                var outYear = 0;
                                var refCol = ColumnList.FirstOrDefault(x => x.Identifier == year.Entity.Identifier);
                                if (refCol != null)
                                {
                                    refCol.ProjectedPercentage = percentage;
                                }

                                var col = item.Columns.FirstOrDefault(x => x.Identifier == year.Entity.Identifier);
                                // The base for a projected year is the column of the year before.
                                // For example, year 2022 reads the 2021 column. A year with no
                                // earlier column in the item gets zero.
                                var det =
                                    item.Columns.FirstOrDefault(
                                        x =>
                                            x.Identifier ==
                                            (int.TryParse(year.Entity.Identifier, out outYear)
                                                ? Convert.ToString(Convert.ToInt32(year.Entity.Identifier) - 1)
                                                : string.Empty));
                                if (col != null)
                                {
                                    col.ProjectedPercentage = percentage;
                                    // When RecalculateProjectionCost is false, the write does not
                                    // start the column's value-change action. Only the chosen year
                                    // is set and later years are not re-projected from it.
                                    col.IsValueChangeActionPaused = !RecalculateProjectionCost;
                                    col.CostValue = 0;
                                    col.CostValue = det != null ? det.CostValue * (1 + percentage / 100M) : 0M;
                                    col.CostsValue = det != null ? det.CostValue * (1 + percentage / 100M) : 0M;
                                    col.IsValueChangeActionPaused = false;
                                }
                            }
                        }
                        // The success message is shown only if at least one chosen cost element
                        // matched a row by CostSplitUpId.
                        isRecalculated = true;
                    }
                }
            }
            RemoveIsBusy();
            // The entered percentage is cleared after each apply, which disables ApplyCommand
            // until a new value is entered.
            DiscountPercentage = null;
            RecalculateProjectionCost = false;
            ChangeStatus(true);
            if (isRecalculated)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Projection percentage applied successfully.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Could not able to apply projection years.");
            }

            // When a parent collection listens, it performs the full recalculation. Otherwise this
            // collection sums its own tree.
            if (CostSumAtion != null)
                CostSumAtion.Invoke(null, null);
            else
                GetCostSumValue(null, null);
        }

        /// <summary>
        /// Recursive methods to meet the projection.
        /// </summary>
        /// <param name="items">The items.</param>
        private void ApplyPercentageOnChild(SpecialisedObservableCollection<TechnicalCostSplitUpWrapperViewModel> items)
        {
            var mangagementTypes = ProjectionYearLookup.Where(x => x.Entity.Identifier != "Select All" && x.IsSelected)
                .OrderBy(x => x.Entity.Identifier).ToList();
            var percentage = SelectedAction == AddLessCostAction.Less ? DiscountPercentage.GetValueOrDefault() * -1 : DiscountPercentage.GetValueOrDefault();
            // iterate through each parent level item for recursivly calling is child values
            foreach (var item in items)
            {
                // if item is of a splitup type then call it's recursive method to get it's child cost splitup cost value
                if (item.ChildBaseTechnicalSplitUp != null && item.ChildBaseTechnicalSplitUp.Any())
                {
                    ApplyPercentageOnChild(item.ChildBaseTechnicalSplitUp);
                    for (var j = 0; j < item.Columns.Count; j++)
                    {
                        item.Columns.ElementAt(j).IsValueChangeActionPaused = true;
                        item.Columns.ElementAt(j).CostValue = GetChildCostSumValue(item.ChildBaseTechnicalSplitUp.Where(x => !x.IsDeleted).ToList(), j);
                        item.Columns.ElementAt(j).CostsValue = item.Columns.ElementAt(j).CostValue;
                        item.Columns.ElementAt(j).IsValueChangeActionPaused = false;
                    }

                }

                else if (item.ChildCostSplitup != null && item.ChildCostSplitup.Any())
                {
                    foreach (var year in mangagementTypes)
                    {
                        var managementCol = item.ChildCostSplitup.ColumnList.FirstOrDefault(x => x.Identifier == year.Entity.Identifier);
                        if (managementCol != null)
                        {
                            managementCol.ProjectedPercentage = percentage;
                        }
                    }
                    // if item is of a split up type then call its  recursive method to get its child cost splitup cost value
                    ApplyPercentageOnChild(item.ChildCostSplitup);
                    // 1 index to 10 index where 1 index is current year value
                    for (var j = 0; j < item.Columns.Count; j++)
                    {
                        item.Columns.ElementAt(j).IsValueChangeActionPaused = true;
                        item.Columns.ElementAt(j).CostValue = GetChildCostSumValue(item.ChildCostSplitup.Where(x => !x.IsDeleted).ToList(), j);
                        item.Columns.ElementAt(j).CostsValue = item.Columns.ElementAt(j).CostValue;
                        item.Columns.ElementAt(j).IsValueChangeActionPaused = false;
                    }
                }
                else
                {
                    foreach (var year in mangagementTypes)
                    {
                        var outYear = 0;
                        var refCol = ColumnList.FirstOrDefault(x => x.Identifier == year.Entity.Identifier);
                        if (refCol != null)
                        {
                            refCol.ProjectedPercentage = percentage;
                        }
                        var col = item.Columns.FirstOrDefault(x => x.Identifier == year.Entity.Identifier);
                        var det =
                            item.Columns.FirstOrDefault(
                                x =>
                                    x.Identifier ==
                                    (int.TryParse(year.Entity.Identifier, out outYear)
                                        ? Convert.ToString(Convert.ToInt32(year.Entity.Identifier) - 1)
                                        : string.Empty));
                        if (col != null)
                        {
                            col.IsValueChangeActionPaused = !RecalculateProjectionCost;
                            col.ProjectedPercentage = percentage;
                            col.CostValue = 0;
                            col.CostValue = det != null ? det.CostValue * (1 + percentage / 100M) : 0M;
                            col.CostsValue = col.CostValue;
                            col.IsValueChangeActionPaused = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Determines whether this instance [can apply projection percentage].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance [can apply projection percentage]; otherwise, <c>false</c>.
        /// </returns>
        private bool CanApplyProjectionPercentage()
        {
            var result = true;

            if (PostingCostElementLookup == null || !PostingCostElementLookup.Any(x => x.IsSelected)) result = false;
            if (ProjectionYearLookup == null || !ProjectionYearLookup.Any(x => x.IsSelected)) result = false;
            // Apply stays disabled until a percentage is entered. Zero is still allowed.
            if (!DiscountPercentage.HasValue || string.IsNullOrWhiteSpace($"{DiscountPercentage}")) result = false;
            return result;
        }

        /// <summary>
        /// Updates the item count in the analsys level filter dropdown.
        /// </summary>
        private void UpdateSelectedItemCountCostElement()
        {

            if (PostingCostElementLookup != null && PostingCostElementLookup.Any(x => x.IsSelected))
            {
                if (PostingCostElementLookup.Any(x => x.Entity.Identifier == "Select All" && x.IsSelected))
                {
                    // The handler is detached while "Select All" is changed by code, so its own
                    // select-all logic does not run and change every entry.
                    PostingCostElementLookup.Where(x => x.Entity.Identifier == "Select All").ToList().ForEach(x => x.ApplyManagementTypesChanged = null);
                    PostingCostElementLookup.Where(x => x.Entity.Identifier == "Select All").ToList().ForEach(x => x.IsSelected = false);
                    PostingCostElementLookup.Where(x => x.Entity.Identifier == "Select All").ToList().ForEach(x => x.ApplyManagementTypesChanged = UpdateSelectAllItemCountCostElement);
                }

                var selectedCount = PostingCostElementLookup.Count(x => x.IsSelected);
                PostingCostElementLookup.SelectedItemCount = selectedCount;

                if (selectedCount > 0)
                {
                    SelectedCostElement = SelectedCostElement ?? PostingCostElementLookup.FirstOrDefault(x => x.Entity.Identifier != "Select All" && x.IsSelected);
                    // When every real entry is selected, "Select All" is turned back on without
                    // running its handler.
                    if (PostingCostElementLookup.Count(x => x.Entity.Identifier != "Select All") == selectedCount)
                    {
                        PostingCostElementLookup.Where(x => x.Entity.Identifier == "Select All").ToList().ForEach(x => x.ApplyManagementTypesChanged = null);
                        PostingCostElementLookup.Where(x => x.Entity.Identifier == "Select All").ToList().ForEach(x => x.IsSelected = true);
                        PostingCostElementLookup.Where(x => x.Entity.Identifier == "Select All").ToList().ForEach(x => x.ApplyManagementTypesChanged = UpdateSelectAllItemCountCostElement);
                    }
                }
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Updates the select all item count.
        /// </summary>
        private void UpdateSelectAllItemCountCostElement()
        {

            if (PostingCostElementLookup != null && PostingCostElementLookup.Any(x => x.Entity.Identifier == "Select All"))
            {
                // Item handlers are detached while all entries are toggled, then reattached.
                // Otherwise each toggle would recount and change "Select All" again.
                PostingCostElementLookup.Where(x => x.Entity.Identifier != "Select All").ToList().ForEach(x => x.ApplyManagementTypesChanged = null);
                if (PostingCostElementLookup.FirstOrDefault(x => x.Entity.Identifier == "Select All").IsSelected)
                {
                    PostingCostElementLookup.Where(x => x.Entity.Identifier != "Select All").ToList().ForEach(x => x.IsSelected = true);
                    // Minus one so that the "Select All" entry is not counted.
                    PostingCostElementLookup.SelectedItemCount = PostingCostElementLookup.Count(x => x.IsSelected) - 1;
                    SelectedCostElement = SelectedCostElement ?? PostingCostElementLookup.FirstOrDefault(x => x.Entity.Identifier != "Select All" && x.IsSelected);
                }
                else
                {
                    PostingCostElementLookup.ToList().ForEach(x => x.IsSelected = false);
                    PostingCostElementLookup.SelectedItemCount = PostingCostElementLookup.Count(x => x.IsSelected);
                    SelectedCostElement = null;
                }
                PostingCostElementLookup.Where(x => x.Entity.Identifier != "Select All").ToList().ForEach(x => x.ApplyManagementTypesChanged = UpdateSelectedItemCountCostElement);
                RaisePropertyChanged(() => SelectedCostElement);
            }
            RaiseCommandChanges();
        }


        /// <summary>
        /// Updates the selected item count of Project year look up.
        /// </summary>
        private void UpdateSelectedItemCountProjectionYear()
        {
            if (ProjectionYearLookup != null && ProjectionYearLookup.Any(x => x.IsSelected))
            {
                if (ProjectionYearLookup.Any(x => x.Entity.Identifier == "Select All" && x.IsSelected))
                {
                    ProjectionYearLookup.Where(x => x.Entity.Identifier == "Select All").ToList().ForEach(x => x.ApplyManagementTypesChanged = null);
                    ProjectionYearLookup.Where(x => x.Entity.Identifier == "Select All").ToList().ForEach(x => x.IsSelected = false);
                    ProjectionYearLookup.Where(x => x.Entity.Identifier == "Select All").ToList().ForEach(x => x.ApplyManagementTypesChanged = UpdateSelectAllItemCountProjectionYear);
                }

                var selectedCount = ProjectionYearLookup.Count(x => x.IsSelected);
                ProjectionYearLookup.SelectedItemCount = selectedCount;

                if (selectedCount > 0)
                {
                    SelectedProjectionYear = SelectedProjectionYear ?? ProjectionYearLookup.FirstOrDefault(x => x.Entity.Identifier != "Select All" && x.IsSelected);
                    if (ProjectionYearLookup.Count(x => x.Entity.Identifier != "Select All") == selectedCount)
                    {
                        ProjectionYearLookup.Where(x => x.Entity.Identifier == "Select All").ToList().ForEach(x => x.ApplyManagementTypesChanged = null);
                        ProjectionYearLookup.Where(x => x.Entity.Identifier == "Select All").ToList().ForEach(x => x.IsSelected = true);
                        ProjectionYearLookup.Where(x => x.Entity.Identifier == "Select All").ToList().ForEach(x => x.ApplyManagementTypesChanged = UpdateSelectAllItemCountProjectionYear);
                    }
                }
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Updates the select all item count of Project year look up.
        /// </summary>
        private void UpdateSelectAllItemCountProjectionYear()
        {
            if (ProjectionYearLookup != null && ProjectionYearLookup.Any(x => x.Entity.Identifier == "Select All"))
            {
                ProjectionYearLookup.Where(x => x.Entity.Identifier != "Select All").ToList().ForEach(x => x.ApplyManagementTypesChanged = null);
                if (ProjectionYearLookup.FirstOrDefault(x => x.Entity.Identifier == "Select All").IsSelected)
                {
                    ProjectionYearLookup.Where(x => x.Entity.Identifier != "Select All").ToList().ForEach(x => x.IsSelected = true);
                    ProjectionYearLookup.SelectedItemCount = ProjectionYearLookup.Count(x => x.IsSelected) - 1;
                    SelectedProjectionYear = SelectedProjectionYear ?? ProjectionYearLookup.FirstOrDefault(x => x.Entity.Identifier != "Select All" && x.IsSelected);
                }
                else
                {
                    ProjectionYearLookup.Where(x => x.Entity.Identifier != "Select All").ToList().ForEach(x => x.IsSelected = false);
                    ProjectionYearLookup.SelectedItemCount = ProjectionYearLookup.Count(x => x.IsSelected);
                    SelectedProjectionYear = null;
                }
                ProjectionYearLookup.Where(x => x.Entity.Identifier != "Select All").ToList().ForEach(x => x.ApplyManagementTypesChanged = UpdateSelectedItemCountProjectionYear);
                RaisePropertyChanged(() => SelectedProjectionYear);
            }
            RaiseCommandChanges();
        }

        #endregion

        #region Events Hooks

        /// <summary>
        /// Gets the technical part size lookup by identifier.
        /// </summary>
        /// <param name="identifier">The identifier.</param>
        /// <date>28 Jun 2016</date>
        private Lookup GetTechnicalPartSizeLookupById(string identifier)
        {
            return TechnicalPartSizeLookupByIdRequested?.Invoke(identifier);
        }

        /// <summary>
        /// Gets the chart template cost split up lookup by identifier.
        /// </summary>
        /// <param name="identifier">The identifier.</param>
        /// <date>28 Jun 2016</date>
        private ChartTemplateCostSplitUp GetChartTemplateCostSplitUpLookupById(string identifier)
        {
            return _splitupsList != null && _splitupsList.Any(lookup => Equals(lookup.CostSplitUpId, identifier))
                            ? _splitupsList.First(lookup => Equals(lookup.CostSplitUpId, identifier)) : null;
        }
        public void SubscribeEvents(TechnicalCostSplitUpWrapperViewModel tempWrapperItem)
        {

            tempWrapperItem.ActionMethod += GetCostSplitupSumValue;
            tempWrapperItem.CheckForDuplicateRequested += OnCheckForDuplicateRequested;
            tempWrapperItem.CheckForValidTotalCostRequested += OnCheckForValidTotalCostRequested;
            tempWrapperItem.UpdateIsValidItemRequested += OnUpdateIsValidItemSplitupRequested;
            tempWrapperItem.TechnicalPartSizeLookupByIdRequested += OnTechnicalPartSizeLookupByIdRequested;
            tempWrapperItem.ChartTemplateCostSplitUpLookupByIdRequested += OnChartTemplateCostSplitUpLookupByIdRequested;
        }
        public bool OnCheckForDuplicateRequested(TechnicalCostSplitUpWrapperViewModel item)
        {
            // Two non-deleted items with the same description are treated as duplicates.
            return item != null && this.Where(entity => !Equals(entity, item) && !entity.IsDeleted)
                .Any(entity => Equals(entity.Description, item.Description));
        }

        /// <summary>
        /// Check whether total cost value is in negative
        /// </summary>
        /// <param name="item">selected TechnicalCostSplitUpWrapperViewModel item</param>
        /// <returns>true or false</returns>
        /// <date>17 May 2016</date>
        public bool OnCheckForValidTotalCostRequested(TechnicalCostSplitUpWrapperViewModel item)
        {
            bool isValidItem = false;
            if (item != null)
            {
                // Returns true only when the bid-year costs of all items together are negative.
                if (Items.Sum(x => x.Columns.ElementAt(0).CostValue) < 0)
                    isValidItem = true;
            }
            return isValidItem;
        }

        /// <summary>
        /// Raised by its child items when they are requesting for technical part size collection.
        /// </summary>
        /// <param name="identifier">Technical Part Size Identifier.</param>
        public Lookup OnTechnicalPartSizeLookupByIdRequested(string identifier)
        {
            return GetTechnicalPartSizeLookupById(identifier);
        }

        /// <summary>
        /// Raised by its child items when they are requesting for chart template cost split up.
        /// </summary>
        /// <param name="identifier">Chart Template Cost Split Up Identifier.</param>
        /// <date>06 Jun 2016</date>
        public ChartTemplateCostSplitUp OnChartTemplateCostSplitUpLookupByIdRequested(string identifier)
        {
            return GetChartTemplateCostSplitUpLookupById(identifier);
        }
        private void RaiseUpdateIsValidItemRequested()
        {
            UpdateIsValidItemRequested?.Invoke(null);
        }

        #endregion

        /// <summary>
        /// Sets the analysis cost splitup list.
        /// </summary>
        /// <remarks>
        /// 1. Added logic to set is already fetching cost splitups.
        /// </remarks>
        public void InitSetCostSplitupList()
        {
            // Fetches only when nothing is loaded and no fetch is running. This prevents parallel
            // requests from repeated calls.
            if ((_splitupsList == null || !_splitupsList.Any()) && !_isCostSplitupsFetching)
            {
                var task = SetCostSplitupListAsync(() =>
                {
                    // call all the split up child cost split and update
                    if (this.Any())
                    {
                        // Runs after the fetch so that each split-up can resolve its selection
                        // against the loaded list.
                        this.ToList().ForEach(splitUp => splitUp.UpdateSelectedCostSplitupInternally());
                    }
                });
            }
        }
        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        /// <date>08 Jun 2016</date>
        public override void Cleanup()
        {
            // Set first so that the resets below are treated like a load and do not change dirty
            // state.
            IsInitialLoad = true;
            if (ColumnList != null)
            {
                ColumnList.Clear();
                ColumnList = null;
            }
            if (LabelTotalCost != null)
            {
                LabelTotalCost = null;
            }
            if (PostingCostElementLookup != null)
            {
                PostingCostElementLookup.Cleanup();
                PostingCostElementLookup = null;
            }
            if (ProjectionYearLookup != null)
            {
                ProjectionYearLookup.Cleanup();
                ProjectionYearLookup = null;
            }
            if (ActionLookup != null)
            {
                ActionLookup = null;
            }
            if (_splitupsList != null)
            {
                _splitupsList.Clear();
                _splitupsList = null;
            }

            if (DeletedItems != null)
            {
                DeletedItems.Clear();
                DeletedItems = null;
            }

            if (TechnicalPartSizeLookupByIdRequested != null)
            {
                // All subscribers are removed so that parent and child collections no longer keep
                // each other alive after cleanup.
                foreach (var x in TechnicalPartSizeLookupByIdRequested.GetInvocationList())
                    TechnicalPartSizeLookupByIdRequested -= (Func<string, Lookup>)x;
                TechnicalPartSizeLookupByIdRequested = null;
            }
            if (CostSumAtion != null)
            {
                foreach (var x in CostSumAtion.GetInvocationList())
                    CostSumAtion -= (Action<List<TechnicalCostSplitUpWrapperViewModel>, string>)x;
                CostSumAtion = null;
            }
            if (UpdateIsValidItemRequested != null)
            {
                foreach (var x in UpdateIsValidItemRequested.GetInvocationList())
                    UpdateIsValidItemRequested -= (Action<List<TechnicalCostSplitUpWrapperViewModel>>)x;
                UpdateIsValidItemRequested = null;
            }
            if (OnRefreshCompleted != null)
            {
                foreach (var x in OnRefreshCompleted.GetInvocationList())
                    OnRefreshCompleted -= (Action)x;
                OnRefreshCompleted = null;
            }
            if (SaveCancelStateChanged != null)
            {
                foreach (var x in SaveCancelStateChanged.GetInvocationList())
                    SaveCancelStateChanged -= (Action)x;
                SaveCancelStateChanged = null;
            }

            SelectedCostElement = null;
            SelectedProjectionYear = null;
            _applyCommand = null;

            PercentageCostIncrease = 0M;
            AccountId = null;
            AccountViewName = null;

            base.Cleanup();
        }

        #endregion

    }
}
