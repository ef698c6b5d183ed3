/*
 * Wraps one crew travel row whose cells are per-column view models held in CrewTravel and keyed by
 * column id. The constructor fills CrewTravel from the column definitions and the loaded entities.
 * Each cell's CostChanged event goes to OnCostChanged, which recomputes the row's Total and
 * MonthlyTotal from the non-deleted cells and then raises CellCostChanged with this row.
 * UpdateCostsOnLoad runs the same recalculation when called. Cleanup clears the callback and any
 * columns before base cleanup.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Module.Helper.Data.GridView;
using EvraTo.Framework.Common.Module.Helper.Data.Interface.GridView;
using EvraTo.Framework.Common.Module.ViewModelBase.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
  public class CrewTravelSplitUpWrapperViewModel : CrewTravelFixedInvoiceCostSplitUpViewModel
  {

    public Action ActionMethod;

    /// <summary>
    /// Raised after every recalculation with this row, even when CrewTravel is empty and the totals
    /// were left unchanged.
    /// </summary>
    public event Action<CrewTravelSplitUpWrapperViewModel> CellCostChanged;

    private decimal _month;
    private decimal _year;

    private RowCellValuesCollection<CrewTravelFixedInvoiceCostSplitUpViewModel> _crewTravel;
    public RowCellValuesCollection<CrewTravelFixedInvoiceCostSplitUpViewModel> CrewTravel
    {
      get => _crewTravel;
      set => Set(() => CrewTravel, ref _crewTravel, value);
    }

    private SpecialisedObservableCollection<CostsGenericColumn> _columns;
    public SpecialisedObservableCollection<CostsGenericColumn> Columns
    {
      get => _columns;
      set => Set(() => Columns, ref _columns, value);
    }

    public int RowNumber { get; set; }

    public CrewTravelSplitUpWrapperViewModel()
    {
      return;
    }

    public CrewTravelSplitUpWrapperViewModel(CrewTravelFixedInvoiceCostSplitUp entity, ObservableCollection<IDataColumn<CrewTravelFixedInvoiceCostSplitUp>> columns, List<CrewTravelFixedInvoiceCostSplitUp> data, INavigationContext navigationContext, decimal month, decimal year) : base(entity, navigationContext, false)
    {
      InitRowCellValues(columns, data);

      _month = month;
      _year = year;
    }


    private void OnCostChanged(CrewTravelFixedInvoiceCostSplitUpViewModel selectedCellItem)
    {
      // With no cells, Total and MonthlyTotal keep their previous values instead of being set to
      // zero.
      if (CrewTravel.Any())
      {
        // Example: cells with Cost 100, CrewComplement 2, CrewMoves 3 and with Cost 50, 1, 2 give
        // Total 600 + 100 = 700 and MonthlyTotal 150; deleted cells are skipped in both sums.
        base.Total = CrewTravel.Where(x => !x.IsDeleted).Sum(x => x.Cost * x.CrewComplement * x.CrewMoves);
    
        base.MonthlyTotal = CrewTravel.Where(x => !x.IsDeleted).Sum(x => x.Cost);
      }

      CellCostChanged?.Invoke(this);
    }

    public void UpdateCostsOnLoad(CrewTravelFixedInvoiceCostSplitUpViewModel selectedCellItem)
    {
      OnCostChanged(selectedCellItem);
    }


    /// <summary>
    /// Creates exactly one cell per column, in column order, all added between BeginBulkInsert and
    /// EndBulkInsert.
    /// </summary>
    private void InitRowCellValues(IList<IDataColumn<CrewTravelFixedInvoiceCostSplitUp>> columnsList, List<CrewTravelFixedInvoiceCostSplitUp> values)
    {
      CrewTravel = new RowCellValuesCollection<CrewTravelFixedInvoiceCostSplitUpViewModel>();

      CrewTravel.BeginBulkInsert();

      columnsList.ToList().ForEach(col =>
      {
        CrewTravelFixedInvoiceCostSplitUp x = col.Entity;

        // A column entity with a non-blank CostSplitupId is matched to the first loaded entity
        // that has the same AccountCodeId and CostSplitupId; a blank id means no lookup is done.
        CrewTravelFixedInvoiceCostSplitUp value = (!string.IsNullOrWhiteSpace(x.CostSplitupId)) ? values.FirstOrDefault(y => y.AccountCodeId == x.AccountCodeId && y.CostSplitupId == x.CostSplitupId) : null;

        // When there is no id or no match, the cell gets a new empty entity, so every column still
        // gets a cell.
        if (value == null)
        {
          value = new CrewTravelFixedInvoiceCostSplitUp();
        }

        AddCrewTravelDetails(col.ID, value);

      });

      CrewTravel.EndBulkInsert();
    }

    /// <summary>
    /// Wraps an existing entity in a cell view model, routes its CostChanged to OnCostChanged, and
    /// stores the cell under the column id.
    /// </summary>
    public void AddCrewTravelDetails(string columId, CrewTravelFixedInvoiceCostSplitUp item)
    {
      CrewTravelFixedInvoiceCostSplitUpViewModel viewModel = new CrewTravelFixedInvoiceCostSplitUpViewModel(item, NavigationContext);
      viewModel.CostChanged += OnCostChanged;


      CrewTravel[columId] = viewModel;
    }

    /// <summary>
    /// initAction runs before SetStartMarkDirty and before CostChanged is subscribed, so any
    /// CostChanged raised during setup does not reach OnCostChanged.
    /// </summary>
    public void AddCrewTravelDetails(string columId, System.Action<CrewTravelFixedInvoiceCostSplitUpViewModel> initAction)
    {
      CrewTravelFixedInvoiceCostSplitUpViewModel viewModel = new CrewTravelFixedInvoiceCostSplitUpViewModel(NavigationContext, false);
      initAction?.Invoke(viewModel);
      viewModel.SetStartMarkDirty();
      viewModel.CostChanged += OnCostChanged;


      CrewTravel[columId] = viewModel;
    }

    private void SetColumns(SpecialisedObservableCollection<CostsGenericColumn> columns, string rowId)
    {
      Columns = new SpecialisedObservableCollection<CostsGenericColumn>(columns.Select(x => new CostsGenericColumn(NavigationContext)
      {
        Identifier = x.Identifier,
        Header = x.Header,
        RowIdentifier = rowId,
        HeaderGroupText = x.HeaderGroupText,
        HeaderGroupName = x.HeaderGroupName,
        IsColumnVisible = x.IsColumnVisible
      }).ToList());
      foreach (var column in Columns)
      {
        column.CostValue = 0;
        column.ApplyValueChangedAction += () =>
        {
          ActionMethod?.Invoke();
          base.Total = Columns.Where(x => x.RowIdentifier == x.RowIdentifier && x.IsColumnVisible == true).Sum(y => y.CostValue) * CrewComplement * CrewMoves;

          Messenger.Default.Send(new NotificationMessage("UpdateFinalCrewTravelTotals"));

        };
      }
    }



    /// <summary>
    /// Clears the callback and, when present, cleans up and drops Columns before the base cleanup
    /// runs; the null check lets the method run when Columns was never set.
    /// </summary>
    public override void Cleanup()
    {
      ActionMethod = null;
      if (Columns != null)
      {
        Columns.Cleanup();
        Columns = null;
      }
      base.Cleanup();
    }
  }
}
