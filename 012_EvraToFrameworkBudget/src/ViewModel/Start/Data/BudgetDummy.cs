/*
 * Plain data holders for budget selection and option rows; their setters raise no change
 * notification.
 */
namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    public class BudgetDummy
    {
        private bool _isSelected;
        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                _isSelected = value;
            }
        }
    }

    public class DummyBudgetOptionsDetails
    {
        public string AccountCode { get; set; }
        public string Description { get; set; }
        public int Cost { get; set; }
        public int Total { get; set; }
    }
}
