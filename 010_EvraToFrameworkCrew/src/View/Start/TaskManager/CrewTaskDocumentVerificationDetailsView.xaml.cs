/*
 * WPF user control code-behind with no logic beyond building its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.TaskManager
{
    /// <summary>
    /// Interaction logic for CrewTaskDocumentVerificationDetailsView.xaml
    /// </summary>
    public partial class CrewTaskDocumentVerificationDetailsView : UserControl
    {
        public CrewTaskDocumentVerificationDetailsView()
        {
            // Builds the element tree defined in the XAML.
            InitializeComponent();
        }
    }
}
