/*
 * Loads this view's XAML-declared controls through InitializeComponent in the constructor, and
 * adds no other behaviour or state.
 */
namespace EvraTo.Framework.Budget.View.Start.Maintainer.GlobalAssumption
{
    /// <summary>
    /// Interaction logic for GlobalAssumptionLogTabView.xaml
    /// </summary>
    public partial class GlobalAssumptionLogTabView
    {
        public GlobalAssumptionLogTabView()
        {
            InitializeComponent();
        }
    }
}
