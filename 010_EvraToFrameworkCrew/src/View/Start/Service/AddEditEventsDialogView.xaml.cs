/*
 * WPF user control code-behind whose only logic is loading its XAML layout.
 */
namespace EvraTo.Framework.Crew.View.Start.Service
{
    using System.Windows.Controls;

    /// <summary>
    /// AddEditEventsDialogView
    /// </summary>
    public partial class AddEditEventsDialogView : UserControl
    {
        public AddEditEventsDialogView()
        {
            // Builds the XAML-declared content; without this call the control renders empty.
            InitializeComponent();
        }
    }
}
