/*
 * Wraps one crew cost row with its own copies of the shared cost columns, and applied column
 * values feed only Total and TotalAnnual. The constructor copies the columns for this row and
 * hooks each one. On every applied value the handler runs ActionMethod, sums the visible columns,
 * multiplies by CrewComplement to get Total and then by the month value to get TotalAnnual, and
 * sends a notification tagged with the view id.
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
  public class CrewNonFixedInvoiceSplitUpWrapperViewModel : CrewTravelFixedInvoiceCostSplitUpViewModel
  {
    /// <summary>
    /// Optional callback that runs before the totals are recomputed, so it sees the previous
    /// values.
    /// </summary>
    public Action ActionMethod;

    private decimal _month;
    private decimal _year;
    private string _viewId;

    private decimal _totalAnnual;
    public decimal TotalAnnual
    {
      get => _totalAnnual;
      set => Set(() => TotalAnnual, ref _totalAnnual, value);
    }

    private SpecialisedObservableCollection<CostsGenericColumn> _columns;
    public SpecialisedObservableCollection<CostsGenericColumn> Columns
    {
      get => _columns;
      set => Set(() => Columns, ref _columns, value);
    }



    public CrewNonFixedInvoiceSplitUpWrapperViewModel()
    {
      return;
    }

    public CrewNonFixedInvoiceSplitUpWrapperViewModel(CrewTravelFixedInvoiceCostSplitUp entity, INavigationContext navigationContext,
      SpecialisedObservableCollection<CostsGenericColumn> columns, string rowId, decimal month, decimal year, string viewId) : base(entity, navigationContext, false)
    {
      SetColumns(columns, rowId);
      // The handlers read _month and _viewId only when they fire, so assigning these fields after
      // SetColumns is enough.
      _month = month;
      _year = year;
      _viewId = viewId;
    }

    private void SetColumns(SpecialisedObservableCollection<CostsGenericColumn> columns, string rowId)
    {
      // Each row gets new column objects stamped with its own row id, so its handlers only see
      // this row's cells.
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
        column.ApplyValueChangedAction += () =>
        {
          ActionMethod?.Invoke();

          // Example: visible costs of 80 and 20 give 100; with CrewComplement 3, Total is 300, and
          // with a month value of 6, TotalAnnual is 1800.
          var dtotal = Columns.Where(x => x.RowIdentifier == x.RowIdentifier && x.IsColumnVisible == true).Sum(y => y.CostValue);

          var monthlytotal = dtotal * CrewComplement;
          var annualtotal = monthlytotal * _month;
          Total = monthlytotal;
          TotalAnnual = annualtotal;

          // Sent after Total and TotalAnnual are set; the view id suffix scopes the message to one
          // view.
          Messenger.Default.Send(new NotificationMessage("UpdateFinalRecruitmentTotals" + _viewId));

        };
      }
    }
  }

}
