/*
 * WPF user control code-behind whose content comes entirely from its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start.EditTaskDetails
{
    /// <summary>
    /// Interaction logic for EditTaskDetailsView.xaml
    /// </summary>
    public partial class EditTaskDetailsView : UserControl
    {
        public EditTaskDetailsView()
        {
            // Loads the XAML markup; without this call the control renders empty.
            this.InitializeComponent();
       }
    }
}
