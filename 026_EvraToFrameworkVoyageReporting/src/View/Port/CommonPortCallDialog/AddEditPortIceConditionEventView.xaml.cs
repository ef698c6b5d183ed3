/*
 * WPF user control whose only code builds the element tree declared in the matching XAML file.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Port.CommonPortCallDialog
{
    /// <summary>
    /// Interaction logic for AddEditPortIceConditionEventView.xaml
    /// </summary>
    public partial class AddEditPortIceConditionEventView : UserControl
    {
        public AddEditPortIceConditionEventView()
        {
            // Without this call the control renders empty, because the XAML content is never
            // loaded.
            InitializeComponent();
        }
    }
}
