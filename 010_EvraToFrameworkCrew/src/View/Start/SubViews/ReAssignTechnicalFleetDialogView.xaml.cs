/*
 * Code-behind for a WPF user control that holds nothing beyond a constructor loading its XAML
 * definition.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.SubViews
{
    /// <summary>
    /// Interaction logic for ReAssignTechnicalFleetDialogView.xaml
    /// </summary>
    public partial class ReAssignTechnicalFleetDialogView : UserControl
    {
        public ReAssignTechnicalFleetDialogView()
        {
            this.InitializeComponent();
        }
    }
}
