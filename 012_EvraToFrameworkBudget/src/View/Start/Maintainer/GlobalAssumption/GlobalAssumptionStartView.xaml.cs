/*
 * Calls InitializeComponent in the constructor to build the controls declared in this view's XAML,
 * with no other logic.
 */
namespace EvraTo.Framework.Budget.View.Start.Maintainer.GlobalAssumption
{
    /// <summary>
    /// Interaction logic for GlobalAssumptionStartView.xaml
    /// </summary>
    public partial class GlobalAssumptionStartView
    {
        public GlobalAssumptionStartView()
        {
            InitializeComponent();
        }
    }
}
