/*
 * A WPF user control whose code-behind adds nothing beyond loading its XAML markup.
 */
using EvraTo.Framework.Resource.Controls;
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Dashboard.PlanningManager.View.Start.PlanningManager
{
    /// <summary>
    /// Interaction logic for PlanningManagerView.xaml
    /// </summary>
    public partial class PlanningManagerView : UserControl
    {
        public PlanningManagerView()
        {
            // Builds the element tree from the XAML, so named elements stay null until this call
            // has run.
            InitializeComponent();
        }
    }
}
