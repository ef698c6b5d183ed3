/*
 * Code-behind for a WPF user control; constructing it just runs InitializeComponent to load the
 * XAML, with no further code.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.SubViews
{
    /// <summary>
    /// Interaction logic for ReAssignMobilisationCellDialogView.xaml
    /// </summary>
    public partial class ReAssignMobilisationCellDialogView : UserControl
    {
        public ReAssignMobilisationCellDialogView()
        {
            this.InitializeComponent();
        }
    }
}
