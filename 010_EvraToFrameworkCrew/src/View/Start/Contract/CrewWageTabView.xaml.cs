/*
 * Code-behind for a WPF user control whose constructor only loads the content declared in XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Contract
{
    /// <summary>
    /// Interaction logic for CrewWageTabView.xaml
    /// </summary>
    public partial class CrewWageTabView : UserControl
    {
        public CrewWageTabView()
        {
            // Loads the markup; any code added after this can reach its elements.
            InitializeComponent();
        }
    }
}
