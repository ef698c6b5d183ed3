/*
 * Dialog content for closing office details, as a WPF user control whose code-behind does nothing
 * but load its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Keyboard = System.Windows.Input.Keyboard;

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.Implementation
{
    /// <summary>
    /// Interaction logic for CloseOfficeDetailsDialogView.xaml
    /// </summary>
    public partial class CloseOfficeDetailsDialogView : System.Windows.Controls.UserControl
    {
        public CloseOfficeDetailsDialogView()
        {
            // Loads the dialog's XAML; named elements are usable only after this call.
            InitializeComponent();
        }
    }
}
