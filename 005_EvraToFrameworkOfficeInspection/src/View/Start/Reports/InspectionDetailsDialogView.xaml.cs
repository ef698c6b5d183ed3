/*
 * Code-behind for a WPF user control with no logic of its own; its constructor only loads the
 * paired XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeInspection.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for InspectionDetailsDialogView.xaml
    /// </summary>
    public partial class InspectionDetailsDialogView : UserControl
    {
        public InspectionDetailsDialogView()
        {
            InitializeComponent();
        }
    }
}
