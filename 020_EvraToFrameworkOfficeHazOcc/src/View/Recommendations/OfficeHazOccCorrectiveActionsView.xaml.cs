/*
 * A WPF user control with empty code-behind apart from building the layout its XAML declares.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeHazOcc.View.Recommendations
{
    /// <summary>
    /// Interaction logic for OfficeHazOccCorrectiveActionsView.xaml
    /// </summary>
    public partial class OfficeHazOccCorrectiveActionsView : UserControl
    {
        public OfficeHazOccCorrectiveActionsView()
        {
            // Loads the XAML definition and creates its elements; keep it the constructor's first
            // statement.
            InitializeComponent();
        }
    }
}
