/*
 * Code-behind for a WPF user control; layout and behaviour come from its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Service
{
    /// <summary>
    /// Interaction logic for LinkAssignmentDialogView.xaml
    /// </summary>
    public partial class LinkAssignmentDialogView : UserControl
    {
        public LinkAssignmentDialogView()
        {
            // Loads the XAML content so the control displays its markup-defined elements.
            InitializeComponent();
        }
    }
}
