/*
 * Constructor-only code-behind: InitializeComponent builds the controls declared in the paired
 * XAML markup, with no other logic.
 */
namespace EvraTo.Framework.Purchasing.View.Start.SubViews.AddOrderLines
{
    public partial class AddOrderLinesView
    {
        public AddOrderLinesView()
        {
            InitializeComponent();            
        }
    }
}
