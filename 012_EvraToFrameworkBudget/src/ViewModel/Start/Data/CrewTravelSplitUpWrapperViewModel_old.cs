/*
 * Wraps one crew travel row with its own copies of the shared cost columns. The constructor copies
 * the columns for this row, sets each one's cost to zero and hooks it. Every applied value runs
 * ActionMethod, then recomputes Total from the visible columns multiplied by CrewComplement and
 * CrewMoves, then sends a fixed notification about crew travel totals. Cleanup releases the
 * callback and the columns.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Linq;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Module.ViewModelBase.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
  public class CrewTravelSplitUpWrapperViewModel_old : CrewTravelFixedInvoiceCostSplitUpViewModel
  {
    /// <summary>
    /// Optional callback that runs before Total is recomputed.
    /// </summary>
    public Action ActionMethod;

    private decimal _month;
    private decimal _year;

    private SpecialisedObservableCollection<CostsGenericColumn> _columns;
    public SpecialisedObservableCollection<CostsGenericColumn> Columns
    {
      get => _columns;
      set => Set(() => Columns, ref _columns, value);
    }

    public int RowNumber { get; set; }

    public CrewTravelSplitUpWrapperViewModel_old()
    {
      return;
    }

    public CrewTravelSplitUpWrapperViewModel_old(CrewTravelFixedInvoiceCostSplitUp entity, INavigationContext navigationContext,
      SpecialisedObservableCollection<CostsGenericColumn> columns, string rowId, decimal month, decimal year) : base(entity, navigationContext, false)
    {
      SetColumns(columns, rowId);
      _month = month;
      _year = year;
    }

    private void SetColumns(SpecialisedObservableCollection<CostsGenericColumn> columns, string rowId)
    {
      // Each copy carries this row's id along with the source column's header, grouping and
      // visibility.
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
        // The cost is zeroed before the handler is attached, so this reset does not run the
        // handler.
        column.CostValue = 0;
        column.ApplyValueChangedAction += () =>
        {
          ActionMethod?.Invoke();

          // Example: visible costs of 40 and 60 give 100; with CrewComplement 2 and CrewMoves 3,
          // Total is 600.
          base.Total = Columns.Where(x => x.RowIdentifier == x.RowIdentifier && x.IsColumnVisible == true).Sum(y => y.CostValue) * CrewComplement * CrewMoves;

          // The message carries no view id, so every receiver listening for this text reacts to
          // any row's change.
          Messenger.Default.Send(new NotificationMessage("UpdateFinalCrewTravelTotals"));
        };
      }
    }



    /// <summary>
    /// The null check lets cleanup run when Columns was never set or was already cleared by an
    /// earlier call.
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
