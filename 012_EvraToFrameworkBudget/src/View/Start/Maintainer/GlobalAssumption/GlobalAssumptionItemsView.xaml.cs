/*
 * The constructor calls InitializeComponent so the controls declared in this view's XAML exist
 * once it returns.
 */
namespace EvraTo.Framework.Budget.View.Start.Maintainer.GlobalAssumption
{
    /// <summary>
    /// Interaction logic for GlobalAssumptionItemsView.xaml
    /// </summary>
    public partial class GlobalAssumptionItemsView
    {
        public GlobalAssumptionItemsView()
        {
            InitializeComponent();
        }
    }
}
