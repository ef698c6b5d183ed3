/*
 * Builds the controls declared in this view's XAML by calling InitializeComponent in the
 * constructor; nothing else runs here.
 */
namespace EvraTo.Framework.Budget.View.Start.Maintainer.GlobalAssumption
{
    /// <summary>
    /// Interaction logic for GlobalAssumptionDetailTabView.xaml
    /// </summary>
    public partial class GlobalAssumptionDetailTabView
    {
        public GlobalAssumptionDetailTabView()
        {
            InitializeComponent();
        }
    }
}
