/*
 * Holds one row of budget figures: a budget name, a client name, and two sets of actual, budget
 * and variance amounts, the second set for stores. Each property stores what it is given and
 * passes the write to the inherited Set helper. No property is computed from another.
 */
using EvraTo.Framework.Common.ViewModel;

public class CopyBudget : BaseViewModel
{
    private string _budgetName;
    private string _clientName;
    private decimal _actual;
    private decimal _budget;
    /// <summary>
    /// Variance and VarianceStores are stored as assigned; nothing in this class derives them from
    /// the actual and budget amounts, so whoever fills the row must keep them in step.
    /// </summary>
    private decimal _variance;
    private decimal _actualStores;
    private decimal _budgetStores;
    private decimal _varianceStores;
    public string BudgetName
    {
        get
        {
            return _budgetName;
        }
        set
        {
            // The property is passed as an expression lambda rather than a string, so its name
            // stays tied to the property if it is renamed. Every setter below uses the same
            // pattern.
            Set(() => BudgetName, ref _budgetName, value);
        }
    }

    public string ClientName
    {
        get
        {
            return _clientName;
        }
        set
        {
            Set(() => ClientName, ref _clientName, value);
        }
    }

    public decimal Actual
    {
        get
        {
            return _actual;
        }
        set
        {
            Set(() => Actual, ref _actual, value);
        }
    }

    public decimal Budget
    {
        get
        {
            return _budget;
        }
        set
        {
            Set(() => Budget, ref _budget, value);
        }
    }

    public decimal Variance
    {
        get
        {
            return _variance;
        }
        set
        {
            Set(() => Variance, ref _variance, value);
        }
    }

    public decimal ActualStores
    {
        get
        {
            return _actualStores;
        }
        set
        {
            Set(() => ActualStores, ref _actualStores, value);
        }
    }

    public decimal BudgetStores
    {
        get
        {
            return _budgetStores;
        }
        set
        {
            Set(() => BudgetStores, ref _budgetStores, value);
        }
    }

    public decimal VarianceStores
    {
        get
        {
            return _varianceStores;
        }
        set
        {
            Set(() => VarianceStores, ref _varianceStores, value);
        }
    }
}
