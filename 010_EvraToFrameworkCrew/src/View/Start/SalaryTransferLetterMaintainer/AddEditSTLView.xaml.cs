/*
 * WPF user control code-behind that adds nothing beyond loading its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.SalaryTransferLetterMaintainer
{
    /// <summary>
    /// Interaction logic for AddEditSTLView.xaml
    /// </summary>
    public partial class AddEditSTLView : UserControl
    {
        public AddEditSTLView()
        {
            // Builds the XAML-declared content; without this call the control shows nothing.
            InitializeComponent();
        }
    }
}
