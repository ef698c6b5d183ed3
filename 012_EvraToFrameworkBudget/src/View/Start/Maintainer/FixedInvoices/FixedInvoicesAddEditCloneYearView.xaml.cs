/*
 * The constructor only calls InitializeComponent, which builds the controls declared in this
 * view's XAML before the view is shown.
 */
namespace EvraTo.Framework.Budget.View.Start.Maintainer.FixedInvoices
{
    /// <summary>
    /// Interaction logic for FixedInvoicesAddEditCloneYearView.xaml
    /// </summary>
    public partial class FixedInvoicesAddEditCloneYearView
    {
        public FixedInvoicesAddEditCloneYearView()
        {
            InitializeComponent();
        }
    }
}
