/*
 * Code-behind whose constructor only loads the layout declared in its paired XAML file.
 */
namespace EvraTo.Framework.Purchasing.View.Start.SplitOrder
{
    public partial class SplitOrderSummaryView
    {
        public SplitOrderSummaryView()
        {
            InitializeComponent();
        }
    }
}
