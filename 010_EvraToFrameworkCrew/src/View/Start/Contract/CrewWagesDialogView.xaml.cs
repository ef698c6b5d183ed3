/*
 * Code-behind for a WPF user control that only loads its XAML markup and adds no logic.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Contract
{
    /// <summary>
    /// Interaction logic for CrewWagesDialogView.xaml
    /// </summary>
    public partial class CrewWagesDialogView : UserControl
    {
        public CrewWagesDialogView()
        {
            // Builds the control's visual content from the markup when it is constructed.
            InitializeComponent();
        }
    }
}
