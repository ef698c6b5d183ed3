using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start.MapRA
{
    /// <summary>
    /// Interaction logic for MOCMapRADialogView.xaml: the search for risk assessments of a system area to map to a change.
    /// </summary>
    public partial class MOCMapRADialogView : UserControl
    {
        public MOCMapRADialogView()
        {
            this.InitializeComponent();
        }
    }
}
