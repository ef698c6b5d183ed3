/*
 * Loads crew travel costs for one budget option and view from the accounts service, either as
 * fixed invoice costs (RefreshItems) or as assumption data (GetCrewFromAssumptionDetails), and
 * turns them into editable grid rows with one column per cost split-up. Both loads end in
 * SetCrewTravelData, which builds the columns once and wraps and sorts the returned split-up rows.
 * It then derives crew moves, merges costs into one row per crew group through SetItemsCostValue,
 * and rebuilds the footer. SetFooterData totals costs per account code group and broadcasts the
 * footer list through the MVVM Light messenger, and NotifyCostChange reruns the totals when a
 * named notification arrives. IsInitialLoad is held true during loads so SetChagedStatus adds no
 * dirty mark, and Cleanup unregisters from the messenger and releases columns, footers and loaded
 * data.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget.Crews
{
    /// <summary>
    /// Editable collection of wrapper rows, one per crew group once split-ups are merged; the
    /// column set and footer totals are shared by all rows.
    /// </summary>
    internal class CrewTravelDetailsCollectionViewModel_old : BaseEditableCollection<CrewTravelSplitUpWrapperViewModel_old>
    {
        #region Constructors
        /// <summary>
        /// Design-time constructor: fills sample columns and two rows, then sets the crew total
        /// from the rows' CrewMoves.
        /// </summary>
        public CrewTravelDetailsCollectionViewModel_old()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            GetDesignTimeData();
            TotalNumberOfCrew = this.Items.Sum(x => x.CrewMoves);
        }

        /// <summary>
        /// Stores the budget option and view ids sent with every service request, and whether the
        /// user may edit. Subscribes to NotificationMessage so NotifyCostChange can recompute
        /// totals; Cleanup removes this subscription.
        /// </summary>
        public CrewTravelDetailsCollectionViewModel_old(INavigationContext navigationContext,string budgetId,string viewId,bool hasRights)
            : base(navigationContext)
        {
            // No columns exist until SetCrewTravelData receives at least one split-up row.
            IsColumnLoaded = false;
            _hasRights = hasRights;
            _budgetId = budgetId;
            _viewId = viewId;
            Messenger.Default.Register<NotificationMessage>(this, NotifyCostChange);           
        }
        #endregion

        #region Public Actions
        /// <summary>
        /// Raised by SetChagedStatus on every call, whether or not it dirtied anything, so
        /// listeners can re-evaluate save and cancel state; cleared in Cleanup.
        /// </summary>
        public Action SaveCancelStatusChagned;
        /// <summary>
        /// Invoked after each load has filled the rows, before totals are recomputed.
        /// </summary>
        public Action RefreshCompleted;
        /// <summary>
        /// Decides whether generated columns get an edit template.
        /// </summary>
        private bool _hasRights;
        #endregion

        #region Public Data Members
        /// <summary>
        /// Set true by row edits outside loads and after an assumption load, and false by Refresh.
        /// </summary>
        public bool isChanged;

        private string _budgetId;

        private string _viewId;

        /// <summary>
        /// Built from each processed payload and kept so Cleanup can release it.
        /// </summary>
        private CrewTravelFixedInvoiceCostDetailViewModel _crewTravelFixedInvoiceCostDetailViewModel;

        /// <summary>
        /// Last payload returned by the service; a cancelled request leaves the previous payload in
        /// place, and SetCrewTravelData then processes that one again.
        /// </summary>
        public CrewTravelFixedInvoiceCostDetail crewTravelFixedInvoiceCostDetail;

        /// <summary>
        /// True when the processed payload has at least one split-up row.
        /// </summary>
        private bool _showFooter;
        public bool ShowFooter
        {
            get { return _showFooter; }
            set { Set(() => ShowFooter, ref _showFooter, value); }
        }

        /// <summary>
        /// One entry per visible account code group label, rebuilt by SetFooterData.
        /// </summary>
        private SpecialisedObservableCollection<FooterDataTemplate> _totalFooterList;
        public SpecialisedObservableCollection<FooterDataTemplate> TotalFooterList
        {
            get { return _totalFooterList; }
            set { Set(() => TotalFooterList, ref _totalFooterList, value); }
        }

     
        private string _labelTotalCost;
        public string LabelTotalCost
        {
            get { return _labelTotalCost; }
            set { Set(() => LabelTotalCost, ref _labelTotalCost, value); }
        }

        private bool _isColumnLoaded;
        public bool IsColumnLoaded
        {
            get { return _isColumnLoaded; }
            set { Set(() => IsColumnLoaded, ref _isColumnLoaded, value); }
        }

        /// <summary>
        /// Sum of CrewComplement after a load or notification, but the sum of CrewMoves in the
        /// design-time constructor.
        /// </summary>
        private decimal _totalNumberOfCrew;
        public decimal TotalNumberOfCrew
        {
            get { return _totalNumberOfCrew; }
            set { Set(() => TotalNumberOfCrew, ref _totalNumberOfCrew, value); }
        }

        private decimal _totalCrewTravelCost;
        public decimal TotalCrewTravelCost
        {
            get { return _totalCrewTravelCost; }
            set { Set(() => TotalCrewTravelCost, ref _totalCrewTravelCost, value); }
        }

        /// <summary>
        /// Created once by GenerateColumns; later loads reuse it until Cleanup sets it to null.
        /// </summary>
        private SpecialisedObservableCollection<CostsGenericColumn> _columnList;
        public SpecialisedObservableCollection<CostsGenericColumn> ColumnList
        {
            get { return _columnList; }
            set { Set(() => ColumnList, ref _columnList, value); }
        }

        #endregion


        #region  Private Methods

        /// <summary>
        /// Fetches fixed invoice costs with the caller's token; cancellation is swallowed, so the
        /// grid is still rebuilt from whatever payload is held.
        /// </summary>
        private async Task GetCrewTravelDetails(System.Threading.CancellationToken token)
        {
            try
            {
                this.crewTravelFixedInvoiceCostDetail = await VMService.DataService.AccountsServiceCoreAPI.GetCrewTravelFixedInvoiceCost(new GetCrewTravelFixedInvoiceCostRequest { BudgetOptionId = _budgetId, ViewId = _viewId}, token);
            }
            catch (OperationCanceledException)
            {
            }
            SetCrewTravelData();


        }

        /// <summary>
        /// Rebuilds the footer from the current rows and ColumnList, then always sends the list to
        /// listeners keyed by this collection's ID. It is empty when there are no rows.
        /// refreshAfterInclusionExclusion flags every entry as updated and is forwarded in the
        /// message.
        /// </summary>
        public void SetFooterData(bool refreshAfterInclusionExclusion)
        {
            // Snapshot of the previous footer, used below to flag which totals changed.
            List<FooterDataTemplate> tempTotalFooterList = new List<FooterDataTemplate>();

            if (TotalFooterList == null)
            {
                TotalFooterList = new SpecialisedObservableCollection<FooterDataTemplate>();
            }
            else
            {
                tempTotalFooterList.AddRange(TotalFooterList.ToList());
                TotalFooterList.Clear();
            }

            if (this.Items != null && this.Items.Any())
            {
                // Columns are grouped by account code, and each total covers the whole group, so
                // every column of one group yields the same value.
                foreach (var colGroup in ColumnList.GroupBy(x=>x.HeaderGroupName))
                {
                    if (colGroup != null)
                    {
                        foreach (CostsGenericColumn item in colGroup)
                        {
                            if (item != null)
                            {
                                decimal val = new decimal();
                                // HeaderGroupName is compared ignoring case, and IsColumnVisible
                                // != false counts a null visibility as visible.
                                if (this.Items.Any(x => x.Columns.Any(y => y.HeaderGroupName.ToUpper().Equals(item.HeaderGroupName.ToUpper()) && y.IsColumnVisible != false)))
                                {
                                    // For each row, the visible costs of the group are summed and
                                    // multiplied by CrewMoves and CrewComplement. Example: group
                                    // costs 100 and 50, CrewMoves 6 and CrewComplement 2
                                    // contribute 150 × 6 × 2 = 1800.
                                    val = this.Items.Sum(x => x.Columns.Where(z => z.IsColumnVisible != false && z.HeaderGroupName.ToUpper().Equals(item.HeaderGroupName.ToUpper())).Select(y => y.CostValue).Sum() * x.CrewMoves * x.CrewComplement);
                                }
                                else
                                {
                                    val = 0;
                                }

                                if (!string.IsNullOrWhiteSpace(item.HeaderGroupText) && item.IsColumnVisible != false)
                                {
                                    FooterDataTemplate footerData = new FooterDataTemplate();
                                    footerData.LabelValue = item.HeaderGroupText;
                                    // Fixed en-US formatting keeps the text independent of the
                                    // user's culture, e.g. 1234.5 becomes "1,234.50". The
                                    // updated-check below compares these strings.
                                    CultureInfo ci = new CultureInfo("en-US");
                                    footerData.FooterValue = val.ToString("N2", ci);
                                    footerData.AccountCode = item.HeaderGroupName;
                                    // An entry counts as updated when no previous entry had the
                                    // same account code and formatted value, so a changed total or
                                    // a new group is flagged. An inclusion/exclusion refresh flags
                                    // all entries.
                                    footerData.IsUpdated = !tempTotalFooterList.Any(x => x.AccountCode == footerData.AccountCode && x.FooterValue == footerData.FooterValue) || refreshAfterInclusionExclusion;

                                    // Only the first column per label, ignoring case, adds an
                                    // entry, which folds the several columns of one group into a
                                    // single footer line.
                                    if (!TotalFooterList.Where(x => x.LabelValue.ToLower().Equals(footerData.LabelValue.ToLower())).Any())
                                    {
                                        TotalFooterList.Add(footerData);
                                    }
                                }
                            }
                        }
                    }
                }

                if (TotalFooterList != null && TotalFooterList.Any())
                {
                    // The last footer entry hides its separator.
                    FooterDataTemplate lastValue = TotalFooterList.LastOrDefault();

                    if (lastValue != null)
                    {
                        lastValue.IsSeperatorVisible = false;
                    }
                }
            }

            // Sent even when the list is empty, so listeners receive the cleared footer too.
            UpdateFrontLineDetails messageItem = new UpdateFrontLineDetails();
            messageItem.FooterList = TotalFooterList;
            messageItem.IsInlcusionExclusion = refreshAfterInclusionExclusion;
            Messenger.Default.Send(new EntityChangedMessage<UpdateFrontLineDetails>(messageItem, ChangeTypes.Updated, ID));
        }


        #endregion

        #region Public void
        /// <summary>
        /// Loads assumption-based costs instead of fixed invoice costs, replacing the current
        /// cancellation token. It then marks the data as changed, recomputes totals and forwards
        /// the inclusion/exclusion view model when one is given. Finally it opens the no-assumption
        /// dialog listing every row whose Total is zero.
        /// </summary>
        public async Task GetCrewFromAssumptionDetails(BudgetInclusionExclusionViewModel budgetInclusionExclusion,string id)
        {
            this.AddIsBusy();
            ReleaseCurrentCancelationToken();
            // Holding IsInitialLoad true keeps SetChagedStatus, including calls from row
            // callbacks, from adding a dirty mark while rows are rebuilt.
            IsInitialLoad = true;
            try
            {
                this.crewTravelFixedInvoiceCostDetail = await VMService.DataService.AccountsServiceCoreAPI.GetCrewTravelAssumptionData(new GetCrewTravelAssumptionDataRequest { ViewId=_viewId, BudgetOptionId=_budgetId}, 
                    CreateCurrentCancelationToken());

            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // The busy mark is dropped before rows are rebuilt, even on cancellation.
                RemoveIsBusy();
            }
            SetCrewTravelData();

            if (RefreshCompleted != null)
            {
                RefreshCompleted();
            }
            // isChanged is set directly because SetChagedStatus skips ChangeStatus while
            // IsInitialLoad is true; the call still raises SaveCancelStatusChagned.
            isChanged = true;
            SetChagedStatus();
            TotalCrewTravelCost = this.Items.Sum(x => x.Total);
            // The crew total is the sum of CrewComplement, as in RefreshItems and
            // NotifyCostChange.
            TotalNumberOfCrew = (decimal)this.Items.Sum(x => x.CrewComplement);

            if (budgetInclusionExclusion != null)
            {
                Messenger.Default.Send(new EntityChangedMessage<BudgetInclusionExclusionViewModel>(budgetInclusionExclusion, ChangeTypes.Refreshed, id));
            }

            if(this.Items != null && this.Items.Any())
            {
                List<NoAssumptionDataFoundDetails> noAssumptionList = new List<NoAssumptionDataFoundDetails>();

                foreach(CrewTravelSplitUpWrapperViewModel_old item in Items)
                {
                    // A zero Total is treated as a row without assumption data; the dialog
                    // receives its rank and nationality.
                    if(item.Total == 0)
                    {
                        noAssumptionList.Add(new NoAssumptionDataFoundDetails {Rank = item.RankDescription, Nationality = item.Nationality });
                    }
                }

                if(noAssumptionList != null && noAssumptionList.Any())
                {
                    VMService.ModuleNavigationService.Budget.NavigateNoAssumptionDataFound(NavigationContext, noAssumptionList, false);
                }
            }

            IsInitialLoad = false;
        }

        /// <summary>
        /// Turns the held payload into rows. It builds columns from one representative crew group,
        /// wraps the split-up rows in RankSortOrder order, derives crew moves, merges costs and
        /// rebuilds the footer. Nothing happens when the payload or its split-up list is null.
        /// </summary>
        private void SetCrewTravelData()
        {
            if (this.crewTravelFixedInvoiceCostDetail != null)
            {
                if (this.crewTravelFixedInvoiceCostDetail.CurrencyId != null)
                {
                    LabelTotalCost = "Total Cost ";
                }
                else
                {
                    LabelTotalCost = "Total Cost ";
                }

                _crewTravelFixedInvoiceCostDetailViewModel = new CrewTravelFixedInvoiceCostDetailViewModel(crewTravelFixedInvoiceCostDetail, NavigationContext, false);

                List<CrewTravelSplitUpWrapperViewModel_old> tempFixedInvoiceSplitup = null;

                if (this.crewTravelFixedInvoiceCostDetail.ListOfCrewTravelFixedInvoiceCostSplitUp != null)
                {
                    ShowFooter = this.crewTravelFixedInvoiceCostDetail.ListOfCrewTravelFixedInvoiceCostSplitUp.Any();
                    CrewTravelSplitUpWrapperViewModel_old crewTravelSplitUpWrapperViewModel = null;
                    if (this.crewTravelFixedInvoiceCostDetail.ListOfCrewTravelFixedInvoiceCostSplitUp.Any())
                    {
                        // Only rows sharing the first row's rank description, nationality and
                        // contract length define the columns for every row. GenerateColumns
                        // ignores this list when ColumnList already exists.
                        GenerateColumns(this.crewTravelFixedInvoiceCostDetail.ListOfCrewTravelFixedInvoiceCostSplitUp.ToList().Where(x => x.RankDescription == this.crewTravelFixedInvoiceCostDetail.ListOfCrewTravelFixedInvoiceCostSplitUp.FirstOrDefault().RankDescription && x.Nationality == this.crewTravelFixedInvoiceCostDetail.ListOfCrewTravelFixedInvoiceCostSplitUp.FirstOrDefault().Nationality && x.ContractLength == this.crewTravelFixedInvoiceCostDetail.ListOfCrewTravelFixedInvoiceCostSplitUp.FirstOrDefault().ContractLength).ToList());
                        IsColumnLoaded = true;
                    }
                    // Zero-based position in the sorted list, passed to each wrapper as a string.
                    int count = 0;

                    tempFixedInvoiceSplitup = new List<CrewTravelSplitUpWrapperViewModel_old>();
                    tempFixedInvoiceSplitup.Clear();
                    List<CrewTravelFixedInvoiceCostSplitUp> sortedCrewSplitUp = new List<CrewTravelFixedInvoiceCostSplitUp>();
                    sortedCrewSplitUp.AddRange(this.crewTravelFixedInvoiceCostDetail.ListOfCrewTravelFixedInvoiceCostSplitUp.ToList().OrderBy(x => x.RankSortOrder).ToList());



                    if (sortedCrewSplitUp != null)
                    {
                        foreach (CrewTravelFixedInvoiceCostSplitUp travelViewModelItem in sortedCrewSplitUp)
                        {
                            crewTravelSplitUpWrapperViewModel = new CrewTravelSplitUpWrapperViewModel_old(travelViewModelItem, base.NavigationContext, ColumnList,count.ToString(),this.crewTravelFixedInvoiceCostDetail.BidBudgetMonth,this.crewTravelFixedInvoiceCostDetail.BidBudgetYear);
                            // Each row reports its edits through SetChagedStatus, which marks
                            // dirty only outside loads.
                            crewTravelSplitUpWrapperViewModel.ActionMethod = () =>
                            {
                                SetChagedStatus();
                            };
                            tempFixedInvoiceSplitup.Add(crewTravelSplitUpWrapperViewModel);
                            count++;
                        }
                    }

                    if (tempFixedInvoiceSplitup != null)
                    {
                        // CrewMoves = 12 / ContractLength × 2, e.g. ContractLength 4 gives 6 and
                        // ContractLength 5 gives 4.8. Rows with ContractLength of 0 or less keep
                        // the wrapper's own value, which avoids dividing by zero.
                        tempFixedInvoiceSplitup.ToList().Where(x => x.ContractLength > 0).ToList().ForEach(x => x.CrewMoves = decimal.Divide(12, x.ContractLength) * new decimal(2));

                        SetItemsCostValue(tempFixedInvoiceSplitup);
                        SetFooterData(false);
                    }
                }
            }
        }

        /// <summary>
        /// Merges split-up rows so each crew group shows all its split-up costs in one row. The
        /// service returns one row per split-up. Each row writes its Cost and Remarks into the
        /// matching column of its sibling rows, and only rows of the most frequent CostSplitupId
        /// are added to the collection.
        /// </summary>
        private void SetItemsCostValue(List<CrewTravelSplitUpWrapperViewModel_old> tempFixedInvoiceSplitup)
        {
            // Distinct relies on the anonymous type's value equality, giving one entry per
            // CostSplitupId, NationalityId, RankType and ContractLength combination.
            var distinctRankList = tempFixedInvoiceSplitup.Select(x => new { x.CostSplitupId, x.NationalityId, x.RankType, x.ContractLength }).Distinct().ToList();
            var sortedColumnList = tempFixedInvoiceSplitup.GroupBy(item => item.CostSplitupId).Select(item_g => new { item_g, c = item_g.Count() }).OrderByDescending(c => c.c).Select(b => new { CostSplitupId = b.item_g.Key, Count = b.c });

            // The CostSplitupId with the most rows wins. On a tie, the group met first in the
            // input wins because OrderByDescending is stable. It is null only when there are no
            // rows, and then the loop below adds nothing.
            string correctCostSplitupId = sortedColumnList.Where(x => x.Count == sortedColumnList.Max(y => y.Count)).FirstOrDefault()?.CostSplitupId;

            // Rows of each combination are numbered from 1. The second OrderBy makes Cost the sort
            // key, and RankSortOrder only breaks ties, so the cheapest row gets 1.
            distinctRankList.ForEach(x =>
            {
                int counter = 0;
                tempFixedInvoiceSplitup.Where(y => y.CostSplitupId == x.CostSplitupId && y.NationalityId == x.NationalityId &&
                                y.RankType == x.RankType &&
                                y.ContractLength == x.ContractLength)
                                .OrderBy(y => y.RankSortOrder)
                                .OrderBy(y => y.Cost)
                                .ToList().ForEach(z => z.RowNumber = ++counter);
            });

            foreach (CrewTravelSplitUpWrapperViewModel_old tempCrewCostItem in tempFixedInvoiceSplitup)
            {
                // Siblings share rank description, nationality, contract length and row number,
                // whatever their split-up. Example: an air row costing 100 and a port row costing
                // 40, both numbered 1, leave 100 in the air column and 40 in the port column of
                // both rows. The match uses Contains, so a description found inside another header
                // fills that column too.
                tempFixedInvoiceSplitup.Where(x => x.RankDescription == tempCrewCostItem.RankDescription &&
                                               x.Nationality == tempCrewCostItem.Nationality &&
                                               x.ContractLength == tempCrewCostItem.ContractLength &&
                                               x.RowNumber == tempCrewCostItem.RowNumber).ToList()
                    .ForEach(x => x.Columns.Where(z => z.Header.Contains(tempCrewCostItem.SplitUpDescription.ToUpper())).ToList()
                                                        .ForEach(y =>
                                                        {
                                                            y.CostValue = tempCrewCostItem.Cost;
                                                            y.Remarks = tempCrewCostItem.Remarks;
                                                        }));

                // Only rows of the winning split-up are shown; the other rows only supply costs.
                if (tempCrewCostItem.CostSplitupId == correctCostSplitupId)
                {
                    this.Add(tempCrewCostItem);
                }
            }
        }

        /// <summary>
        /// Sets the flag without touching the dirty mark or raising events.
        /// </summary>
        public void ChangeStatus(bool value)
        {
            isChanged = value;
        }

        /// <summary>
        /// Outside a load, marks the collection changed and dirty; in every case it raises
        /// SaveCancelStatusChagned.
        /// </summary>
        public void SetChagedStatus()
        {
            if (!IsInitialLoad)
            {
                ChangeStatus(true);
                AddIsDirty();
            }

            if (SaveCancelStatusChagned != null)
            {
                SaveCancelStatusChagned();
            }
        }

        /// <summary>
        /// Builds the column set only when ColumnList is null, so the columns from the first load
        /// persist until Cleanup.
        /// </summary>
        private void GenerateColumns(List<CrewTravelFixedInvoiceCostSplitUp> tempCrewCostList)
        {
            if (tempCrewCostList != null)
            {

                if (ColumnList == null)
                {
                    ColumnList = new SpecialisedObservableCollection<CostsGenericColumn>();
                    ColumnList.Clear();
                    int counter = 0;

                    foreach (CrewTravelFixedInvoiceCostSplitUp travelViewModelItem in tempCrewCostList)
                    {
                        // One column per distinct uppercased SplitUpDescription. Identifier counts
                        // only the columns added, so it stays sequential when duplicates are
                        // skipped.
                        if (!ColumnList.Where(x => x.Header == travelViewModelItem.SplitUpDescription.ToUpper()).Any())
                        {
                            // HeaderGroupName (the account code) drives footer grouping, and
                            // HeaderGroupText (the posting description) becomes the footer label.
                            // The edit template is set only when the user has rights.
                            ColumnList.Add(new CostsGenericColumn(NavigationContext)
                            {
                                Identifier = counter.ToString(),
                                Header = travelViewModelItem.SplitUpDescription.ToUpper(),
                                HeaderGroupName = travelViewModelItem.AccountCodeId.ToUpper(),
                                HeaderGroupText = travelViewModelItem.PostingDescription.ToUpper(),
                                HeaderStyle = "BudgetCrewHeaderTextStyle",
                                ContentTemplate ="GenericBudgetCrewCostInvoiceTemplate",
                                ContentEditTemplate = _hasRights ? "GenericBudgetEditCrewCostTemplate" : null,
                                IsColumnVisible=travelViewModelItem.IsTemplateIncluded,
                                DataMemberBinding = "Columns[{0}].CostValue"
                            });
                            counter++;
                        }
                    }

                    ColumnList.OrderBy(x => x.Header).ToList();
                }
            }
        }



        /// <summary>
        /// Design-time sample: four columns, three of them sharing the OTHER TRAVEL group so the
        /// footer shows one line for them, and two rows that differ only in rank description.
        /// </summary>
        private void GetDesignTimeData()
        {

            if (ColumnList == null)
            {
                ColumnList = new SpecialisedObservableCollection<CostsGenericColumn>();

                ColumnList.Add(new CostsGenericColumn(NavigationContext)
                {
                    Identifier = "1",
                    Header = "INTERNATIONAL \nTRAVEL",
                    HeaderGroupName = "AIR TRAVEL",
                    HeaderGroupText = "AIR TRAVEL",
                    ContentTemplate = "GenericBudgetCrewCostTemplate",
                    ContentEditTemplate = "GenericBudgetEditCrewCostTemplate"
                });

                ColumnList.Add(new CostsGenericColumn(NavigationContext)
                {
                    Identifier = "2",
                    Header = "DOMESTIC \nTRAVEL",
                    HeaderGroupName = "OTHER TRAVEL",
                    HeaderGroupText = "OTHER TRAVEL",
                    ContentTemplate = "GenericBudgetCrewCostTemplate",
                    ContentEditTemplate = "GenericBudgetEditCrewCostTemplate"
                });

                ColumnList.Add(new CostsGenericColumn(NavigationContext)
                {
                    Identifier = "3",
                    Header = "PORT/AGENCY \nCOSTS",
                    HeaderGroupName = "OTHER TRAVEL",
                    HeaderGroupText = "OTHER TRAVEL",
                    ContentTemplate = "GenericBudgetCrewCostTemplate",
                    ContentEditTemplate = "GenericBudgetEditCrewCostTemplate"
                });


                ColumnList.Add(new CostsGenericColumn(NavigationContext)
                {
                    Identifier = "4",
                    Header = "OTHER \nTRAVEL COST",
                    HeaderGroupName = "OTHER TRAVEL",
                    HeaderGroupText = "OTHER TRAVEL",
                    ContentTemplate = "GenericBudgetCrewCostTemplate",
                    ContentEditTemplate = "GenericBudgetEditCrewCostTemplate"
                });
            }

            List<CrewTravelSplitUpWrapperViewModel_old> items = null;

            try
            {
                items = new List<CrewTravelSplitUpWrapperViewModel_old>();

                items.Add(new CrewTravelSplitUpWrapperViewModel_old(new CrewTravelFixedInvoiceCostSplitUp
                {
                    AccountCodeId = "1",
                    ChartTemplateId = "1",
                    ContractLength = 1,
                    Cost = 2000,
                    IsPosting = true,
                    CostSplitupId = "1",
                    CrewComplement = 20,
                    Nationality = "Indian",
                    IsSplitUp = true,
                    NationalityId = "1",
                    PostingDescription = "Air travel",
                    SplitUpDescription = "Travel",
                    RankDescription = "Senior officer"
                }, NavigationContext, ColumnList, "1", 1, 1));

                items.Add(new CrewTravelSplitUpWrapperViewModel_old(new CrewTravelFixedInvoiceCostSplitUp
                {
                    AccountCodeId = "1",
                    ChartTemplateId = "1",
                    ContractLength = 1,
                    Cost = 2000,
                    IsPosting = true,
                    CostSplitupId = "1",
                    CrewComplement = 20,
                    Nationality = "Indian",
                    IsSplitUp = true,
                    NationalityId = "1",
                    PostingDescription = "Air travel",
                    SplitUpDescription = "Travel",
                    RankDescription = "Junior description"
                }, NavigationContext, ColumnList, "1", 1, 1));
            }
            catch (OperationCanceledException)
            {
            }

            if (items != null)
            {
                this.AddRange(items);
            }
        }

        /// <summary>
        /// Acts only on the UpdateFinalCrewTravelTotals notification and ignores it during a load,
        /// because both load methods recompute totals themselves.
        /// </summary>
        public void NotifyCostChange(NotificationMessage notificationMessage)
        {
            if (notificationMessage.Notification.Equals("UpdateFinalCrewTravelTotals") && !IsInitialLoad)
            {
                TotalCrewTravelCost = this.Items.Sum(x => x.Total);
                TotalNumberOfCrew = this.Items.Sum(x => x.CrewComplement);
                SetFooterData(false);

            }
        }
        #endregion

        /// <summary>
        /// Loads fixed invoice costs, then recomputes totals. IsInitialLoad and the busy mark are
        /// reset only after the await completes.
        /// </summary>
        public override async Task RefreshItems(System.Threading.CancellationToken token)
        {
            IsInitialLoad = true;
            this.AddIsBusy();

            await GetCrewTravelDetails(token);


            if (RefreshCompleted != null)
            {
                RefreshCompleted();
            }

            TotalCrewTravelCost = this.Items.Sum(x => x.Total);
            TotalNumberOfCrew = this.Items.Sum(x => x.CrewComplement);

            IsInitialLoad = false;
            this.RemoveIsBusy();
        }

        /// <summary>
        /// Clears the changed flag and notifies save/cancel listeners without a dirty mark, because
        /// IsInitialLoad is true during SetChagedStatus; the base refresh runs afterwards.
        /// </summary>
        public override async void Refresh()
        {
            IsInitialLoad = true;
            ChangeStatus(false);
            SetChagedStatus();
            IsInitialLoad = false;
            base.Refresh();
        }

        /// <summary>
        /// Releases everything built by loads. Unregistering from the messenger stops
        /// NotifyCostChange, and with ColumnList set to null a later load would generate columns
        /// anew.
        /// </summary>
        public override void Cleanup()
        {
            ClearIsDirty();
            RefreshCompleted = null;
            SaveCancelStatusChagned = null;

            if (ColumnList != null)
            {
                ColumnList.Cleanup();
                ColumnList.Clear();
                ColumnList = null;
            }


            if (crewTravelFixedInvoiceCostDetail != null)
            {
                crewTravelFixedInvoiceCostDetail = null;
            }

            if (_crewTravelFixedInvoiceCostDetailViewModel != null)
            {
                _crewTravelFixedInvoiceCostDetailViewModel.Cleanup();
                _crewTravelFixedInvoiceCostDetailViewModel = null;
            }

            if (TotalFooterList != null)
            {
                TotalFooterList.Cleanup();
                TotalFooterList = null;
            }

            Messenger.Default.Unregister<NotificationMessage>(this, NotifyCostChange);
            _budgetId = null;
            _viewId = null;
            base.Cleanup();
        }
    }
}
