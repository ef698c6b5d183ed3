/*
 * Loads the crew wage split-up rows for one budget option, turns them into a dynamic set of cost
 * columns, and shows one row per crew complement with per-group footer totals. RefreshItems loads
 * the header and starts a paged detail collection; GetWagesFromAssumptionDetails starts an
 * assumption-based one instead. Either way, the collection's OnRefreshComplete event runs
 * PagedCollectionOnCompleterefresh, which orders the rows, builds ColumnList, creates the row
 * wrappers and computes the footers. ColumnList is shared by every row wrapper, and
 * ObjCrewWages.BudgetMonth scales every total. IsInitialLoad blocks footer recalculation from
 * messenger notifications while a load is running.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Controls;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Converters;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Budget.ViewModel.Start.Data.OLD;
using BudgetCrewWagesWrapperViewModel = EvraTo.Framework.Budget.ViewModel.Start.Data.OLD.BudgetCrewWagesWrapperViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget.Crews.OLD
{
	public class CrewWagesDetailsCollectionViewModel : BaseEditableCollection<BudgetCrewWagesWrapperViewModel>
	{
		/// <summary>
		/// Completion callback from the owner, run at the end of each completed load; cleared in
		/// Cleanup.
		/// </summary>
		private Action _onCompleteRefresh;
		private string _budgetOptionId;
		/// <summary>
		/// Crew complement entries for the budget option, used to give each split-up row a rank
		/// sort order. They are fetched only while this is null or empty, so one successful fetch
		/// is reused by later loads until Cleanup.
		/// </summary>
		private List<BudgetOptionCrewComplement> _crewComplementList;
		private string _viewId;
		/// <summary>
		/// Set by SetFooterData and reset at the start of each load; while true,
		/// GenerateDynamicColumns keeps each row's own IsTemplateIncluded instead of taking the CBA
		/// applicability flag.
		/// </summary>
		private bool _isInclusionExclusionCalled;
		
		private BudgetCrewWagesWrapperViewModel _budgetCrewWagesWrap;
		/// <summary>
		/// Source of the raw split-up rows; either a details or an assumption paged collection,
		/// whose refresh completion drives PagedCollectionOnCompleterefresh.
		/// </summary>
		private BaseScrollCollection<CrewWagesDetailsViewModel> _budgetCrewWagesPaged;
		private SpecialisedObservableCollection<BudgetCostsGenericColumn> _columnList;
		private bool _hasRights;
		private bool _isCopyFromAssumptions;
		private bool _isColumnLoaded;
		private List<BudgetCrewWagesWrapperViewModel> _listOfCrewWages;
		private BudgetCrewWages _objCrewWages;
		private SpecialisedObservableCollection<FooterDataTemplate> _totalFooterList;
		private string _totalCostLabel;
		private decimal _totalMonthlyCost;
		private decimal _totalAnnualCost;
		private decimal _totalAnnualAdjustmentCost;

		public BudgetCrewWagesWrapperViewModel BudgetCrewWagesWrap
		{
			get { return _budgetCrewWagesWrap; }
			set { Set(() => BudgetCrewWagesWrap, ref _budgetCrewWagesWrap, value); }
		}

		public BaseScrollCollection<CrewWagesDetailsViewModel> BudgetCrewWagesPaged
		{
			get { return _budgetCrewWagesPaged; }
			set { Set(() => BudgetCrewWagesPaged, ref _budgetCrewWagesPaged, value); }
		}

		/// <summary>
		/// Column definitions shared with every row wrapper; rebuilt only when null, see
		/// GenerateDynamicColumns.
		/// </summary>
		public SpecialisedObservableCollection<BudgetCostsGenericColumn> ColumnList
		{
			get { return _columnList; }
			set { Set(() => ColumnList, ref _columnList, value); }
		}

		public bool HasRights
		{
			get { return _hasRights; }
			set { Set(() => HasRights, ref _hasRights, value); }
		}

		/// <summary>
		/// True only after GetWagesFromAssumptionDetails has started its paged collection;
		/// RefreshItems resets it. It switches on the zero-total check and the dirty flag after
		/// load.
		/// </summary>
		public bool IsCopyFromAssumtions
		{
			get { return _isCopyFromAssumptions; }
		}

		public bool IsColumnLoaded
		{
			get { return _isColumnLoaded; }
			set { Set(() => IsColumnLoaded, ref _isColumnLoaded, value); }
		}
		
		public List<BudgetCrewWagesWrapperViewModel> ListOfCrewWages
		{
			get { return _listOfCrewWages; }
			set { Set(() => ListOfCrewWages, ref _listOfCrewWages, value); }
		}

		/// <summary>
		/// Header of the crew wages; BudgetMonth multiplies every monthly column value in the
		/// footers, and CrewWagesSplitUpDetail is refilled from the paged collection on each
		/// completed load.
		/// </summary>
		public BudgetCrewWages ObjCrewWages
		{
			get { return _objCrewWages; }
			set { Set(() => ObjCrewWages, ref _objCrewWages, value); }
		}

		public SpecialisedObservableCollection<FooterDataTemplate> TotalFooterList
		{
			get { return _totalFooterList; }
			set { Set(() => TotalFooterList, ref _totalFooterList, value); }
		}

		public string TotalCostLabel
		{
			get { return _totalCostLabel; }
			set { Set(() => TotalCostLabel, ref _totalCostLabel, value); }
		}
		public decimal TotalMonthlyCost
		{
			get { return _totalMonthlyCost; }
			set { Set(() => TotalMonthlyCost, ref _totalMonthlyCost, value); }
		}
		public decimal TotalAnnualCost
		{
			get { return _totalAnnualCost; }
			set { Set(() => TotalAnnualCost, ref _totalAnnualCost, value); }
		}
		/// <summary>
		/// Sum of the rounded footer values minus the rounded summary annual cost, recomputed by
		/// SetFooterData.
		/// </summary>
		public decimal TotalAnnualAdjustmentCost
		{
			get { return _totalAnnualAdjustmentCost; }
			set { Set(() => TotalAnnualAdjustmentCost, ref _totalAnnualAdjustmentCost, value); }
		}

		/// <summary>
		/// Design-time constructor: uses a design navigation context and fills sample data only
		/// inside a designer.
		/// </summary>
		public CrewWagesDetailsCollectionViewModel()
			: base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
		{
			if (IsInDesignMode)
				GetDesignTimeData();
		}

		/// <summary>
		/// The callback is combined onto a null delegate, so the field ends up holding exactly the
		/// given action. Registering for NotificationMessage lets other views request a footer
		/// recalculation; Cleanup unregisters it.
		/// </summary>
		public CrewWagesDetailsCollectionViewModel(INavigationContext context, string budgetOptionId, string viewId, Action OnCompleteRefresh)
			: base(context)
		{
			_onCompleteRefresh += OnCompleteRefresh;
			_budgetOptionId = budgetOptionId;
			_viewId = viewId;
			Messenger.Default.Register<NotificationMessage>(this, NotifyCostChange);
		}

		void GetDesignTimeData()
		{
			// Fixed sample columns for the designer, built only when no column list exists yet.
			if (ColumnList == null)
			{
				ColumnList = new SpecialisedObservableCollection<BudgetCostsGenericColumn>();
				ColumnList.Add(new BudgetCostsGenericColumn(this.NavigationContext) { Identifier = "1", Header = "BASIC \nWAGES", HeaderGroupName = "WAGES/BONUS", HeaderGroupText = "WAGES/BONUS" ,ContentTemplate = "GenericBudgetCrewCostTemplate",ContentEditTemplate = "GenericBudgetEditCrewCostTemplate"});
				ColumnList.Add(new BudgetCostsGenericColumn(this.NavigationContext) { Identifier = "2", Header = "ALLOWANCE", HeaderGroupName = "WAGES/BONUS", HeaderGroupText = "WAGES/BONUS", ContentTemplate = "GenericBudgetCrewCostTemplate", ContentEditTemplate = "GenericBudgetEditCrewCostTemplate" });
				ColumnList.Add(new BudgetCostsGenericColumn(this.NavigationContext) { Identifier = "3", Header = "SENIORITY \nBONUS", HeaderGroupName = "WAGES/BONUS", HeaderGroupText = "WAGES/BONUS", ContentTemplate = "GenericBudgetCrewCostTemplate", ContentEditTemplate = "GenericBudgetEditCrewCostTemplate" });
				ColumnList.Add(new BudgetCostsGenericColumn(this.NavigationContext) { Identifier = "4", Header = "SEASONAL \nBONUS", HeaderGroupName = "WAGES/BONUS", HeaderGroupText = "WAGES/BONUS", ContentTemplate = "GenericBudgetCrewCostTemplate", ContentEditTemplate = "GenericBudgetEditCrewCostTemplate" });
				ColumnList.Add(new BudgetCostsGenericColumn(this.NavigationContext) { Identifier = "5", Header = "PERFORMANCE \nBONUS", HeaderGroupName = "WAGES/BONUS", HeaderGroupText = "WAGES/BONUS", ContentTemplate = "GenericBudgetCrewCostTemplate", ContentEditTemplate = "GenericBudgetEditCrewCostTemplate" });
				ColumnList.Add(new BudgetCostsGenericColumn(this.NavigationContext) { Identifier = "6", Header = "OTHER \nBONUS", HeaderGroupName = "WAGES/BONUS", HeaderGroupText = "WAGES/BONUS", ContentTemplate = "GenericBudgetCrewCostTemplate", ContentEditTemplate = "GenericBudgetEditCrewCostTemplate" });
				ColumnList.Add(new BudgetCostsGenericColumn(this.NavigationContext) { Identifier = "7", Header = "LEAVE", HeaderGroupName = "LEAVE", HeaderGroupText = "LEAVE", ContentTemplate = "GenericBudgetCrewCostTemplate", ContentEditTemplate = "GenericBudgetEditCrewCostTemplate" });
				ColumnList.Add(new BudgetCostsGenericColumn(this.NavigationContext) { Identifier = "8", Header = "OT \nRATE", HeaderGroupName = "OVERTIME", HeaderGroupText = "OVERTIME", ContentTemplate = "GenericBudgetCrewCostTemplate", ContentEditTemplate = "GenericBudgetEditCrewCostTemplate" });
				ColumnList.Add(new BudgetCostsGenericColumn(this.NavigationContext) { Identifier = "8", Header = "OT \nHOURS", HeaderGroupName = "OVERTIME", HeaderGroupText = "OVERTIME", ContentTemplate = "GenericBudgetCrewCostTemplate", ContentEditTemplate = "GenericBudgetEditCrewCostTemplate" });
				ColumnList.Add(new BudgetCostsGenericColumn(this.NavigationContext) { Identifier = "8", Header = "TOTAL OT \nCOST", HeaderGroupName = "OVERTIME", HeaderGroupText = "OVERTIME", ContentTemplate = "GenericBudgetCrewCostTemplate", ContentEditTemplate = "GenericBudgetEditCrewCostTemplate" });

			}

			List<CrewWagesDetail> crews = null;
			try
			{
				crews = new List<CrewWagesDetail>();
				
				crews.Add(new CrewWagesDetail(this.NavigationContext, ColumnList, "1") { Rank = "Master", YearOfSeniority = "5th", Nationality = "Indian" });
				crews.Add(new CrewWagesDetail(this.NavigationContext, ColumnList, "2") { Rank = "Chief Officer", YearOfSeniority = "4th", Nationality = "Indian" });
				crews.Add(new CrewWagesDetail(this.NavigationContext, ColumnList, "3") { Rank = "2nd Officer", YearOfSeniority = "3rd", Nationality = "Indian" });
				crews.Add(new CrewWagesDetail(this.NavigationContext, ColumnList, "4") { Rank = "3rd Officer", YearOfSeniority = "2nd", Nationality = "Indian" });
				crews.Add(new CrewWagesDetail(this.NavigationContext, ColumnList, "4") { Rank = "Deck Cadet", YearOfSeniority = "2nd", Nationality = "Indian" });
				crews.Add(new CrewWagesDetail(this.NavigationContext, ColumnList, "4") { Rank = "2nd Chief Engineer", YearOfSeniority = "2nd", Nationality = "Indian" });
				crews.Add(new CrewWagesDetail(this.NavigationContext, ColumnList, "4") { Rank = "3rd Chief Engineer", YearOfSeniority = "2nd", Nationality = "Indian" });
				crews.Add(new CrewWagesDetail(this.NavigationContext, ColumnList, "4") { Rank = "Electrical Officer", YearOfSeniority = "2nd", Nationality = "Indian" });
				crews.Add(new CrewWagesDetail(this.NavigationContext, ColumnList, "4") { Rank = "Engine Cadet", YearOfSeniority = "2nd", Nationality = "Indian" });
				crews.Add(new CrewWagesDetail(this.NavigationContext, ColumnList, "4") { Rank = "Bosun", YearOfSeniority = "2nd", Nationality = "Indian" });
				crews.Add(new CrewWagesDetail(this.NavigationContext, ColumnList, "4") { Rank = "Pumpman", YearOfSeniority = "2nd", Nationality = "Indian" });

			}
			catch (OperationCanceledException)
			{
			}

			if (crews != null)
				AddRange(null);
		}

		/// <summary>
		/// Computes one footer per header group of ColumnList, then summary totals, and broadcasts
		/// them. A group's total adds, for every row with a visible column in that group, the
		/// visible columns before the TOTAL (INC. OVERLAP) column times BudgetMonth, grown by the
		/// row's overlap percentage, plus the visible columns after it times BudgetMonth. Example:
		/// pre-overlap values 1000, BudgetMonth 12 and overlap 10 give 12000 × 1.10 = 13200; a
		/// post-overlap value of 50 adds 600, so 13800.
		/// </summary>
		public void SetFooterData(bool refreshAfterInclusionExclusion)
		{
			_isInclusionExclusionCalled = refreshAfterInclusionExclusion;
			// Copy of the previous footers, kept so each new footer can be marked as changed or
			// unchanged against them.
			List<FooterDataTemplate> oldfooterList = new List<FooterDataTemplate>();
			if (TotalFooterList == null)
			{
				TotalFooterList = new SpecialisedObservableCollection<FooterDataTemplate>();
			}
			else
			{
				oldfooterList.AddRange(TotalFooterList.ToList());
				TotalFooterList.Clear();
			}

			// With no rows the footer list stays empty, but the summary totals and the message
			// below are still produced.
			if (Items != null && Items.Any())
			{
				foreach (var headerGroup in ColumnList.GroupBy(x => x.HeaderGroupName))
				{
					bool isManning = false;
					decimal total = default(decimal);
					if (headerGroup != null)
					{
						// A group holding the Manning column needs the Manning, OverTime and
						// Overlap columns left out of its sums.
						isManning = headerGroup.Any(x => x.ShortCode == EnumsHelper.GetDescription(CostSplitupCode.Manning) || x.ShortCode == EnumsHelper.GetDescription(CostSplitupCode.Manning));

						// Sequence boundary between pre-overlap and post-overlap columns: the
						// TOTAL (INC. OVERLAP) column's sequence, or the highest sequence when
						// that column is absent. GenerateDynamicColumns places that total 0.2
						// after the overlap column and all after-overlap columns beyond it.
						decimal afterOverlapColumnSequence = ColumnList.Any(x => x.ShortCode == "TOTAL (INC. OVERLAP)") ? (((ColumnList.FirstOrDefault(x => x.ShortCode == "TOTAL (INC. OVERLAP)")).SequenceNumber.GetValueOrDefault())) : (ColumnList.Max(x => x.SequenceNumber.GetValueOrDefault()));
						foreach (var item in Items)
						{
							if (item.Columns.Where(x => x.HeaderGroupName.ToLower().Equals(headerGroup.Key.ToLower()) && x.IsColumnVisible.GetValueOrDefault(true)).Any())
							{
								// Null cost and overlap percentage are replaced with zero on the
								// row before summing.
								if (!item.Cost.HasValue) item.Cost = 0;
								if (!item.OverlapPercentage.HasValue) item.OverlapPercentage = 0;

								decimal totalSum = 0;
								if (isManning)
								{
									// Manning group: only visible pre-overlap columns of this
									// group count, excluding Manning, OverTime and Overlap.
									totalSum = item.Columns.Where(x => x.IsColumnVisible.GetValueOrDefault(true) && x.SequenceNumber < afterOverlapColumnSequence && x.HeaderGroupName.ToLower().Equals(headerGroup.Key.ToLower()) &&
									x.ShortCode != EnumsHelper.GetDescription(CostSplitupCode.Manning) && x.ShortCode != EnumsHelper.GetDescription(CostSplitupCode.OverTime) &&
									x.ShortCode != EnumsHelper.GetDescription(CostSplitupCode.Overlap)).Sum(z => z.CostValue);
									totalSum = totalSum * ObjCrewWages.BudgetMonth;
								}
								else
								{
									// Any other group: all visible pre-overlap columns of the
									// group, times BudgetMonth.
									totalSum = item.Columns.Where(x => x.IsColumnVisible.GetValueOrDefault(true) && x.SequenceNumber < afterOverlapColumnSequence && x.HeaderGroupName.ToLower().Equals(headerGroup.Key.ToLower())).Sum(x => x.CostValue) * ObjCrewWages.BudgetMonth;
								}

								// The overlap column is looked up on the whole row, not inside the
								// group, because GenerateDynamicColumns moves it into the
								// empty-named group.
								if (item.Columns.Any(x => x.IsColumnVisible.GetValueOrDefault(true) && x.ShortCode == EnumsHelper.GetDescription(CostSplitupCode.Overlap)))
								{
									// Overlap is a percentage: a value of 10 multiplies the
									// pre-overlap sum by 1.10.
									total = total + (totalSum * (1 + ((item.Columns.FirstOrDefault(x => x.IsColumnVisible.GetValueOrDefault(true) && x.ShortCode == EnumsHelper.GetDescription(CostSplitupCode.Overlap)).CostValue)) / 100));
								}
								else
								{
									total = total + totalSum;
								}

								if (isManning)
								{
									// Post-overlap columns are added at the monthly rate times
									// BudgetMonth without the overlap increase.
									total = total + item.Columns.Where(x => x.IsColumnVisible.GetValueOrDefault(true) && x.SequenceNumber > afterOverlapColumnSequence && x.HeaderGroupName.ToLower().Equals(headerGroup.Key.ToLower()) &&
									x.ShortCode != EnumsHelper.GetDescription(CostSplitupCode.Manning) && x.ShortCode != EnumsHelper.GetDescription(CostSplitupCode.OverTime) &&
									x.ShortCode != EnumsHelper.GetDescription(CostSplitupCode.Overlap)).Sum(z => z.CostValue) * ObjCrewWages.BudgetMonth;
								}
								else
								{
									total = total + item.Columns.Where(x => x.IsColumnVisible.GetValueOrDefault(true) && x.SequenceNumber > afterOverlapColumnSequence && x.HeaderGroupName.ToLower().Equals(headerGroup.Key.ToLower())).Sum(x => x.CostValue) * ObjCrewWages.BudgetMonth;
								}
							}
							else
							{
								total = default(decimal);
							}
						}
					}

					// Only groups with a non-blank HeaderGroupText get a footer, so the
					// empty-named group of overlap and total columns produces none.
					if (headerGroup != null && headerGroup.Any(x => !string.IsNullOrWhiteSpace(x.HeaderGroupText)))
					{
						var col = headerGroup.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.HeaderGroupText));
						if (col != null)
						{
							FooterDataTemplate footerData = new FooterDataTemplate();
							footerData.LabelValue = col.HeaderGroupText;
							CultureInfo info = new CultureInfo("en-US");
							// The total is rounded to two places away from zero (12.345 becomes
							// 12.35) and then formatted by CurrencyFormatConverter with 2 as its
							// parameter.
							footerData.FooterValue = Convert.ToString(new CurrencyFormatConverter().Convert(Math.Round(total, 2, MidpointRounding.AwayFromZero), null, 2, null));
							footerData.AccountCode = headerGroup.Key;
							// A footer is hidden when none of its group's columns is visible.
							footerData.IsFooterHidden = !(headerGroup.Any(x => x.IsColumnVisible.GetValueOrDefault(true)));
							// Marked updated when no old footer had the same account code and
							// formatted value, or always after an inclusion/exclusion refresh.
							footerData.IsUpdated = ((!oldfooterList.Any(x => x.AccountCode == footerData.AccountCode && x.FooterValue == footerData.FooterValue)) || refreshAfterInclusionExclusion);

							// Labels are compared case-insensitively; when two groups share a
							// label, only the first one's footer is kept.
							if (!TotalFooterList.Any(x => x.LabelValue.ToLower().Equals(footerData.LabelValue.ToLower()))) TotalFooterList.Add(footerData);
						}
					}

				}

				if (TotalFooterList != null)
				{
					// The last footer gets no trailing separator.
					var col = TotalFooterList.LastOrDefault();
					if (col != null)
					{
						col.IsSeperatorVisible = false;
					}
				}
			}

			// Carries the footer list and the inclusion/exclusion flag to listeners of the
			// entity-changed message sent below.
			UpdateFrontLineDetails updateFrontLineDetails = new UpdateFrontLineDetails();
			updateFrontLineDetails.FooterList = TotalFooterList;
			updateFrontLineDetails.IsInlcusionExclusion = refreshAfterInclusionExclusion;

			//Budget Summary Screen Recalculation
			TotalAnnualCost = Items.Sum(x => x.SummaryTotalAnnual);
			TotalMonthlyCost = Items.Sum(x => x.SummaryTotalAmount);
			// Footer values are parsed back from their formatted strings. Example: footers 13800
			// and 2000 sum to 15800; a summary annual cost of 15750.456 rounds to 15750.46, so the
			// adjustment is 49.54.
			TotalAnnualAdjustmentCost = Math.Round(TotalFooterList.Sum(x => Convert.ToDecimal(x.FooterValue)), 2, MidpointRounding.AwayFromZero) - Math.Round(TotalAnnualCost, 2, MidpointRounding.AwayFromZero);
			// Sent with this view model's ID so receivers can tell which collection produced the
			// totals.
			Messenger.Default.Send(new EntityChangedMessage<UpdateFrontLineDetails>(updateFrontLineDetails, ChangeTypes.Updated, this.ID));
		}

		/// <summary>
		/// Recalculates footers on the "UpdateFinalCrewWagesTotals" notification, but not during a
		/// load, because the load computes footers itself once rows and columns exist.
		/// </summary>
		private void NotifyCostChange(NotificationMessage notificationMessage)
		{
			if (notificationMessage.Notification.Equals("UpdateFinalCrewWagesTotals") && !IsInitialLoad)
			{
				SetFooterData(false);
			}
		}

		/// <summary>
		/// Replaces the wages with rows from the wage scale assumptions for the given wage scale
		/// type. Busy is set here and cleared at the end of PagedCollectionOnCompleterefresh, which
		/// also rebuilds columns and rows and runs the zero-total check.
		/// </summary>
		public void GetWagesFromAssumptionDetails(BudgetInclusionExclusionViewModel budgetInclusionExclusionViewModel, string id, string wagesScaleTypeId)
		{
			IsInitialLoad = true;
			ReleaseCurrentCancelationToken();
			_isInclusionExclusionCalled = false;
			_isCopyFromAssumptions = false;
			
			WageScaleTypeAssumptionRequest wage = new WageScaleTypeAssumptionRequest() { BudgetOptionID = this._budgetOptionId, ViewId = this._viewId, WageScaleTypeId= wagesScaleTypeId };
			this.AddIsBusy();
			try
			{
				BudgetCrewWagesPaged = new CrewWagesAssumptionPagedCollectionViewModel(this.NavigationContext, wage);
				BudgetCrewWagesPaged.OnRefreshComplete += PagedCollectionOnCompleterefresh;
				BudgetCrewWagesPaged.Refresh();
				// Set after the refresh is started, so the assumption-only steps in the completion
				// handler see it.
				_isCopyFromAssumptions = true;

				// Columns and rows are dropped so the completion handler rebuilds them.
				// GenerateDynamicColumns builds only when ColumnList is null, and
				// InitialiseCrewWagesCollection skips complements that already have a row.
				if (ColumnList != null)
				{
					ColumnList.Cleanup();
					ColumnList.Clear();
					ColumnList = null;
				}
				if (Items.Any())
				{
					CleanupItemsOnUI();
					ClearOnUI();
					ClearItems();
				}
			}
			catch (OperationCanceledException)
			{
				//ignore
			}
			IsInitialLoad = false;
		}

		/// <summary>
		/// Creates one row wrapper per crew complement from the flat split-up rows, which arrive
		/// sorted by rank sort order, then rank sequence, so rows are added in that order. Each
		/// wrapper's columns take their cost, code, flags and remarks from the matching split-up
		/// row.
		/// </summary>
		private void InitialiseCrewWagesCollection(List<EvraTo.Contracts.Custom.Budget.CrewWagesDetails> tempCrewWagesSplitUpDetail)
		{
			if (tempCrewWagesSplitUpDetail != null)
			{
				// Each distinct combination of complement, seniority, rank, nationality,
				// descriptions, contract length and inclusion flag becomes one candidate row.
				var distinctItems = tempCrewWagesSplitUpDetail.GroupBy(crewWagesItem => new { crewWagesItem.BudgetCrewComplementId, crewWagesItem.SenorityId, crewWagesItem.SenorityYear, crewWagesItem.RankId, crewWagesItem.NationalityId, crewWagesItem.RankDescription, crewWagesItem.NatDescription, crewWagesItem.ContractLength, crewWagesItem.IsTemplateIncluded })
				.Select(selectItem => new { selectItem.Key.BudgetCrewComplementId, selectItem.Key.SenorityId, selectItem.Key.SenorityYear, selectItem.Key.RankId, selectItem.Key.NationalityId, selectItem.Key.RankDescription, selectItem.Key.NatDescription, selectItem.Key.ContractLength, selectItem.Key.IsTemplateIncluded })
				.Distinct();

				int i = 0;
				foreach (var item in distinctItems)
				{
					// Only one row per BudgetCrewComplementId: if two candidates share an id (for
					// example, differing only in IsTemplateIncluded), the first one wins and later
					// ones are skipped, as are ids already in Items.
					if (!Items.Any(x => x.BudgetCrewComplementId == item.BudgetCrewComplementId))
					{
						CrewWagesDetails c = new EvraTo.Contracts.Custom.Budget.CrewWagesDetails()
						{
							BudgetCrewComplementId = item.BudgetCrewComplementId,
							SenorityId = item.SenorityId,
							SenorityYear = item.SenorityYear,
							RankId = item.RankId,
							NationalityId = item.NationalityId,
							RankDescription = item.RankDescription,
							NatDescription = item.NatDescription,
							ContractLength = item.ContractLength,
							IsTemplateIncluded = item.IsTemplateIncluded
						};

						// Row identifiers are 1-based and count only rows actually added, so
						// skipped candidates leave no gaps.
						BudgetCrewWagesWrapperViewModel budgetCrewWrapper = new BudgetCrewWagesWrapperViewModel(c, NavigationContext, ColumnList, (++i).ToString(), ObjCrewWages.BudgetMonth, ObjCrewWages.BudgetYear);

						List<EvraTo.Contracts.Custom.Budget.CrewWagesDetails> CrewDetailsList = tempCrewWagesSplitUpDetail.Where(y => y.BudgetCrewComplementId == budgetCrewWrapper.BudgetCrewComplementId).ToList();
						if (CrewDetailsList != null)
						{
							budgetCrewWrapper.Columns.ToList().ForEach(x =>
							{
								// A column matches a split-up row when CostSplitupId equals the
								// column Identifier and the code description equals ShortCode;
								// rows and columns without a code match when both are null.
								var crewWageDetail = CrewDetailsList.FirstOrDefault(y => y.CostSplitupId == x.Identifier && (y.CtsCode.HasValue ? EnumsHelper.GetDescription(y.CtsCode.GetValueOrDefault()) : null) == x.ShortCode);
								if (crewWageDetail != null)
								{
									x.CostValue = crewWageDetail.Cost.GetValueOrDefault();
									x.ShortCode = (crewWageDetail.CtsCode.HasValue ? EnumsHelper.GetDescription(crewWageDetail.CtsCode.GetValueOrDefault()) : null);
									x.CTSExcludeInAdditionalBonusCalculation = crewWageDetail.CTSExcludeInAdditionalBonusCalculation;
									x.IsNationalityApplicable = crewWageDetail.IsNationalityApplicable;
									x.IsSplitupApplicableForCba = crewWageDetail.IsSplitupApplicableForCba;
									x.Remarks = crewWageDetail.CcoRemarks;
								}
							});

							// Computed total columns are always left out of additional bonus
							// calculation, whatever the source rows say.
							budgetCrewWrapper.Columns.Where(x => x.Header == "TOTAL" || x.Header == "TOTAL (INC. OVERLAP)" || x.Header == "TOTAL (EX. OVERLAP)" || x.ShortCode == "TOTAL OVERTIME").ToList().ForEach(x => x.CTSExcludeInAdditionalBonusCalculation = true);



							if (budgetCrewWrapper != null)
							{
								// The Overlap and Manning values are set again from the first
								// split-up row carrying that code, even when no row matched that
								// column on identifier.
								var overlaprefCol = CrewDetailsList.FirstOrDefault(x => x.CtsCode == CostSplitupCode.Overlap);
								var overrlapCol = budgetCrewWrapper.Columns.FirstOrDefault(x => x.ShortCode == EnumsHelper.GetDescription(CostSplitupCode.Overlap));
								if (overlaprefCol != null && overrlapCol != null)
								{
									overrlapCol.CostValue = overlaprefCol.Cost.GetValueOrDefault();
								}

								var manningrefCol = CrewDetailsList.FirstOrDefault(x => x.CtsCode == CostSplitupCode.Manning);
								var manningCol = budgetCrewWrapper.Columns.FirstOrDefault(x => x.ShortCode == EnumsHelper.GetDescription(CostSplitupCode.Manning));
								if (manningrefCol != null && manningCol != null)
								{
									manningCol.CostValue = manningrefCol.Cost.GetValueOrDefault();
								}
							}
						}
						// Adding to the collection puts the row in the grid; footers are computed
						// afterwards by the caller.
						this.Add(budgetCrewWrapper);
					}
				}
			}
		}

		/// <summary>
		/// Generation Crew Wages Dynamic Columns
		/// </summary>
		private void GenerateDynamicColumns(BudgetCrewWages objCrewWages)
		{
			// Builds the column set only while ColumnList is null, so callers must null it to get
			// new columns. With no split-up rows the list stays empty and IsColumnLoaded is not
			// set.
			if (ColumnList == null)
			{
				ColumnList = new SpecialisedObservableCollection<BudgetCostsGenericColumn>();
				if (objCrewWages.CrewWagesSplitUpDetail != null && objCrewWages.CrewWagesSplitUpDetail.Any())
				{
					// When copying from assumptions outside an inclusion/exclusion refresh,
					// visibility comes from whether the split-up applies to the CBA; otherwise the
					// stored inclusion flag is kept.
					objCrewWages.CrewWagesSplitUpDetail.ForEach(x => x.IsTemplateIncluded = (IsCopyFromAssumtions && !_isInclusionExclusionCalled) ? x.IsSplitupApplicableForCba : x.IsTemplateIncluded);

					// Sorting by chart template sequence, then split-up sequence, fixes the column
					// order before sequence numbers are assigned.
					objCrewWages.CrewWagesSplitUpDetail = objCrewWages.CrewWagesSplitUpDetail.OrderBy(x => x.ChartTemplateDetailSeqNo).ThenBy(x => x.ChartTempSplitupSequenceNo).ToList();
					// Pre-overlap columns: one per distinct (split-up id, description, wage type),
					// taken from rows not flagged as after the overlap percentage.
					var groupByResults = objCrewWages.CrewWagesSplitUpDetail.Where(inv => !inv.CtsIsAfterOverlapPercentage).
						GroupBy(inv => new { SplitId = inv.CostSplitupId, Description = inv.ChartTemplateSplitupDesc, WageType = inv.ChartTemplateDesc })
									  .Select(g => new { SplitId = g.Key.SplitId, Description = g.Key.Description, WageType = g.Key.WageType }).ToArray();

					// These columns get sequence numbers 0 to n−1 in sorted order; the first
					// matching row supplies each column's settings.
					var columnCount = groupByResults.Count();
					for (int i = 0; i < columnCount; i++)
					{
						EvraTo.Contracts.Custom.Budget.CrewWagesDetails emp = objCrewWages.CrewWagesSplitUpDetail.FirstOrDefault(x => x.CostSplitupId.Equals(groupByResults[i].SplitId) && x.ChartTemplateSplitupDesc.Equals(groupByResults[i].Description) && x.ChartTemplateDesc.Equals(groupByResults[i].WageType));
						if (emp != null)
						{
							ColumnList.Add(new BudgetCostsGenericColumn(this.NavigationContext)
							{
								Identifier = emp.CostSplitupId,
								Header = emp.ChartTemplateSplitupDesc.ToUpper(),
								HeaderGroupName = emp.AccountId.ToUpper(),
								HeaderGroupText = emp.ChartTemplateDesc.ToUpper(),
								HeaderStyle = "BudgetCrewHeaderTextStyle",
								ContentTemplate = HasRights ? "GenericBudgetCrewCostInvoiceTemplate" : "GenericBudgetCrewCostNonEditableRemarks",
								ContentEditTemplate = HasRights ? (emp.CtsCode == CostSplitupCode.Manning) ? "GenericBudgetEditCrewCostThreeDigitTemplate" : "GenericBudgetEditCrewCostTemplate" : null,
								ChartTemplateDetailSeqNo = emp.ChartTemplateDetailSeqNo,
								SequenceNumber = i,
								IsColumnVisible = emp.IsTemplateIncluded,
								ShortCode = emp.CtsCode.HasValue ? EnumsHelper.GetDescription(emp.CtsCode.GetValueOrDefault()) : null,
								Remarks = emp.CcoRemarks,
								DataMemberBinding = "Columns[{0}].CostValue"
							});
						}
					}

					var groupByResultsAfterOverlap = objCrewWages.CrewWagesSplitUpDetail.Where(inv => inv.CtsIsAfterOverlapPercentage).
						GroupBy(inv => new { SplitId = inv.CostSplitupId, Description = inv.ChartTemplateSplitupDesc, WageType = inv.ChartTemplateDesc })
									  .Select(g => new { SplitId = g.Key.SplitId, Description = g.Key.Description, WageType = g.Key.WageType }).ToArray();


					// Any overlap column built so far is moved just past the pre-overlap columns
					// and taken out of every header group. Example: columns at 0–4 put the overlap
					// at 5.
					var maxColumnNumber = ColumnList.Max(x => x.SequenceNumber.GetValueOrDefault()) + 1;

					ColumnList.Where(x => x.ShortCode == EnumsHelper.GetDescription(CostSplitupCode.Overlap)).ToList().ForEach(x =>
					{
						x.SequenceNumber = maxColumnNumber;
						x.HeaderGroupName = string.Empty;
						x.HeaderGroupText = string.Empty;
					});

					// After-overlap columns are numbered on from there; with the overlap at 5 they
					// start at 6.
					maxColumnNumber = ColumnList.Max(x => x.SequenceNumber.GetValueOrDefault()) + 1;
					columnCount = groupByResultsAfterOverlap.Count();
					for (int i = 0; i < columnCount; i++)
					{
						EvraTo.Contracts.Custom.Budget.CrewWagesDetails emp = objCrewWages.CrewWagesSplitUpDetail.FirstOrDefault(x => x.CostSplitupId.Equals(groupByResultsAfterOverlap[i].SplitId) && x.ChartTemplateSplitupDesc.Equals(groupByResultsAfterOverlap[i].Description) && x.ChartTemplateDesc.Equals(groupByResultsAfterOverlap[i].WageType));
						if (emp != null)
						{
							ColumnList.Add(new BudgetCostsGenericColumn(this.NavigationContext)
							{
								Identifier = emp.CostSplitupId,
								Header = emp.ChartTemplateSplitupDesc.ToUpper(),
								HeaderGroupName = emp.AccountId.ToUpper(),
								HeaderGroupText = emp.ChartTemplateDesc.ToUpper(),
								HeaderStyle = "BudgetCrewHeaderTextStyle",
								ContentTemplate = HasRights ? "GenericBudgetCrewCostInvoiceTemplate" : "GenericBudgetCrewCostNonEditableRemarks",
								ContentEditTemplate = HasRights ? (emp.CtsCode == CostSplitupCode.Manning) ? "GenericBudgetEditCrewCostThreeDigitTemplate" : "GenericBudgetEditCrewCostTemplate" : null,
								ChartTemplateDetailSeqNo = emp.ChartTemplateDetailSeqNo,
								SequenceNumber = (maxColumnNumber + i),
								IsColumnVisible = emp.IsTemplateIncluded,
								ShortCode = emp.CtsCode.HasValue ? EnumsHelper.GetDescription(emp.CtsCode.GetValueOrDefault()) : null,
								Remarks = emp.CcoRemarks,
								DataMemberBinding = "Columns[{0}].CostValue"
							});
						}
					}

					// Despite its name, this variable holds the Manning column, whose group the
					// total overtime column joins.
					var overlapColumn = ColumnList.FirstOrDefault(x => x.ShortCode == EnumsHelper.GetDescription(CostSplitupCode.Manning));

					// The total overtime column sorts 0.2 after the last Manning or OverTime
					// column. Example: the last at 3 places it at 3.2.
					var maxManningOverTime = ColumnList.Where(x => x.ShortCode == EnumsHelper.GetDescription(CostSplitupCode.Manning) || x.ShortCode == EnumsHelper.GetDescription(CostSplitupCode.OverTime))
						.Max(x => x.SequenceNumber);

					if (overlapColumn != null)
					{
						//Total Over Time Column
						ColumnList.Add(new BudgetCostsGenericColumn(this.NavigationContext)
						{
							Header = "TOTAL OVERTIME",
							HeaderGroupName = overlapColumn.HeaderGroupName.ToUpper(),
							HeaderGroupText = overlapColumn.HeaderGroupText.ToUpper(),
							HeaderStyle = "BudgetCrewHeaderTextStyle",
							ContentTemplate = "GenericBudgetCrewCostTemplate",
							SequenceNumber = maxManningOverTime + 0.2m,
							IsColumnVisible = overlapColumn.IsColumnVisible,
							CellStyle = "GridViewCellReadOnlyStyle",
							ShortCode = "TOTAL OVERTIME",
							DataMemberBinding = "Columns[{0}].CostValue"
						});
					}

					// Manning and TOTAL OVERTIME are shown only when a visible OverTime column
					// exists, and hidden otherwise.
					if (ColumnList.Any(x => x.ShortCode == EnumsHelper.GetDescription(CostSplitupCode.OverTime) && x.IsColumnVisible.GetValueOrDefault(true)))
					{
						ColumnList.Where(x => x.ShortCode == "TOTAL OVERTIME" || x.ShortCode == EnumsHelper.GetDescription(CostSplitupCode.Manning)).ToList().ForEach(y => y.IsColumnVisible = true);
					}
					else
					{
						ColumnList.Where(x => x.ShortCode == "TOTAL OVERTIME" || x.ShortCode == EnumsHelper.GetDescription(CostSplitupCode.Manning)).ToList().ForEach(y => y.IsColumnVisible = false);
					}

					// Anchor for the totals: the overlap column's sequence, or the highest
					// sequence when there is no overlap column.
					var maxSequence = ColumnList.Where(x => x.ShortCode == EnumsHelper.GetDescription(CostSplitupCode.Overlap)).Max(x => x.SequenceNumber);
					if (maxSequence == null)
					{
						maxSequence = ColumnList.Max(x => x.SequenceNumber);
					}

					// TOTAL (EX. OVERLAP) goes 0.2 before the anchor: with the overlap at 5 it
					// sits at 4.8.
					if (maxSequence != null)
					{
						//Total ExcludeOverlap Column added at AfterOverlapPercengate
						ColumnList.Add(new BudgetCostsGenericColumn(this.NavigationContext)
						{
							Header = "TOTAL (EX. OVERLAP)",
							HeaderGroupName = string.Empty,
							HeaderGroupText = string.Empty,
							HeaderStyle = "BudgetCrewHeaderTextStyle",
							ContentTemplate = "GenericBudgetCrewCostTemplate",
							SequenceNumber = maxSequence.GetValueOrDefault() - 0.2m,
							IsColumnVisible = true,
							CellStyle = "GridViewCellReadOnlyStyle",
							ShortCode = "TOTAL (EX. OVERLAP)",
							DataMemberBinding = "Columns[{0}].CostValue"
						});
					}

				// The anchor is taken again because the column just added changes the highest
				// sequence when there is no overlap column.
				maxSequence = ColumnList.Where(x => x.ShortCode == EnumsHelper.GetDescription(CostSplitupCode.Overlap)).Max(x => x.SequenceNumber);
				if (maxSequence == null)
				{
					maxSequence = ColumnList.Max(x => x.SequenceNumber);
				}

				// TOTAL (INC. OVERLAP) goes 0.2 after the anchor (5.2 in the example), so
				// after-overlap columns at 6 and up stay past SetFooterData's boundary.
				if (maxSequence != null)
				{
						//Total Including Overlap Column added at AfterOverlapPercengate
						ColumnList.Add(new BudgetCostsGenericColumn(this.NavigationContext)
						{
							Header = "TOTAL (INC. OVERLAP)",
							HeaderGroupName = string.Empty,
							HeaderGroupText = string.Empty,
							HeaderStyle = "BudgetCrewHeaderTextStyle",
							ContentTemplate = "GenericBudgetCrewCostTemplate",
							SequenceNumber = maxSequence.GetValueOrDefault() + 0.2m,
							IsColumnVisible = true,
							CellStyle = "GridViewCellReadOnlyStyle",
							ShortCode = "TOTAL (INC. OVERLAP)",
							DataMemberBinding = "Columns[{0}].CostValue"
						});
					}

					// Sorting by sequence gives the grid its final order; assigning a new
					// collection raises the property change.
					ColumnList = new SpecialisedObservableCollection<BudgetCostsGenericColumn>(ColumnList.OrderBy(x => x.SequenceNumber).ToList());
					IsColumnLoaded = true;
				}
			}
		}

		/// <summary>
		/// Sets IsInitialised on every column of every row; loads pass false at the start and true
		/// once loading ends.
		/// </summary>
		private void SetInitialFlagToDynamicColumns(bool isInitialised)
		{
			if (Items != null && Items.Any())
			{
				Items.ToList().SelectMany(x => x.Columns).ToList().ForEach(x => x.IsInitialised = isInitialised);
			}
		}

		/// <summary>
		/// Event handler for when all data has been fetched.
		/// </summary>
		private async void PagedCollectionOnCompleterefresh()
		{
			IsInitialLoad = true;
				if (ObjCrewWages != null && BudgetCrewWagesPaged != null)
				{
					// The fetched entities replace the split-up rows on the header, so
					// ObjCrewWages must already be loaded.
					ObjCrewWages.CrewWagesSplitUpDetail = BudgetCrewWagesPaged.Select(x => x.Entity).ToList();

					if (_crewComplementList == null || (_crewComplementList != null && !_crewComplementList.Any()))
					{
						try
						{
							_crewComplementList = await VMService.DataService.AccountsServiceCoreAPI.GetCrewComplementByBudgetId(new GetCrewComplementByBudgetIdRequest { BudgetOptionId = _budgetOptionId, IsBudget8 = false }, GetCurrentCancellationToken());
						}
						catch (OperationCanceledException)
						{
							// The load that cancelled this one resets the busy and initial-load flags.
							return;
						}
					}

					if (_crewComplementList != null && (_crewComplementList.Any()) && ObjCrewWages.CrewWagesSplitUpDetail != null)
					{
						ObjCrewWages.CrewWagesSplitUpDetail.ForEach(x =>
						{
							// Each row's RankSortOrder is the RankCategorySortOrder of the
							// complement entry matching its complement, rank, nationality and
							// seniority, or null when none matches. Rows with null sort before all
							// others in the ordering below.
							x.RankSortOrder = !_crewComplementList.Any(y => y.CrewComplementId == x.BudgetCrewComplementId && y.RankId == x.RankId && y.NationalityId == x.NationalityId && y.PayScaleYearId == x.SenorityId)
								? (int?)null
								: _crewComplementList.FirstOrDefault(y => y.CrewComplementId == x.BudgetCrewComplementId && y.RankId == x.RankId && y.NationalityId == x.NationalityId && y.PayScaleYearId == x.SenorityId).RankCategorySortOrder;
						});
					}
				}

				if (ObjCrewWages != null)
				{
					// Columns are built before rows because every row wrapper is created against
					// ColumnList.
					GenerateDynamicColumns(ObjCrewWages);
					List<EvraTo.Contracts.Custom.Budget.CrewWagesDetails> tempCrewWagesSplitUpDetail = new List<EvraTo.Contracts.Custom.Budget.CrewWagesDetails>();
					if (ObjCrewWages.CrewWagesSplitUpDetail != null) tempCrewWagesSplitUpDetail.AddRange(ObjCrewWages.CrewWagesSplitUpDetail.OrderBy(x => x.RankSortOrder).ThenBy(x => x.RnkSequenceNumber));

					InitialiseCrewWagesCollection(tempCrewWagesSplitUpDetail);
				}

				// Footers need both rows and columns, so they are computed only after both exist.
				SetFooterData(false);

				if (IsCopyFromAssumtions)
				{
					if (Items != null && Items.Any())
					{
						var noAssumptionList = new List<NoAssumptionDataFoundDetails>();
						foreach (var item in Items)
						{
							// In assumption mode, a row whose TOTAL (INC. OVERLAP) or TOTAL (EX.
							// OVERLAP) value is zero counts as having no assumption data.
							var totalcolumn = item.Columns.Where(x => (x.ShortCode == "TOTAL (INC. OVERLAP)" || x.ShortCode == "TOTAL (EX. OVERLAP)")).FirstOrDefault(x => x.CostValue == decimal.Zero);
							if (totalcolumn != null && totalcolumn.CostValue == decimal.Zero)
							{
								noAssumptionList.Add(new NoAssumptionDataFoundDetails()
								{
									Rank = item.RankDescription,
									Seniority = item.SenorityYear,
									Nationality = item.NatDescription
								});
							}
						}

						if (noAssumptionList != null && noAssumptionList.Any())
						{
						   // All such rows are listed together in one navigation to the
						   // no-assumption-data screen, identified by rank, seniority and
						   // nationality.
						   VMService.ModuleNavigationService.Budget.NavigateNoAssumptionDataFound(this.NavigationContext, noAssumptionList, true);
						}
					}

					// Copied assumption values are marked dirty so they are treated as unsaved
					// changes.
					AddIsDirty();
				}

			if (_onCompleteRefresh != null)
				_onCompleteRefresh();
			// Initial load ends only after the callback, so footer notifications raised during it
			// are still ignored.
			IsInitialLoad = false;
			SetInitialFlagToDynamicColumns(!IsInitialLoad);
			ClearIsBusy();
		}

		/// <summary>
		/// Refreshes the crew wages.
		/// </summary>
		public override async Task RefreshItems(CancellationToken token)
		{
			IsInitialLoad = true;
			// Columns of the current rows are marked as not initialised for the duration of the
			// load.
			SetInitialFlagToDynamicColumns(!IsInitialLoad);
			_isCopyFromAssumptions = false;
			_isInclusionExclusionCalled = false;
			this.AddIsBusy();
			try
			{
				if (ObjCrewWages != null)
				{
					ObjCrewWages = null;
				}

				ObjCrewWages = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetCrewWagesHeader(_budgetOptionId, token);

				// The complement list is fetched only when not cached or empty.
				if (_crewComplementList == null || (_crewComplementList != null && !_crewComplementList.Any()))
				{
					_crewComplementList = await VMService.DataService.AccountsServiceCoreAPI.GetCrewComplementByBudgetId(new GetCrewComplementByBudgetIdRequest { BudgetOptionId = _budgetOptionId, IsBudget8 = false }, token);
				}

				// The previous paged collection is cleaned up first, so its completion handler is
				// not left attached.
				if (BudgetCrewWagesPaged != null)
				{
					this.BudgetCrewWagesPaged.Cleanup();
					this.BudgetCrewWagesPaged = null;
				}

				BudgetCrewWagesPaged = new CrewWagesDetailsPagedCollectionViewModel(this.NavigationContext, _budgetOptionId, _viewId);
				BudgetCrewWagesPaged.OnRefreshComplete += PagedCollectionOnCompleterefresh;
				BudgetCrewWagesPaged.Refresh();
			}
			catch (OperationCanceledException)
			{
				//ignore
			}
		}

		/// <summary>
		/// Unregisters from the messenger first so no recalculation runs on released collections.
		/// It then cleans up and nulls every owned collection, drops the callback, header and
		/// cached complements, and calls the base cleanup last.
		/// </summary>
		public override void Cleanup()
		{
			Messenger.Default.Unregister<NotificationMessage>(this, NotifyCostChange);
			if (ColumnList != null)
			{
				ColumnList.Cleanup();
				ColumnList = null;
			}
			if (TotalFooterList != null)
			{
				TotalFooterList.Cleanup();
				TotalFooterList = null;
			}

			if (BudgetCrewWagesWrap != null)
			{
				BudgetCrewWagesWrap.Cleanup();
				BudgetCrewWagesWrap = null;
			}

			if (ListOfCrewWages != null)
			{
				ListOfCrewWages.ForEach(wages => wages.Cleanup());
				ListOfCrewWages.Clear();
				ListOfCrewWages = null;
			}
			if (BudgetCrewWagesPaged != null)
			{
				this.BudgetCrewWagesPaged.Cleanup();
				this.BudgetCrewWagesPaged = null;
			}
			_onCompleteRefresh = null;
			this.ObjCrewWages = null;
			_crewComplementList = null;
			base.Cleanup();
		}
	}
}
