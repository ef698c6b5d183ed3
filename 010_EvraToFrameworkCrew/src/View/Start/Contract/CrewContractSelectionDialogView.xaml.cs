/*
 * Code-behind for a WPF user control; its constructor just builds the layout from XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Contract
{
    public partial class CrewContractSelectionDialogView : UserControl
    {
        public CrewContractSelectionDialogView()
        {
            // Parses the paired XAML into this control's content and wires its named fields.
            InitializeComponent();
        }
    }
}
