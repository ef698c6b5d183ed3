/*
 * Holds one crew member's wage row in a budget grid and keeps its total columns and summary
 * amounts in step with edits. The constructor copies the shared column definitions into row-owned
 * columns, and SetColumns attaches one recalculation handler to each copy. The handler runs in a
 * fixed order: overtime first, then the total excluding overlap, then the total including overlap,
 * then the summary amounts, each step reading the value the step before it wrote. Each
 * recalculation ends with a message so that listeners can refresh the overall crew wage totals.
 */
using System;
using System.Linq;
using System.Windows;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Properties;

namespace EvraTo.Framework.Budget.ViewModel.Start.Data.OLD
{
	public class BudgetCrewWagesWrapperViewModel : CrewWagesDetailsViewModel
	{
		private decimal _month;
		private decimal _year;

		private SpecialisedObservableCollection<BudgetCostsGenericColumn> _columns;

		/// <summary>
		/// Called at the start of every column's value-changed handler, before any totals are
		/// recalculated; it is cleared in Cleanup.
		/// </summary>
		public Action ActionMethod;

		#region Properties

		public SpecialisedObservableCollection<BudgetCostsGenericColumn> Columns
		{
			get { return _columns; }
			set { Set(()=>Columns,ref _columns,value); }
		}

		#endregion

		#region Constructors

		public BudgetCrewWagesWrapperViewModel(CrewWagesDetails entity
			, INavigationContext navigationContext
			, SpecialisedObservableCollection<BudgetCostsGenericColumn> columns
			, string rowId, decimal month, decimal year) : base(entity, navigationContext, false)
		{
            // The columns are built before _month is set, but the handlers only read _month when a
            // value changes, which happens after construction has finished.
            SetColumns(columns, rowId, entity.BudgetCrewComplementId);

            _month = month;
			_year = year;
		}

		/// <summary>
		/// Leaves Columns null; Cleanup checks for this before it touches the collection.
		/// </summary>
		public BudgetCrewWagesWrapperViewModel()
		{
		}

		#endregion

		#region Methods

		private void SetColumns(SpecialisedObservableCollection<BudgetCostsGenericColumn> columns, string rowId, string CrewComplementId)
		{
            // Each source column is copied into a new column tagged with this row's complement id
            // and row identifier, so the handlers attached below belong to this row alone and the
            // caller's collection is left untouched.
            Columns = new SpecialisedObservableCollection<BudgetCostsGenericColumn>(columns.Select(x => new BudgetCostsGenericColumn(NavigationContext)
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
			}));

			foreach (var column in Columns)
			{
				column.ApplyValueChangedAction += () =>
				{
					if (ActionMethod != null)
						ActionMethod();

					if (Columns.Any(x => x.ShortCode == "TOTAL OVERTIME" && (x.IsColumnVisible ?? true)))
					{
						// Detaches the handler from the overtime column, so that edits made to
						// that column directly do not start this recalculation.
						Columns.FirstOrDefault(x => x.ShortCode == "TOTAL OVERTIME").ApplyValueChangedAction = null;
						if (Columns.Any(x => x.ShortCode == EnumsHelper.GetDescription(CostSplitupCode.Date)
						                     && (x.IsColumnVisible ?? true))
						    &&
						    Columns.Any(x => x.ShortCode == EnumsHelper.GetDescription(CostSplitupCode.Ratio)
						                     && (x.IsColumnVisible ?? true)))
						{
							// Worked example: a Date cost of 10 and a Ratio cost of 1.5 give an
							// overtime of 15; if either column is hidden or missing, overtime is
							// set to 0.
							Columns.FirstOrDefault(x => x.ShortCode == "TOTAL OVERTIME").CostValue =
								(Columns.FirstOrDefault(
									x => x.ShortCode == EnumsHelper.GetDescription(CostSplitupCode.Date)).CostValue) *
								(Columns.FirstOrDefault(
									x => x.ShortCode == EnumsHelper.GetDescription(CostSplitupCode.Ratio)).CostValue);
						}
						else
						{
							Columns.FirstOrDefault(x => x.ShortCode == "TOTAL OVERTIME").CostValue = 0;
						}
					}

					if (Columns.Any(x => x.ShortCode == "TOTAL (EX. OVERLAP)"))
					{
						Columns.FirstOrDefault(x => x.ShortCode == "TOTAL (EX. OVERLAP)")
							.ApplyValueChangedAction = null;
						// When there is no overlap percentage column, the highest sequence number
						// is used, and the strict comparison below then leaves out the column or
						// columns that hold it.
						var overlapPercentageSequence = Columns.FirstOrDefault(
							x => x.ShortCode == EnumsHelper.GetDescription(CostSplitupCode.OverlapPercentage))?.SequenceNumber ??
						                                Columns.Max(x => x.SequenceNumber);

						// Columns whose SequenceNumber is null drop out of the sum, because a
						// lifted comparison with null is false.
						Columns.FirstOrDefault(x => x.ShortCode == "TOTAL (EX. OVERLAP)")
							.CostValue =
							Columns.Where(x => x.SequenceNumber < overlapPercentageSequence
							                   && x.ShortCode != "TOTAL (EX. OVERLAP)"
							                   && x.ShortCode != EnumsHelper.GetDescription(CostSplitupCode.Date)
							                   && x.ShortCode != EnumsHelper.GetDescription(CostSplitupCode.Ratio)
							                   && (x.IsColumnVisible ?? true)).Sum(x => x.CostValue);
				}

					if (Columns.Any(x => x.ShortCode == "TOTAL (INC. OVERLAP)")
					    && Columns.Any(x => x.ShortCode == "TOTAL (EX. OVERLAP)"))
					{
						Columns.FirstOrDefault(x => x.ShortCode == "TOTAL (INC. OVERLAP)")
							.ApplyValueChangedAction = null;
						var overlapPercentColumn =
							Columns.LastOrDefault(x => x.ShortCode == EnumsHelper.GetDescription(CostSplitupCode.OverlapPercentage));
						// For example, 1000 excluding overlap with an overlap of 20 gives 1000 ×
						// 1.2 = 1200; if there is no overlap percentage column, 0% is used and
						// both totals are equal.
						Columns.FirstOrDefault(x => x.ShortCode == "TOTAL (INC. OVERLAP)").CostValue =
							Columns.FirstOrDefault(x => x.ShortCode == "TOTAL (EX. OVERLAP)").CostValue *
							(1 + ((overlapPercentColumn?.CostValue ?? 0) / 100));
					}

					if (Columns.Any(x => x.ShortCode == "TOTAL (INC. OVERLAP)"))
					{
						var includeOverlapColumn =
							Columns.LastOrDefault(x => x.ShortCode == "TOTAL (INC. OVERLAP)");
						// The Any check above means the including-overlap column is present here,
						// so its own sequence number, or 0 when it is null, marks where the
						// trailing columns begin.
						var overlapPercentageSequence = includeOverlapColumn != null
							? includeOverlapColumn.SequenceNumber ?? 0
							: Columns.Max(x => x.SequenceNumber ?? 0);
						base.SummaryTotalAmount =
							Columns.FirstOrDefault(x => x.ShortCode == "TOTAL (INC. OVERLAP)").CostValue +
							Columns.Where(x => x.SequenceNumber > overlapPercentageSequence && (x.IsColumnVisible ?? true))
								.Sum(x => x.CostValue);
						// For example, an amount of 1200 and a _month of 12 give an annual figure
						// of 14400.
						base.SummaryTotalAnnual = base.SummaryTotalAmount * _month;
					}

					// Sent after every recalculation, even when none of the total columns exist.
					Messenger.Default.Send(new NotificationMessage("UpdateFinalCrewWagesTotals"));
				};
			}
		}

        public override void Cleanup()
        {
            if (Columns != null)
            {
                // The columns are cleaned up and emptied before the reference is dropped, and
                // ActionMethod is cleared as well, so no handler runs or callback is reached after
                // cleanup.
                Columns.Cleanup();
                Columns.Clear();
                Columns = null;
            }

            if (ActionMethod != null)
            {
                ActionMethod = null;
            }

            base.Cleanup();
        }

		#endregion
	}
}
